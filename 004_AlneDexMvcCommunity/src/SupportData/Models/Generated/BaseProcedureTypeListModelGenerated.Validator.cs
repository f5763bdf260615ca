/*
 * Checks a procedure-type list model against required-field rules and attaches a validation
 * message to each field node that fails. Every check first asks NodeValidationContext whether the
 * node and its named rule are active, so the context can switch off individual rules. Description,
 * AccessType and Type are required outright. OwnerPortalCode or OwnerCompanyCode is required only
 * when AccessType selects portal or company access.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Infrastructure;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationRulesSchema;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.SupportData.Utils;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Utils;
using AlneDex.Mvc.Community.SupportData.Models;




namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseProcedureTypeListModelValidatorGenerated : NodeValidator<BaseProcedureTypeListModel>
    {

        /// <summary>
        /// Runs every check without returning early, so all failing fields receive messages in one
        /// pass; the result is true when no check failed and false as soon as any one did.
        /// </summary>
        protected override Boolean OnValidate( BaseProcedureTypeListModel node)
        {
            Boolean hasAnyValidationError = true;

            if (NodeValidationContext.ShouldValidateNode(node.Description) &&
                NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") &&
                !(node.Description.HasValue) )
            {
                hasAnyValidationError = false;
                // Description reports the RequiredTranslation message type, unlike the other
                // fields, which use Required.
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredTranslation, "Fix this node.Description");
            }

            if (NodeValidationContext.ShouldValidateNode(node.AccessType) &&
                NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") &&
                !(node.AccessType.HasValue) )
            {
                hasAnyValidationError = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Required, "Fix this node.AccessType");
            }

            if (NodeValidationContext.ShouldValidateNode(node.Type) &&
                NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") &&
                !(node.Type.HasValue) )
            {
                hasAnyValidationError = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Required, "Fix this node.Type");
            }

            // Conditional rule: with AccessType set to PortalAccess and no OwnerPortalCode, the
            // portal code node is flagged; under CompanyAccess this check is skipped. If
            // AccessType has no value, neither owner check fires, and the AccessType rule above
            // reports the gap instead.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") &&
                node.AccessType.HasValue &&
                node.AccessType.Value == SupportDataAccessTypeDataContract.PortalAccess &&
                !(node.OwnerPortalCode.HasValue) )
            {
                hasAnyValidationError = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerPortalCode");
            }

            // Mirror of the portal rule, for CompanyAccess and OwnerCompanyCode.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") &&
                node.AccessType.HasValue &&
                node.AccessType.Value == SupportDataAccessTypeDataContract.CompanyAccess &&
                !(node.OwnerCompanyCode.HasValue) )
            {
                hasAnyValidationError = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerCompanyCode");
            }

            return hasAnyValidationError;
        }

     }

}
