/*
 * Holds one Id and Name pair used as an option in the name and title lists.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GridLoadedWithAjaxInTabStrip.Models
{
    public class DropDownListData
    {
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
