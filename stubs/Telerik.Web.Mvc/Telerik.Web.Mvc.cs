// Stand-in for Telerik.Web.Mvc, which no registry serves: the grid's GridModel and GridAction, with
// just the members that LiaisonsController uses, written from that caller.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// The rows a grid shows and their count.
    /// </summary>
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            // Counts the rows, then reads them, as a grid counts before it pages.
            Total = data.Cast<object>().Count();
            Data = data.Cast<object>().ToList();
        }

        public IList Data { get; private set; }

        public int Total { get; private set; }
    }

    /// <summary>
    /// Answers an action whose view result carries a GridModel with that GridModel as JSON, for the
    /// ajax grid, instead of the view.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            ViewResultBase view = filterContext.Result as ViewResultBase;
            if (view != null && view.ViewData.Model is GridModel)
            {
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
            }
        }
    }
}
