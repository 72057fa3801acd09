/*
 * Backs the admin pages. A login with fixed credentials stores the admin name in Session, and
 * OnAuthorization then lets the other actions run. These list guest messages and bookings, add,
 * edit and delete room types, and update user and hotel details. While Session["admin"] is empty,
 * every action except loginMethod is redirected to the home login page. Queries and saves share
 * one Database1Entities context, which is disposed with the controller.
 */
using Hotel_Reservation_System.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace WebApplication1.Controllers
{
    public class AdminController : Controller
    {
        Database1Entities db = new Database1Entities();
        public ActionResult AdminIndex()
        {
            List<Mail> m = db.Mails.ToList();
            return View("AdminIndex", m);
        }

        public ActionResult AddRoom()
        {

            return View();

        }

        public ActionResult userBooking()
        {
            var usb = db.User_booking.ToList();
            return View(usb);
        }
        public ActionResult AddUser()
        {
            return View();
        }
        public ActionResult DataTables()
        {
            var sta = db.Room_Type.ToList();
            return View(sta);
        }

        public void deleteData(Room_Type u)
        {

            // Only the bound Id is used; a missing or unknown id leaves the table unchanged.
            int id = u.Id;
            Room_Type r = db.Room_Type.Find(id);
            if (r == null) return;
            db.Room_Type.Remove(r);
            db.SaveChanges();
        }
        public ActionResult SaveRoom(Room_Type r)
        {

            db.Room_Type.Add(r);
            db.SaveChanges();
            Response.Write("<script>alert('Room has been done successfully');</script>");
            // After saving, the browser is redirected back to the empty add form.
            return RedirectToAction("AddRoom");

        }


        [HttpGet]
        public ActionResult UpdateData(User u)
        {
            // Name, phone, email and address are copied onto the stored user, and Password is left
            // as it was; an unknown Id saves nothing.
            var us = db.Users.Find(u.Id);
            if (us != null)
            {

                us.Name = u.Name;
                us.phone_no = u.phone_no;
                us.email = u.email;
                us.address = u.address;
                db.SaveChanges();
                Response.Write("<script>alert('Room Details has been updated Successfully');</script>");
            }
            // The room table view is shown whatever the outcome.
            return View("DataTables", db.Room_Type.ToList());
        }


        public ActionResult loginMethod(Admin a) {

            // Compares the posted name and password with fixed values; OnAuthorization checks the
            // Session key set here.
            if ((a.Name == "Jordan") && (a.Password == "ADMIN_PASSWORD_PLACEHOLDER"))
            {
                var m = db.Mails.ToList();
                Session["admin"] = a.Name;
                Response.Write("<script>alert('Welcome Admin');</script>");
                return View("AdminIndex", m);
            }
            else {

                var s = db.hotels.Find(1);
                // On failure the home page view is rendered with hotel row 1 as its model.
                return View("../Home/Index", s);
            }
           
        }



        public ActionResult EditRoom(int id)
        {
            var sta = db.Room_Type.Find(id);


            return View("EditRoom", sta);
        }
        public ActionResult hotelInfo()
        {

            var s = db.hotels.Find(1);
            Response.Write("<script>alert('hotel info has been updated');</script>");
            return View("hotelInfo", s);
        }
        public ActionResult editRommDetail(Room_Type r)
        {

            List<Room_Type> room = db.Room_Type.ToList();
            foreach (Room_Type item in room)
            {
                // Rows are matched by RoomName, so only price and count actually change, and each
                // match is saved inside the loop.
                if (item.RoomName == r.RoomName)
                {
                    item.RoomName = r.RoomName;
                    item.Price = r.Price;
                    item.Count = r.Count;
                    db.SaveChanges();

                }

            }
            var sta = db.Room_Type.ToList();
            // DataTables loads the room list again itself after the redirect.
            return RedirectToAction("DataTables", sta);
        }

        //Update hotel 

        public ActionResult UpdateHotel() {

            // Hotel row 1 must exist, and the form must carry hotelName, phone and email, because
            // ToString on a missing value throws NullReferenceException; address may be absent and
            // is then stored as null.
            var s = db.hotels.Find(1);
            s.hotelName = Request["hotelName"].ToString();
            s.phone = Request["phone"].ToString();
            s.email = Request["email"].ToString();
            s.address = Request["address"];
            db.SaveChanges();
            Response.Write("<script>alert('Updated');</script>");
            List<Mail> m = db.Mails.ToList();
            return View("AdminIndex", m);        
        }

        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            // Runs before every action; setting Result stops the action and sends the browser to
            // Home/login.
            if (Session["admin"] == null && filterContext.ActionDescriptor.ActionName != "loginMethod")
                filterContext.Result = RedirectToAction("login", "Home");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }

    }
}
