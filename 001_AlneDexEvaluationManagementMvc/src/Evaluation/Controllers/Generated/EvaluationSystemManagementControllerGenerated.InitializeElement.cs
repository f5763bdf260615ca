/*
 * Builds and caches the UI elements of the evaluation system management page. Each
 * Initialize...Element method creates its element only while its backing field is null, links it
 * to its parent element, and adds child elements, triggers and view data. InitializeElements
 * starts the build with the base class and InitializeMainFormElement, then applies the
 * advanced-search flag, grid state, extra folders and a post-initialization hook. The perspective
 * placeholder methods return a grid title, help text and tooltip for the model's current
 * perspective. CleanElements sets the cached element fields back to null so the next build creates
 * new elements, and SetModelDefaultValues fills model values that are still unset.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Data.Enumerators;
using Fenlalio.CommonLibrary.Data.Controllers;
using Fenlalio.CommonLibrary.Data.Controllers.Specialized;
using Fenlalio.CommonLibrary.Data.DataObjects.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Authorization.SspAuthorization;
using Fenlalio.CommonLibrary.MvcLib.HelpTipsPointer;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.JavaScripts;
using AlneDex.Mvc.Marketplace.Purchasing.JavaScripts;
using Fenlalio.BI.MvcClient.JavaScripts;
using Fenlalio.ReferenceData.MvcClient.JavaScripts;
using Fenlalio.Security.MvcClient.JavaScripts;
using Fenlalio.Notifications.MvcClient.JavaScripts;

using Fenlalio.Ssp.Mvcs.SspLayout.Controllers;
using Fenlalio.Ssp.Mvcs.SspLayout.Controllers.Specialized;
using AlneDex.Mvc.Marketplace.Infrastructure;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Purchasing.Controllers.Generated;
using Fenlalio.BI.MvcClient.Controllers.Generated;
using Fenlalio.ReferenceData.MvcClient.Controllers.Generated;
using Fenlalio.ReferenceData.MvcClient.Filters;
using Fenlalio.Security.MvcClient.Controllers.Generated;
using Fenlalio.Notifications.MvcClient.Controllers.Generated;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Base;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.JavaScripts.Base;
using Fenlalio.BI.MvcClient.TreeModels;
using Fenlalio.BI.MvcClient.States.Controllers.Generated;
using Fenlalio.BI.MvcClient.DashBoard.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.DataContracts;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.ServiceContracts;
using JetBrains.Annotations;
using Fenlalio.Translator.ServiceContracts.DataContracts;

// USING CLASS LIBRARIES
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Widgets;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using Fenlalio.Security.MvcClient.Filters;
// USING CLASS LIBRARIES


using AlneDex.EvaluationManagement.Services.Controllers;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Controller class holding all ui element definitions
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        #region InitializeElement

        /// <summary>
        /// Builds the "All" folder link once. Clicking it sends an AJAX GET to the Folder action of
        /// EvaluationSystemManagement while the form is blocked. The call passes the current
        /// perspective, the init action and the fixed folder name "All". The finished link is
        /// stored in ViewData and passed to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // The null check makes repeated calls do nothing until CleanElements clears the field.
            // The instance stored in ViewData is therefore the same one that any parent collection
            // holds.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // Help text, title and visible text are all the literal "All". OpenInNewWindow is
                // a delegate that always returns false, so the link opens in the current window.
                _lnkAllPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = new StringValueWrapper( "All" ),
                    Title = new StringValueWrapper( "All" ),
                    Text = new StringValueWrapper( "All" ),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                };

                // The text was just set to a plain StringValueWrapper. This block only does work
                // when the text is a StringFormatValueWrapper, which carries a list of values to
                // place into the sentence.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // One anonymous entry is collected per format value, in the same order as
                    // value2Parse.Values.
                    List<object> lstSentenceValues = new List<object>();
                    StringFormatValueWrapper value2Parse = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in value2Parse.Values)
                    {
                        // Each entry has an empty Key, and SValue is the value or an empty string
                        // when it has none. For example, values "A" and an unset value give
                        // {Key:"", SValue:"A"} and {Key:"", SValue:""}.
                        lstSentenceValues.Add(new { Key = string.Empty, SValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The collected entries are serialized into the data-sentencevalues HTML
                    // attribute of the link.
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = lstSentenceValues.SerializeToHtmlAttribute();
                }


                // The perspective and initAction arguments are read from Model and turned into
                // strings when this method runs, not when the link is clicked. A link kept across
                // a perspective change would still send the old values, which is one reason
                // CleanElements exists. Only folderName is a constant.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {  
                     AreaName = AREA_NAME,
                     ControllerName = "EvaluationSystemManagement",
                     ActionName = "Folder",
                     UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }
                        ,
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        ,
                            new MVCViewArgument()
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("All")
                            }
                        
                    )
                });
                // The ViewData key is the same string as the element Id.
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // This runs only after the link and its click trigger are fully built. It passes
                // the single key "EvaluationSystemManagement.Folder.All", which names the Folder
                // action with the All folder, together with the link.
                GetServiceActionConfiguration(new List<string>() {"EvaluationSystemManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the 2% wide separator cell of the boxes row. It has no child collection.
        /// ParentElement is read from the boxes-row field at this moment, so if that row has not
        /// been initialized yet, the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% wide tools cell of the boxes row with an empty child collection, then
        /// builds the tools box widget and adds it as the cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The tools box initializer reads this cell's field for its ParentElement. The
                // cell field must therefore be assigned before this call, as it is here.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // If the box widget was already built, the call above does nothing and the
                // existing instance is added. The cell's collection is new each time this block
                // runs, so the box is not added twice to the same collection.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Creates the link box widget that sits in the tools cell. It is only created while the
        /// field is null, and its parent is whatever the tools-cell field holds at that time.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper("")
                };
                // Replaces the empty title set in the initializer with "Tools". The help text
                // stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper( "Tools");
            }
        }

        /// <summary>
        /// Order matters here. The base class runs first, then the element tree is built, and then
        /// settings that need the built elements are applied. The after-initialize hook runs last
        /// so it sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // The search widget field used below must be created during this call. If it is not,
            // the assignment to ShowAdvancedSearch dereferences null.
            InitializeMainFormElement();
			
            // DisplayAdvancedParams.Value is a nullable boolean. The widget's ShowAdvancedSearch
            // is only overwritten when it holds true or false, otherwise the widget keeps its own
            // setting. SetModelDefaultValues sets it to false when it was never set.
            if(Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
			
			// Grid state is applied before the extra folders are added, and both run before
			// OnAfterInitializeElements, so an override of that hook sees their results.
			SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();

        }

        /// <summary>
        /// Returns the grid title for the current perspective and, when an element is given, sets
        /// the perspective-specific sentence code on it. Only the key "GridTitle" produces a value.
        /// Any other key, or a perspective outside the four cases, returns null and leaves the
        /// element untouched. For example, Active with "GridTitle" gives "ACTIVE" and the sentence
        /// code ending in Active_GridTitle, while Active with "Other" gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
			
            switch(Model.CurrentPerspective)
            {
                case EvaluationSystemManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST MODIFIED");
                        // The element is optional. With null, only the title wrapper is returned
                        // and no sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagement.LastModified_GridTitle");
                        }
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ACTIVE");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagement.Active_GridTitle");
                        }
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("INACTIVE");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagement.Inactive_GridTitle");
                        }
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ALL");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagement.All_GridTitle");
                        }
                    }
                break;

            }
            return result;
        }

        /// <summary>
        /// For "GridTitle" in any of the four perspectives, returns a wrapper holding an empty
        /// string. For any other key or perspective it returns null, so callers can tell a known
        /// but empty help text from no entry at all.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
			
            switch(Model.CurrentPerspective)
            {
                case EvaluationSystemManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;

            }
            return result;
        }

        /// <summary>
        /// Follows the same rule as the help text: an empty-string wrapper for "GridTitle" in the
        /// four known perspectives, and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
			
            switch(Model.CurrentPerspective)
            {
                case EvaluationSystemManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case EvaluationSystemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;

            }
            return result;
        }

        /// <summary>
        /// Resets the cached element fields to null. Because every Initialize...Element method only
        /// builds when its field is null, a later InitializeElements then creates new elements from
        /// the current Model instead of reusing ones that captured earlier values, such as the
        /// perspective argument of the All link trigger. This includes the main form, tables, rows,
        /// cells, search fields, buttons and box links.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtTemplateName = null;
            _txtDescription = null;
            _selTemplateSharingType = null;
            _txtAssociatedMarketCode = null;
            _selState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkInactivePerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Fills only values that are still unset, so values already present on the model are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                // Together with EndIndex, this sets the default row range of the first grid page.
                // With DefaultGridPageSize set to 20 the range is 1 to 20, while PageNumber
                // defaults to 0.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing or not an
                // integer, so the setting must be present for any request that reaches this
                // default.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

            // SearchCriteria.Value must already be non-null here because its OrderParam is read
            // directly. The default sort order is looked up by the current perspective's name,
            // such as "Active" or "All".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        #endregion
    }
}
