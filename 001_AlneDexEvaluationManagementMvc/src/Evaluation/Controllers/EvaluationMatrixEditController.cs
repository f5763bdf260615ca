/*
 * Declares the concrete edit controller, which adds no members and takes all of its behaviour,
 * including filling the model from the init response, from
 * EvaluationMatrixEditControllerGenerated.
 */
using System.Linq.Expressions;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.ReferenceData.Mvc.Client;

using Fenlalio.ReferenceData.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    /// <summary>
    /// The body is empty, so every call to the virtual methods such as FillModel or
    /// FillInitModelRequestMessage runs the generated base implementation.
    /// </summary>
    public class EvaluationMatrixEditController : EvaluationMatrixEditControllerGenerated
    { 
    }
}
