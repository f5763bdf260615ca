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
    /// Authorizes creating an external proposal only when the controller's page model marks that
    /// action as currently available. The model has to be populated before authorization runs.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        /// <summary>
        /// Forwards the base hook to a public virtual method so subclasses can override the rule in
        /// one place.
        /// </summary>
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // The cast ties the attribute to BuyerWorkAreaSpecificAreaGridsController; applied
            // elsewhere it throws InvalidCastException rather than returning false.
            var model = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
            // object.Equals returns true only for a boxed true, so false, null or a non-boolean
            // inner value denies access. A null model or null intermediate Value throws
            // NullReferenceException.
            return object.Equals(model.IsCreateExternalProposalActionAvailable.Value.Value, true);
        }
    }
    /// <summary>
    /// Empty subclass referenced by the actions; custom overrides of
    /// ValidateAuthorizationRulesInternal go here to keep the generated base unchanged.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttributeGenerated
    {
    }

}
