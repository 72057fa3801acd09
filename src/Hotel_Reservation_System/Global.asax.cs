/*
 * On startup, registers the default controller/action/id route, then makes sure the database
 * exists and seeds one placeholder hotel row.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Hotel_Reservation_System.Models;

namespace Hotel_Reservation_System
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            using (var db = new Database1Entities())
            {
                // EnsureCreated returns true only when it has just created the database, so the
                // seed row is added once rather than on every restart.
                if (db.Database.EnsureCreated())
                {
                    db.hotels.Add(new hotel { hotelName = "Hotel", address = "Address", phone = "Phone", email = "Email" });
                    db.SaveChanges();
                }
            }
        }
    }
}
