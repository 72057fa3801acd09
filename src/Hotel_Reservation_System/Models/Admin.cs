/*
 * Holds an admin's name and password as plain string properties.
 */
namespace Hotel_Reservation_System.Models
{
    public class Admin
    {
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
