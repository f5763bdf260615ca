/*
 * Fills the contract-notice search criteria and related display fields of the IFrame controller's
 * model from the name/value arguments attached to the currently selected folder. The criteria
 * object is created first, and then each argument is matched by name against a fixed set of keys
 * and copied into the matching field. Most values are copied as text, two are parsed strictly and
 * six date keys are parsed leniently. The method reads and writes only the controller's Model.
 */
using System;
// From Fenlalio.CommonLibrary.MvcBase
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
// From Fenlalio.CommonLibrary.Services.Contracts
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

    /// <summary>
    /// Base class for ContractNoticeManagementIFrame Controllers
    /// </summary>
    /// <seealso cref="CommunityManagementControllerBase" />
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Reads Model.SelectedFolder and writes Model.SearchCriteria, Model.DisplayAdvancedParams
        /// and Model.MainCategoryText, so Model must already be bound when this runs.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            /* Initializes null models */
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
            }
            /* Folder parameters */
            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }
            // A folder whose Arguments are absent or have zero child nodes also exits early, so no
            // field is touched beyond the reset.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // Every argument is tested against every key with separate ifs, with no else, and
            // unknown names are ignored. If two arguments share a name, the later one wins. For
            // example, "country"=A followed by "Country"=B leaves Country as B, since matching
            // ignores case under the current culture.
            foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false", in any case and with
                    // surrounding whitespace. Any other text, such as "1" or "yes", throws
                    // FormatException and ends the whole loop.
                    Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("AuthorityName", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AuthorityName.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Reference.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("CategorizationSystemCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CategorizationSystemCode.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Country", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Country.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Region", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Region.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Regulation", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Regulation.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("RequestType", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.RequestType.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("RequestStatus", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This Enum.Parse overload is case-sensitive and throws ArgumentException for
                    // a name that is not a member. A numeric string is accepted and cast even when
                    // no member has that value.
                    Model.SearchCriteria.Value.RequestStatus.Value = (ContractNoticeStateDataContract)Enum.Parse(typeof(ContractNoticeStateDataContract), argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("ProcedureType", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ProcedureType.Value = argument.Value.Value.Value;
                }
                // Unlike the Boolean and enum keys, date keys use TryParse, so an unparseable date
                // is skipped silently and the field keeps its earlier value. Parsing follows the
                // current culture, so the same text can yield different dates on different
                // servers. The same pattern repeats for all six date keys below.
                if (argument.Value.Name.Value.Equals("PublishDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedPublishDateFrom))
                {
                    Model.SearchCriteria.Value.PublishDateFrom.Value = parsedPublishDateFrom;
                }
                if (argument.Value.Name.Value.Equals("PublishDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedPublishDateTo))
                {
                    Model.SearchCriteria.Value.PublishDateTo.Value = parsedPublishDateTo;
                }
                if (argument.Value.Name.Value.Equals("TendersDeadlineFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedTendersDeadlineFrom))
                {
                    Model.SearchCriteria.Value.TendersDeadlineFrom.Value = parsedTendersDeadlineFrom;
                }
                if (argument.Value.Name.Value.Equals("TendersDeadlineTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedTendersDeadlineTo))
                {
                    Model.SearchCriteria.Value.TendersDeadlineTo.Value = parsedTendersDeadlineTo;
                }
                if (argument.Value.Name.Value.Equals("OpenDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedOpenDateFrom))
                {
                    Model.SearchCriteria.Value.OpenDateFrom.Value = parsedOpenDateFrom;
                }
                if (argument.Value.Name.Value.Equals("OpenDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime parsedOpenDateTo))
                {
                    Model.SearchCriteria.Value.OpenDateTo.Value = parsedOpenDateTo;
                }
                // MainCategory holds the category value used for searching.
                if (argument.Value.Name.Value.Equals("MainCategory", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.MainCategory.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("MainCategoryText", StringComparison.CurrentCultureIgnoreCase))
                {
                    // MainCategoryText is stored on Model itself, not inside SearchCriteria, so it
                    // survives the criteria reset above only because it lives outside that object.
                    Model.MainCategoryText.Value = argument.Value.Value.Value;
                }
            }
        }
    }
}
