/*
 * Room category row with a name, an integer price and an integer count.
 */
namespace Hotel_Reservation_System.Models
{
    public class Room_Type
    {
        public int Id { get; set; }
        public string RoomName { get; set; }
        public int Price { get; set; }
        public int Count { get; set; }
    }
}
