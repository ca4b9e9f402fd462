// Stand-in for Telerik Extensions for ASP.NET MVC, which no package registry serves:
// only the members that HomeController uses.
using System.Collections.Generic;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel<T>
    {
        public IEnumerable<T> Data { get; set; }
        public int Total { get; set; }
    }

    public class GridCommand
    {
    }

    // Answers an Ajax request with the view's model as JSON. With EnableCustomBinding
    // the action binds its own data, so nothing is paged or sorted here.
    public class GridActionAttribute : ActionFilterAttribute
    {
        public bool EnableCustomBinding { get; set; }

        /// <summary>
        /// Never pages or sorts, even without EnableCustomBinding, unlike Telerik's own filter.
        /// </summary>
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            if (view != null && filterContext.HttpContext.Request.IsAjaxRequest())
                filterContext.Result = new JsonResult { Data = view.ViewData.Model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
    }
}
