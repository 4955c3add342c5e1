/*
 * A department as an Id and name pair, with no validation.
 */
using System.ComponentModel.DataAnnotations;

namespace SampleGridDropDown.ViewModels
{
    public class DepartmentViewModelcs
    {
        public string Id { get; set; }
        public string DepartmentName { get; set; }
    }
}
