/*
 * Checks the site two ways: over HTTP against the running site at Site, and in process through
 * MVC's routing and action invoker. The in-process tests build their routes with
 * MvcApplication.RegisterRoutes and hand MVC the small Context, Request and Response classes
 * below, which give only what routing, the invoker and the error filter read. Invoker keeps the
 * action's result instead of executing it. The HTTP tests need the site and its database running;
 * the save test also writes a row to that database and then reads it back through both grid pages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using TestProject.Controllers;
using TestProject.Models;
using Xunit;

namespace TestProject.Tests
{
    /// <summary>
    /// The pages as the site that ./run starts serves them, and MvcApplication's routes and error
    /// filter with the controllers as MVC runs them.
    /// </summary>
    public class SiteTests
    {
        /// <summary>
        /// Tests append paths with no leading slash, so this base must end with "/".
        /// </summary>
        const string Site = "http://127.0.0.1:8080/";

        [Fact]
        public void RootReachesHomeIndexAndAxdIsIgnored()
        {
            RouteCollection routes = Routes();
            RouteData root = routes.GetRouteData(new Context("~/"));
            Assert.Equal("Home", root.Values["controller"]);
            Assert.Equal("Index", root.Values["action"]);
            // A StopRoutingHandler means the ignore route for .axd paths matched, so MVC would
            // leave such a request to its own handler.
            Assert.IsType<StopRoutingHandler>(routes.GetRouteData(new Context("~/WebResource.axd")).RouteHandler);
        }

        [Fact]
        public void HomePageLinksToTheLiaisons()
        {
            Assert.Contains("<a href=\"/Liaisons\">Liaisons</a>", new WebClient().DownloadString(Site));
        }

        [Fact]
        public void LiaisonsPageFillsItsGridFromGridData()
        {
            Assert.Contains("request.open(\"POST\", \"/Liaisons/_Grid\")", new WebClient().DownloadString(Site + "Liaisons"));
        }

        [Fact]
        public void SavedLiaisonIsInTheServerGridAndTheGridData()
        {
            // A random key makes a clash with rows left by earlier runs unlikely.
            int id = new Random().Next();
            using (LiaisonsEntities db = new LiaisonsEntities())
            {
                GARVADEX_Liaison liaison = GARVADEX_Liaison.CreateGARVADEX_Liaison(id);
                liaison.COMPANY_NAME = "Site test";
                db.AddToGARVADEX_Liaison(liaison);
                db.SaveChanges();
            }

            // The server-rendered grid writes the id cell directly followed by the name cell.
            Assert.Contains("<td>" + id + "</td><td>Site test</td>", new WebClient().DownloadString(Site + "Liaisons/Grid"));

            Dictionary<string, object> grid = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(
                new WebClient().UploadString(Site + "Liaisons/_Grid", ""));
            object[] rows = (object[])grid["Data"];
            // Total must equal the number of rows sent, so the grid data must come back unpaged.
            Assert.Equal(rows.Length, grid["Total"]);
            // JavaScriptSerializer gives each row as a dictionary and small whole numbers as int,
            // which is why the casts hold; Single fails if the id is missing or appears twice.
            Assert.Equal("Site test", rows.Cast<Dictionary<string, object>>().Single(row => (int)row["COMPANY_ID"] == id)["COMPANY_NAME"]);
        }

        [Fact]
        public void FailingActionGivesTheErrorView()
        {
            // Fills the static GlobalFilters.Filters that the invoker reads, so the error filter
            // runs around the action.
            MvcApplication.RegisterGlobalFilters(GlobalFilters.Filters);
            LiaisonsController controller = new LiaisonsController();
            // The context reaches for a database that is not there.
            typeof(LiaisonsController).GetField("db", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(controller, new LiaisonsEntities(
                ConfigurationManager.ConnectionStrings["LiaisonsEntities"].ConnectionString.Replace("Port=3306", "Port=1")));
            Context context = new Context("~/Liaisons/Grid");
            Invoker invoker = new Invoker();

            // The route data must resolve to the Liaisons controller; the invoker runs the filters
            // and the action, and the error filter turns the database failure into a result that
            // Invoker captures.
            invoker.InvokeAction(new ControllerContext(context, Routes().GetRouteData(context), controller), "Grid");

            // HandleErrorAttribute does this only when IsCustomErrorEnabled is true, so the test
            // depends on the customErrors setting below.
            Assert.Equal("Error", ((ViewResult)invoker.Result).ViewName);
            Assert.Equal(500, context.Response.StatusCode);
        }

        static RouteCollection Routes()
        {
            // Nothing here is a file to route around; looking for one would need a hosted site.
            RouteCollection routes = new RouteCollection { RouteExistingFiles = true };
            MvcApplication.RegisterRoutes(routes);
            return routes;
        }

        /// <summary>
        /// Keeps the result that MVC would execute, since views render only in the hosted site.
        /// </summary>
        class Invoker : ControllerActionInvoker
        {
            public ActionResult Result;

            /// <summary>
            /// Skipping ExecuteResult means no view engine or hosted site is needed.
            /// </summary>
            protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
            {
                Result = actionResult;
            }
        }

        /// <summary>
        /// HttpContextBase members that are not overridden throw NotImplementedException, so only
        /// what this test path reads is supplied.
        /// </summary>
        class Context : HttpContextBase
        {
            readonly HttpRequestBase request;
            readonly HttpResponseBase response = new Response();

            public Context(string path)
            {
                request = new Request(path);
            }

            public override HttpRequestBase Request { get { return request; } }
            public override HttpResponseBase Response { get { return response; } }

            // As the site's Web.config sets it.
            public override bool IsCustomErrorEnabled
            {
                // Only Mode On counts: RemoteOnly gives false here, although ASP.NET would show
                // custom errors to remote requests.
                get { return ((CustomErrorsSection)ConfigurationManager.GetSection("system.web/customErrors")).Mode == CustomErrorsMode.On; }
            }
        }

        class Request : HttpRequestBase
        {
            readonly string path;

            public Request(string path)
            {
                this.path = path;
            }

            /// <summary>
            /// Routing matches on this path after its leading "~/" plus PathInfo, so paths given to
            /// Context must start with "~/".
            /// </summary>
            public override string AppRelativeCurrentExecutionFilePath { get { return path; } }
            public override string PathInfo { get { return ""; } }
            public override string RawUrl { get { return path; } }
            /// <summary>
            /// The invoker's request validation calls this before the action; the empty body lets
            /// it pass.
            /// </summary>
            public override void ValidateInput() { }
        }

        /// <summary>
        /// HandleErrorAttribute calls Clear and sets StatusCode to 500 and TrySkipIisCustomErrors,
        /// so these are the members it needs.
        /// </summary>
        class Response : HttpResponseBase
        {
            public override int StatusCode { get; set; }
            public override bool TrySkipIisCustomErrors { get; set; }
            public override void Clear() { }
        }
    }
}
