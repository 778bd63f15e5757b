/*
 * Defines the customer row edited in the grid. Required makes TryUpdateModel fail when Title or
 * Name is missing, and UIHint names the editor template for each.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace GridLoadedWithAjaxInTabStrip.Models
{
    public class Customer
    {
        [ReadOnly(true)]
        public int ID
        {
            get;
            set;
        }

        [Required]
        [UIHint("Titles")]
        public string Title
        {
            get;
            set;
        }

        [UIHint("Names")]
        [Required]
        public string Name
        {
            get;
            set;  
        }              
    }
}
