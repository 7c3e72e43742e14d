/*
 * Fetches liaison rows through the SP_GET_LIAISONS stored procedure and hands them to views: Grid
 * renders them directly, while _Grid wraps them in a GridModel for the Telerik grid's data
 * requests.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TestProject.Models;
using Telerik.Web.Mvc;

namespace TestProject.Controllers
{
    public class LiaisonsController : Controller
    {
        /// <summary>
        /// Shared by both actions and released only through Dispose below.
        /// </summary>
        LiaisonsEntities db = new LiaisonsEntities();

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Grid()
        {
            return View(db.SP_GET_LIAISONS().ToList());
        }
        [GridAction]
        public ActionResult _Grid()
        {
            // ToList runs the procedure once; the grid counts the rows and then reads them.
            return View(new GridModel(
                db.SP_GET_LIAISONS().ToList()
                ));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
