/*
 * Reservation row written by booking_method: guest contact details copied from Session, stay dates
 * kept as strings, and TotalPrice set to total_room times the room type's price.
 */
using System.Web;

namespace Hotel_Reservation_System.Models
{
    public class User_booking
    {
        public int Id { get; set; }
        public string user_Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Idate { get; set; }
        public string odate { get; set; }
        public string romm_name { get; set; }
        public int total_room { get; set; }
        public int Memebers { get; set; }
        public int TotalPrice { get; set; }
    }
}
