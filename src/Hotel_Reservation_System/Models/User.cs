/*
 * Guest account row that register adds and ligin_user matches by Name and Password. Every field
 * but Id is required, so model validation fails with the message "Reqiured" when one is empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Hotel_Reservation_System.Models
{
    public class User
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Reqiured")]
        public string Name { get; set; }
        [Required(ErrorMessage = "Reqiured")]
        public string Password { get; set; }
        [Required(ErrorMessage = "Reqiured")]
        public string email { get; set; }
        [Required(ErrorMessage = "Reqiured")]
        public string phone_no { get; set; }
        [Required(ErrorMessage = "Reqiured")]
        public string address { get; set; }
    }
}
