/*
 * Controller that takes all its behavior from TSAManagementControllerGenerated and adds none of
 * its own.
 */
using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    public class TSAManagementController : TSAManagementControllerGenerated
    {
        /// <summary>
        /// Only the base parameterless constructor runs.
        /// </summary>
        public TSAManagementController()
        {

        }


    }
}
