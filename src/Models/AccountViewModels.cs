/*
 * Defines login form models whose annotations drive MVC validation and labels. Both require a user
 * name, and login also requires a password that is rendered as a password field.
 */
using System.ComponentModel.DataAnnotations;

namespace SampleGridDropDown.Models
{
    public class ExternalLoginConfirmationViewModel
    {
        [Required]
        [Display(Name = "User name")]
        public string UserName { get; set; }
    }

    public class LoginViewModel
    {
        [Required]
        [Display(Name = "User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Not required; an unchecked box binds as false.
        /// </summary>
        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }
    }

}
