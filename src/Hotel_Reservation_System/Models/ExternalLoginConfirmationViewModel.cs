/*
 * Holds one required user name, labelled "User name", which a form binds and validates.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Hotel_Reservation_System.Models
{
    public class ExternalLoginConfirmationViewModel
    {
        [Required]
        [Display(Name = "User name")]
        public string UserName { get; set; }
    }
}
