// Stand-in for the grid library's GridActionAttribute: a view result whose model is a GridModel
// goes back to the grid's Ajax call as JSON.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            ViewResultBase result = filterContext.Result as ViewResultBase;

            if (result != null && result.ViewData.Model is GridModel)
            {
                filterContext.Result = new JsonResult { Data = result.ViewData.Model };
            }
        }
    }
}
