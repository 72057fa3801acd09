/*
 * Hotel details row with name, address, phone and email, all strings, keyed by Id.
 */
namespace Hotel_Reservation_System.Models
{
    public class hotel
    {
        public int Id { get; set; }
        public string hotelName { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
    }
}
