/*
 * Describes a user with required name, phone and email fields that are checked by model
 * validation, plus a list of departments. The constructor creates an empty list, so DepartmentList
 * starts out non-null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SampleGridDropDown.ViewModels
{
    public class UserViewModel
    {
        public UserViewModel() {
            this.DepartmentList = new List<DepartmentViewModelcs>();
        }
        /// <summary>
        /// Id has no annotation, so a posted user can pass validation without one.
        /// </summary>
        public string Id { get; set; }
        [Required]
        public string FirstName { get; set; }
        [Required]
        public string LastName { get; set; }
        [Required]
        public string PhoneNumber { get; set; }
        [Required]
        public string Email { get; set; }
        public IList<DepartmentViewModelcs> DepartmentList { get; set; }
    }
}
