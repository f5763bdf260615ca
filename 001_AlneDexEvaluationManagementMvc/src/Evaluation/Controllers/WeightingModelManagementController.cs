/*
 * Exposes the weighting model management controller as a class that is not abstract and adds
 * nothing of its own. Every search, grid refresh and widget action comes from
 * WeightingModelManagementControllerGenerated.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class WeightingModelManagementController: WeightingModelManagementControllerGenerated
    {
        /// <summary>
        /// The constructor body is empty, so construction runs only the base class constructors.
        /// </summary>
        public WeightingModelManagementController()
        {
        }
    }

}
