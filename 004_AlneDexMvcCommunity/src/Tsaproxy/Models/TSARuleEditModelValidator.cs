/*
 * Validates a TSA rule edit model in two parts. First, the current rule must pass its own
 * validation. Second, at least one of the company, market, portal or PP catalog must carry a
 * positive id; when none does, an error is attached to the portal name field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcQuery.SearchFields;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using AlneDex.Mvc.Community.Helpers;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <example>
    /// This is a Class that implements the logic for validation the given model.
    /// </example>
    [System.Serializable]
    public class TSARuleEditModelValidator : TSARuleEditModelValidatorGenerated
    {
        public override bool Validate(TSARuleEditModel node)
        {
            // Starts from the rule's own result, so a failure there keeps the outcome false even
            // when the scope check below passes.
            bool valid = node.CurrentTSARule.Validate();
            // Fails only when all four ids are null or not positive. For example, company 0,
            // market null, portal -1 and catalog 5 pass, because the catalog id is positive.
            if ((node.CurrentCompany.Value.Id.Value == null || node.CurrentCompany.Value.Id.Value <= 0) && (node.CurrentMarket.Value.Id.Value == null || node.CurrentMarket.Value.Id.Value <= 0) && (node.CurrentPortal.Value.Id.Value == null || node.CurrentPortal.Value.Id.Value <= 0)
                && (node.CurrentPPCatalog.Value.Id.Value == null || node.CurrentPPCatalog.Value.Id.Value <= 0))
            {
                valid = false;
                // Attaches the message to the portal's Name node under the key "node.PortalId",
                // even when the missing choice could be any of the four.
                ValidationHelper.AddValidationErrorMessage(node.CurrentPortal.Value.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.PortalId", TSAProxyMessages.TSARuleErrorMessage.Value);
            }

            return valid;
        }
    }

}
