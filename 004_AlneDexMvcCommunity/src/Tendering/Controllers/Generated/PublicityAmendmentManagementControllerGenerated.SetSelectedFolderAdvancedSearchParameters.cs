/*
 * Rebuilds the publicity amendment management screen's search state and grids when a folder is
 * chosen or a page is requested. SetSelectedFolderAdvancedSearchParameters copies the selected
 * folder's named arguments into the search criteria, and GetSelectedFolder finds an extra folder
 * by name and code. ResetManagement and ResetCustomFolderManagement go back to the first page,
 * sized by the DefaultGridPageSize app setting, run a search and redraw.
 * ResultListGoToPageInternal fetches more rows only when the requested index lies past what is
 * loaded. The methods share their state through Model and the generated element fields.
 */
#region Using Directives

using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Facades;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Membership.Model;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Facades;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Datagroups;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Facades;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.HelperMethods;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;


using Fenlalio.CommonLibrary.MvcBase.Receiver;
using Fenlalio.CommonLibrary.MvcBase.Common.Components;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.Receiver.Services.Contracts.LogEvent;

using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.MvcBase.Common.HelperMethods;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Model;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;

using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;


using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.ReferenceData.Models.Generated;

using Fenlalio.CommonLibrary.Services.Contracts.Identity;
using Fenlalio.Translator.Mvc;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Communication;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Services.Facades;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Controllers;

using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Args;
using AlneDex.Mvc.Community.Tendering.Models.Generated;



#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>    {
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria are replaced with a fresh object when absent or when model storage is
            // enabled, so with storage on, earlier criteria never carry over into the folder's
            // parameters.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
            }
            // Returning here keeps any criteria reset above but applies no folder arguments.
            if (!Model.SelectedFolder.HasValue) 
            { 
                return; 
            }
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount < 1) 
            { 
                return;
            }

            DateTime activationDate, expirationDate;
            // Arguments are matched by name, ignoring case under the current culture; unknown
            // names are skipped, and a later argument with the same name overwrites an earlier
            // one.
            foreach (var folderArg in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (folderArg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse throws FormatException for any text other than true or false.
                    Model.DisplayAdvancedParams.Value = bool.Parse(folderArg.Value.Value.Value);
                }
                if (folderArg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = folderArg.Value.Value.Value;
                }
                // TryParse leaves the earlier date in place when the text is not a date, unlike
                // the bool, enum and long arguments, which throw.
                if (folderArg.Value.Name.Value.Equals("ActivationDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArg.Value.Value.Value, out activationDate))
                {
                    Model.SearchCriteria.Value.ActivationDate.Value = activationDate;
                }
                if (folderArg.Value.Name.Value.Equals("ExpirationDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArg.Value.Value.Value, out expirationDate))
                {
                    Model.SearchCriteria.Value.ExpirationDate.Value = expirationDate;
                }
                if (folderArg.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse accepts a member name or a numeric string, compares
                    // case-sensitively, and throws ArgumentException on anything else.
                    Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), folderArg.Value.Value.Value);
                }
                if (folderArg.Value.Name.Value.Equals("CompanyId", StringComparison.CurrentCultureIgnoreCase))
                {
                    // long.Parse throws FormatException on non-numeric text and OverflowException
                    // past the range of long.
                    Model.SearchCriteria.Value.CompanyId.Value = long.Parse(folderArg.Value.Value.Value);
                }
                if (folderArg.Value.Name.Value.Equals("CompanyIdText", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This text goes to the model rather than the search criteria, so it is not
                    // part of the query parameters.
                    Model.CompanyIdText.Value = folderArg.Value.Value.Value;
                }
            }
        }
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folderEntities = Model.ExtraFolders.Value;
                // Names are compared with ==, which is ordinal and case-sensitive; SingleOrDefault
                // throws if more than one folder matches both name and code.
                var folderVal = folderEntities.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (folderVal != null) selectedFolder = folderVal.Value;
            }
            // Null when there are no extra folders or none matches.
            return selectedFolder;
        }
        private void ResetManagement(bool updatePerspective)
        {
            if(updatePerspective)
            {
                // Advanced parameters are hidden only when the perspective changes and model
                // storage is on.
                if(ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Paging restarts at page 0 covering rows 1 to the page size, e.g. a setting of 20
            // gives rows 1 to 20; int.Parse throws if the setting is missing or not a number.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            PerformSearch(false);
            // The flag is cleared after the search, so it stays false following a reset.
            Model.SearchExecuted.Value = false;
            if(updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell is rebuilt first because the title span field is read, and null-checked,
            // only after this call.
            InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // Only folders with an owner get their label, upper-cased, as the grid title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed once the rebuilt cell has been written.
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteCell(htmlWriter, _tblMainTableTrRowMiddleTdCell1);
            }

        }

        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are emptied before the custom search fills them again.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title is set to fixed text after CleanUpTitleFields has run.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();

        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // EndIdx holds the last row index the page request asks for.
            var selectedIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the configured page size when the model has no end index.
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // For example, with 20 rows loaded and a page size of 20, a request ending at 40
            // passes both tests and fetches rows StartIdx+1 through 41; a request ending at 15
            // fails them and redraws from loaded rows.
            if (Model.MatchingResult.Value == null || (selectedIndex > Model.MatchingResult.Value.ChildNodesCount && selectedIndex > pageSize))
            {
                //fetch next page
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)selectedIndex + 1;
                // Whether the search runs with model storage follows the controller's
                // ModelStorageEnabled setting.
                PerformSearch(ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
            // An empty result is returned, since the grid is redrawn by the refresh call rather
            // than by a view.
            return new EmptyResult();
        }

    }
} // end of namespace
