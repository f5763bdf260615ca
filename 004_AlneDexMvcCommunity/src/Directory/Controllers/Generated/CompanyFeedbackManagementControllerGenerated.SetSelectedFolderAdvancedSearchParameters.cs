/*
 * Restores an advanced search from the selected folder's saved arguments by copying each named
 * argument into the feedback management model's search criteria or its display fields. The one
 * method first makes sure a criteria object exists. It returns early when there is no folder or
 * the folder has no arguments, then walks every argument node and assigns its value by
 * case-insensitive name match. Strings are copied as they stand, the boolean and enum values are
 * parsed strictly, and dates are parsed leniently.
 */
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcBase.Generated;


using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Class that provides mechanism for manipulation with CompanyFeedback entities
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Requires Model, Model.SearchCriteria and Model.SelectedFolder to be populated before the
        /// call, because all three are dereferenced without null checks.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With ModelStorageEnabled set, any existing criteria are discarded, so folder
            // arguments are applied to blank criteria rather than merged with stored ones. This
            // reset happens even when the method then returns early below.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)   
            {
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)           
            {
                return;
            }

            // A folder whose arguments exist but have zero child nodes is treated the same as one
            // with no arguments, leaving the criteria blank or untouched.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

        
            // Every node is tested against every key with no else, so a name matching nothing is
            // ignored. If a name appears twice, the later node overwrites the earlier one.
            foreach (FolderArgumentModelValueNode argumentModelValueNode in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argumentModelValueNode.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "True" or "False" in any case, with surrounding
                    // whitespace allowed. Any other text throws, which aborts the loop and leaves
                    // the remaining arguments unapplied.
                    Model.DisplayAdvancedParams.Value = bool.Parse(argumentModelValueNode.Value.Value.Value);
                }

                if (argumentModelValueNode.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("ActNumber", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ActNumber.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("ProcedureRequest", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ProcedureRequest.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("ProcurementContract", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ProcurementContract.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse with this overload is case-sensitive and also accepts a numeric
                    // string, even one matching no defined member. A name that is not defined
                    // throws and stops processing the same way as a bad boolean.
                    Model.SearchCriteria.Value.State.Value = (CompanyFeedbackStateDataContract)Enum.Parse(typeof(CompanyFeedbackStateDataContract), argumentModelValueNode.Value.Value.Value);
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("Type", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Type.Value = (CompanyFeedbackTypeDataContract)Enum.Parse(typeof(CompanyFeedbackTypeDataContract), argumentModelValueNode.Value.Value.Value);
                }
                // Dates use TryParse under the current culture, so a bad value is skipped silently
                // and the field keeps its previous value. For example, "31/12/2020" parses under a
                // day-first culture but fails under en-US.
                if (argumentModelValueNode.Value.Name.Value.Equals("IssueDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentModelValueNode.Value.Value.Value, out DateTime issueDateFrom))
                {
                    Model.SearchCriteria.Value.IssueDateFrom.Value = issueDateFrom;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("IssueDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentModelValueNode.Value.Value.Value, out DateTime issueDateTo))
                {
                    Model.SearchCriteria.Value.IssueDateTo.Value = issueDateTo;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("ValidUntilDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentModelValueNode.Value.Value.Value, out DateTime validUntilDateFrom))
                {
                    Model.SearchCriteria.Value.ValidUntilDateFrom.Value = validUntilDateFrom;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("ValidUntilDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentModelValueNode.Value.Value.Value, out DateTime validUntilDateTo))
                {
                    Model.SearchCriteria.Value.ValidUntilDateTo.Value = validUntilDateTo;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("CompanyAuthorCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CompanyAuthorCode.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("CompanyAuthorCodeText", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The display text goes onto Model itself rather than into SearchCriteria, so
                    // the criteria reset at the top of the method does not clear it. It keeps
                    // whatever value it had when the folder omits this argument.
                    Model.CompanyAuthorCodeText.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("SelectedCompany", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.SelectedCompany.Value = argumentModelValueNode.Value.Value.Value;
                }
                if (argumentModelValueNode.Value.Name.Value.Equals("SelectedCompanyText", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SelectedCompanyText.Value = argumentModelValueNode.Value.Value.Value;
                }
            }
        }

    }
    

}
