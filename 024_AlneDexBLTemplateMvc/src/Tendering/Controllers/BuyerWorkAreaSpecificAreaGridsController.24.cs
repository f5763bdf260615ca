using System;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Archive;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Marketplace.Services.Interfaces;
using AlneDex.Marketplace.Services.Transformers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Interfaces;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Utilities;
using AlneDex.Tendering.Bundles.Services;
using AlneDex.Tendering.Bundles.Services.Dto;
using AlneDex.Tendering.Bundles.Services.Interfaces;
using AlneDex.Tendering.EvaluationSheetManager.Services.DTO;
using AlneDex.Tendering.EvaluationSheetManager.Services.Interfaces;
using AlneDex.Tendering.EvaluationSheetManager.Services.Interfaces.DTO;
using AlneDex.Tendering.EvaluationSheetManager.Services.Interfaces.DTO.Bundles;
using AlneDex.Tendering.ExternalProposals.Services.Interfaces;
using AlneDex.Tendering.Marketplace.Services;
using AlneDex.Tendering.ProposalManagement;
using AlneDex.Tendering.ProposalManagement.DTO;
using AlneDex.Tendering.QuestionnaireManager.Interfaces;
using StructureMap;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.OperationLog;
using Fenlalio.CommonLibrary.Common.SharedPortlets.LayoutContainers;
using Fenlalio.CommonLibrary.Dav.PipelineEngine.Models;
using Fenlalio.CommonLibrary.Dav.PipelineProcess.Eximba;
using Fenlalio.CommonLibrary.DocumentsManager.DataSheets;
using Fenlalio.CommonLibrary.EntitiesBase.Service;
using Fenlalio.CommonLibrary.EntitiesBase.Service.Nodes;
using Fenlalio.CommonLibrary.EntitiesBase.Service.Transformer;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Facade.Services.Responses;
using Fenlalio.ReferenceData.Facade.Services.Responses.Models;
using Fenlalio.Translator.Services.Contracts.DTO;
using Fenlalio.Translator.Services.Contracts.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Partial;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorizes the create-amendment action only when the controller's page model reports that
    /// action as currently available. It reads the model, so that model must already be populated
    /// when authorization runs.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        /// <summary>
        /// Sends the base authorization hook to a public virtual method so a subclass can replace
        /// the rule without touching the sealed-off override chain.
        /// </summary>
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // The cast ties this attribute to BuyerWorkAreaSpecificAreaGridsController; on any
            // other controller it throws InvalidCastException instead of returning false.
            var model = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
            // object.Equals grants access only when the inner value is a boxed true. False, null
            // or a non-boolean value all deny access. A null model or a null intermediate Value
            // throws before the comparison runs.
            return object.Equals(model.IsCreateAmendmentActionAvailable.Value.Value, true);
        }
    }
    /// <summary>
    /// Empty subclass that controller actions reference. Custom rules belong here, overriding
    /// ValidateAuthorizationRulesInternal, so the generated base stays untouched.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttributeGenerated
    {
    }

}
