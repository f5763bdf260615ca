/*
 * Declares the non-generated half of the controller for picking an evaluation model to use in a
 * simulation. It adds no members of its own, so every action, filter and view behaviour it serves
 * comes unchanged from SelectEvaluationModelForSimulationSupportControllerGenerated. Overrides for
 * this screen would be added in this class body.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
using Resources = AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.FluentAnnotations;
using Fenlalio.CommonLibrary.Common.MVC;
using Fenlalio.CommonLibrary.Common.NSResources;
using Fenlalio.CommonLibrary.Common.NSResources.Validation;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Validation;

using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts.EntityPermission.v1;
using Fenlalio.CommonLibrary.Services.Contracts.Language;

using Fenlalio.CommonLibrary.SideClient.SoapClientSide.Helpers;
using Fenlalio.BI.MvcLib.Filters;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Resources;
using AlneDex.Services.Marketplace.Contracts.Entities;

using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.OfflineEntities;
using AlneDex.Services.Marketplace.OfflineEntities.Filters;


using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;





namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
   /// <summary>
   /// The empty body means the type is only a concrete, routable name for the generated base; any
   /// override placed here takes precedence over the inherited member.
   /// </summary>
   public class SelectEvaluationModelForSimulationSupportController : SelectEvaluationModelForSimulationSupportControllerGenerated { }
}
