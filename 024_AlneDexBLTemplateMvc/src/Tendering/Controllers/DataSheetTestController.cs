/*
 * A controller that adds nothing of its own. All actions and behaviour come from
 * DataSheetTestControllerGenerated, and its constructor only calls the base constructor.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DataSheetTestController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.DataSheetTestControllerGenerated
    {
        /// <summary>
        /// This parameterless constructor does no setup beyond what the base constructor does.
        /// </summary>
        public DataSheetTestController()
            : base()
        { 
        }
    }
}
