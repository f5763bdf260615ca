/*
 * Fills in a management model's search state from a selected folder and resets its grid.
 * SetSelectedFolderAdvancedSearchParameters reads the selected folder's named arguments into the
 * search criteria and the advanced-parameters flag. GetSelectedFolder finds an extra folder by
 * name and code. ResetManagement puts ordering and paging back to their defaults, runs a search,
 * then updates the grid title and writes the grid cell.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region Management

    /// <summary>
    /// Automatically generated MVC with Structure for Management.
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
    {
        #region Actions


        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {

            #region Initialize Model Elements
            // Both operands are evaluated, since this is the non-short-circuit `|`. When
            // ModelStorageEnabled is true, the criteria are replaced with a fresh instance on
            // every call, so values from earlier calls are dropped before the folder arguments are
            // applied.
            if ((   (base.Model.SearchCriteria.Value == null))  |   (ModelStorageEnabled))
            {
                base.Model.SearchCriteria.Value =  new AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryParametersModel();
            }
            #endregion

            // The criteria are initialized before these early returns, so callers can rely on
            // SearchCriteria.Value being non-null even when no folder or arguments exist.
            if (base.Model.SelectedFolder.HasValue == false)
            {
                return ;
            }
            if (((base.Model.SelectedFolder.Value.Arguments.HasValue == false)  ||   (base.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)))
            {
                return ;
            }


            #region Parse all available arguments
            // Every argument is tested against every known name without an else, so unknown names
            // are ignored. If a name appears twice, the later argument's value wins.
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in base.Model.SelectedFolder.Value.Arguments.Value)
            {
                #region Shared params
                {
                    // Names are matched ignoring case under the current culture, so
                    // "displayadvancedparams" also matches. Boolean.Parse throws a FormatException
                    // unless the value is "true" or "false" in any casing.
                    if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        base.Model.DisplayAdvancedParams.Value =  System.Boolean.Parse(  argument.Value.Value.Value);
                    }

                }
                {
                    if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        base.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                    }

                }
                #endregion



                #region Used for folders for more(Scope etc)


                if (argument.Value.Name.Value.Equals("UserDisplayName" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.UserDisplayName.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("DocumentType" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse is case-sensitive here and throws on a name or number that isn't
                    // defined, which aborts the loop and leaves any remaining arguments unapplied.
                    base.Model.SearchCriteria.Value.DocumentType.Value = (Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract)  System.Enum.Parse(  typeof (   Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract),   argument.Value.Value.Value);

                }

                if (argument.Value.Name.Value.Equals("DocumentReference" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.DocumentReference.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("DocumentUniqueIdentifier" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = argument.Value.Value.Value;
                }

                // TryParse means an unparsable date is skipped silently and the previous
                // LogDateFrom stays in place, unlike the enum and boolean arguments, which throw.
                if (argument.Value.Name.Value.Equals("LogDateFrom" , System.StringComparison.CurrentCultureIgnoreCase) && System.DateTime.TryParse(argument.Value.Value.Value , out System.DateTime logDateFromParsed))
                {
                    base.Model.SearchCriteria.Value.LogDateFrom.Value = logDateFromParsed;
                }

                if (argument.Value.Name.Value.Equals("LogDateTo" , System.StringComparison.CurrentCultureIgnoreCase) && System.DateTime.TryParse(argument.Value.Value.Value , out System.DateTime logDateToParsed))
                {
                    base.Model.SearchCriteria.Value.LogDateTo.Value = logDateToParsed;
                }

                if (argument.Value.Name.Value.Equals("ActionType" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.ActionType.Value = (AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract)  System.Enum.Parse(  typeof (   AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract),   argument.Value.Value.Value);

                }

                if (argument.Value.Name.Value.Equals("ActionDescription" , System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.ActionDescription.Value = argument.Value.Value.Value;
                }
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// The name is compared with ordinal `==`, not the case-insensitive match used for
        /// arguments. This returns null when there are no extra folders or no match.
        /// SingleOrDefault throws an InvalidOperationException if two folders share both name and
        /// code.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName , string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel returnValue  = null;
            if (base.Model.ExtraFolders.HasValue && base.Model.ExtraFolders.Value.ChildNodesCount>0)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = base.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    returnValue =  folder.Value;
                }
            }
            return returnValue;
        }

        private void ResetManagement(bool updatePerspective)
        {
            // DisplayAdvancedParams is cleared only when model storage is enabled, but the
            // perspective is recomputed for FolderFolderName whenever updatePerspective is true.
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    base.Model.DisplayAdvancedParams.Value = false;
                }
                base.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            base.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            // The page covers items 1 through the configured size, for example 1 to 25 when
            // DefaultGridPageSize is "25". int.Parse throws if the setting is missing or not a
            // number.
            base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // This is set after the search runs, so the flag ends up false whatever PerformSearch
            // does to it.
            base.Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell element is initialized before the title text is assigned, which is why the
            // title field is checked for null afterwards rather than assumed.
            InitializeMainTableRowMiddleCell1Element();
            if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.Owner.HasValue)
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                {
                    // The folder label is upper-cased using the current culture before it is
                    // wrapped. This runs only when the selected folder has an owner.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =   (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SelectedFolder.Value.Label.Value.ToUpper()
                  );
                }
            }
            // The writer is disposed as soon as the middle cell has been written.
            using (System.Web.UI.HtmlTextWriter tw = CreateHtmlTextWriter())
            {

                WriteCell(tw , _tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion
    }


    #endregion
}
