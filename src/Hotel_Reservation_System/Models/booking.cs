/*
 * Reservation shape with the same fields as User_booking plus a string userId; the room count,
 * member count and total price are nullable, so a row may leave them unset.
 */
using System;
using System.Web;

namespace Hotel_Reservation_System.Models
{
    public class booking
    {
        public int Id { get; set; }
        public string user_Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Idate { get; set; }
        public string odate { get; set; }
        public string romm_name { get; set; }
        public Nullable<int> total_room { get; set; }
        public Nullable<int> Memebers { get; set; }
        public Nullable<int> TotalPrice { get; set; }
        public string userId { get; set; }
   
    }
}
