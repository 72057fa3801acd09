/*
 * Serves the guest side of the site. It loads hotel details into Session, registers and logs in
 * users, saves bookings priced from the room table, and lists, deletes and comments on a user's
 * bookings. Login and register put the user's name, email and phone in Session, and
 * booking_method, comments, history and deleteBooking read them back, so one of those two must run
 * first in the session. All queries and saves share one Database1Entities context, which Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Hotel_Reservation_System.Models;

namespace Hotel_Reservation_System.Controllers
{
    public class HomeController : Controller
    {

        Database1Entities db = new Database1Entities();
        public ActionResult Index()
        {

            // Requires a hotel row with key 1; its fields are copied into Session so other
            // requests can read them without querying again.
            var s = db.hotels.Find(1);
            Session["hotelName"] = s.hotelName;
            Session["addree"] = s.address;
            Session["hphone"] = s.phone;
            Session["hemail"] = s.email;
            return View();
        }


        public ActionResult login()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult history()
        {
            var name = Session["Name"];

            // Bookings are tied to the user name saved at login or register, not to a user id.
            List<User_booking> us = db.User_booking.Where(x => x.user_Name == name).ToList();

            return View(us);

        }
        public ActionResult MailUs()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }
        public ActionResult SignUpFree()
        {
            ViewBag.Message = "Your application description page.";

            return View();

        }

        public ActionResult booking()
        {
            ViewBag.Message = "Your application description page.";

            return View();

        }
        public ActionResult signup()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
        public ActionResult RoomTypes()
        {

            return View();

        }
        public ActionResult register(User u)
        {
            // Raw request values overwrite the bound ones, but ModelState was filled during
            // binding, so IsValid still judges the bound values, not these.
            u.Name = Request["Name"];
            u.Password = Request["Password"];
            u.email = Request["email"];
            u.address = Request["address"];
            u.phone_no = Request["phone_no"];
            Session["Name"] = u.Name;
            Session["email"] = u.email;
            Session["phone"] = u.phone_no;



            if (ModelState.IsValid)
            {
                db.Users.Add(u);
                db.SaveChanges();
                Response.Write("<script>alert('User Added');</script>");

            }

            // The booking view is returned whether or not the user was saved.
            return View("booking");



        }
        public ActionResult ligin_user(User u)
        {
            // Every user is loaded and scanned in memory; the first row whose name and password
            // both match exactly wins.
            List<User> userlist = db.Users.ToList();
            foreach (User item in userlist)
            {
                if ((item.Name == u.Name) && (item.Password == u.Password))
                {

                    // booking_method and comments read these session keys later.
                    Session["id"] = item.Id;
                    Session["Name"] = item.Name;
                    Session["Phone"] = item.phone_no;
                    Session["email"] = item.email;


                   
                    ViewBag.succes = "Welcome " + u.Name;
                 
				    Response.Write("<script>alert('Welcome');</script>");
                    return View("Index");
                   
                }


            }
            Response.Write("<script>alert('Umm...Not user sign up for bookimg');</script>");
            return View("signup");




        }
        public ActionResult booking_method(User_booking b)
        {
            // With no session name the user is sent to login and nothing is saved.
            if (Session["Name"] == null) return View("login");
            User_booking ub = new User_booking();
            ub.user_Name = Session["Name"].ToString();
            ub.romm_name = b.romm_name;
            ub.Phone = Session["Phone"].ToString();
            ub.Email = Session["Email"].ToString();
            ub.Idate = b.Idate;
            ub.odate = b.odate;
            ub.Memebers = b.Memebers;
            ub.total_room = b.total_room;
            // The price is per room, with no count of nights. For example, 2 rooms of a type
            // priced 150 give 300, and an unknown room name gives 0.
            ub.TotalPrice = (ub.total_room) * getPrice(b.romm_name);

            db.User_booking.Add(ub);
            db.SaveChanges();
            Response.Write("<script>alert('Booking has done successfully');</script>");
            return View("MailUs");
        }


        /// <summary>
        /// Scans all room types in memory and returns the price of the last one whose name equals r
        /// exactly, or 0 when none matches.
        /// </summary>
        public int getPrice(string r)
        {


            int p = 0;
            List<Room_Type> l = db.Room_Type.ToList();

            foreach (Room_Type item in l)
            {
                if (item.RoomName == r)
                {

                    p = (item.Price);

                }

            }
      
            return (p);
        }
      

        public ActionResult showBooking()
        {
            return View();

        }

        public void deleteBooking(string Id)
        {
            // Convert.ToInt32 gives 0 for a null string and throws FormatException for text that
            // is not a number.
            int id = Convert.ToInt32(Id);
            User_booking us = db.User_booking.Find(id);
            // Only a booking that exists and belongs to the session's user name is removed;
            // otherwise the method returns without a change.
            if (us == null || us.user_Name != (string)Session["Name"]) return;
            db.User_booking.Remove(us);
            db.SaveChanges();
        }

        public ActionResult comments(Mail m)
        {

            if (Session["Name"] == null) return View("login");
            Mail mail = new Mail();
            // The sender's name is stored in Subject, and the message text is the only value taken
            // from the form.
            mail.Subject = Session["Name"].ToString();
            mail.Messege = m.Messege;
            mail.Email = Session["Email"].ToString();
            db.Mails.Add(mail);
            db.SaveChanges();
            return View("Index");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
