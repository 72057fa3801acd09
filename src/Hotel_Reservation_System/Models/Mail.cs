/*
 * Mail table row holding a subject, message text and email address.
 */
namespace Hotel_Reservation_System.Models
{
    public class Mail
    {
        public int Id { get; set; }
        public string Subject { get; set; }
        public string Messege { get; set; }
        public string Email { get; set; }
    }
}
