/*
 * Fills the buyer dossier search criteria from the name/value arguments stored on the model's
 * selected folder, and finds an extra folder by name and code. Both methods read and write only
 * the shared Model. SetSelectedFolderAdvancedSearchParameters first ensures a criteria object
 * exists, then copies each recognised argument into the matching criteria field or model flag.
 * GetSelectedFolder returns the matching FolderModel, or null.
 */
#region Usings

using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.CommonExceptions;
using AlneDex.Services.Marketplace.Contracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        #region Methods

        /// <summary>
        /// Copies the selected folder's stored arguments into the search criteria, so opening a
        /// folder restores its saved search.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The new criteria object is created before the early returns, so even with no folder
            // or no arguments the criteria are non-null. When ModelStorageEnabled is set, any
            // stored criteria are replaced, and only the folder's arguments end up filled in.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();

            if (!Model.SelectedFolder.HasValue)
                return;

            // A folder with an empty argument list leaves the criteria at their defaults.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;

            // Every name check runs for every argument, with no else between them. Unknown names
            // are ignored, and if a name appears twice the later value wins.
            foreach (var advancedParameter in Model.SelectedFolder.Value.Arguments.Value)
            {
                // Names match regardless of case under the current culture, so "reference" and
                // "REFERENCE" both fill Reference.
                if (advancedParameter.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    Model.DisplayAdvancedParams.Value = bool.Parse(advancedParameter.Value.Value.Value);

                if (advancedParameter.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.AllWords2Search.Value = advancedParameter.Value.Value.Value;

                if (advancedParameter.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Reference.Value = advancedParameter.Value.Value.Value;

                if (advancedParameter.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.UniqueIdentifier.Value = advancedParameter.Value.Value.Value;

                if (advancedParameter.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Name.Value = advancedParameter.Value.Value.Value;

                if (advancedParameter.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Description.Value = advancedParameter.Value.Value.Value;

                if (advancedParameter.Value.Name.Value.Equals("ProcedureProfileType", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.ProcedureProfileType.Value = advancedParameter.Value.Value.Value;

                // TotalReplies, DisplayAdvancedParams, BaseState and BusinessOperationId use
                // Parse, so a malformed value throws rather than being skipped.
                if (advancedParameter.Value.Name.Value.Equals("TotalReplies", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.TotalReplies.Value = int.Parse(advancedParameter.Value.Value.Value);

                // The date fields use TryParse instead. An unparsable date such as "abc" leaves
                // CreateDateFrom or CreateDateTo unchanged, and parsing follows the current
                // culture's date format.
                if (advancedParameter.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(advancedParameter.Value.Value.Value, out var dateFrom))
                    Model.SearchCriteria.Value.CreateDateFrom.Value = dateFrom;

                if (advancedParameter.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(advancedParameter.Value.Value.Value, out var dateTo))
                    Model.SearchCriteria.Value.CreateDateTo.Value = dateTo;

                // This Enum.Parse overload matches the enum member name case-sensitively, though
                // numeric strings are also accepted.
                if (advancedParameter.Value.Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.BaseState.Value = (BuyerDossierStateDataContract)Enum.Parse(typeof(BuyerDossierStateDataContract), advancedParameter.Value.Value.Value);
                if (advancedParameter.Value.Name.Value.Equals("BusinessOperationId", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.BusinessOperationId.Value = long.Parse(advancedParameter.Value.Value.Value);

                if (advancedParameter.Value.Name.Value.Equals("BusinessOperationIdText", StringComparison.CurrentCultureIgnoreCase))
                    Model.BusinessOperationIdText.Value = advancedParameter.Value.Value.Value;
            }
        }

        /// <summary>
        /// Finds the extra folder whose Name and FolderCode both equal the given strings exactly.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;

            // Skips the search when there are no extra folders, leaving the result null.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault returns null when nothing matches, but throws
                // InvalidOperationException if two or more folders share both the name and the
                // code. The name uses case-sensitive string equality.
                var folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);

                if (folderModelValueNode != null)
                {
                    selectedFolder = folderModelValueNode.Value;
                }
            }

            // Null means either no extra folders or no match, so callers must handle null.
            return selectedFolder;
        }

		#endregion
    }
}
