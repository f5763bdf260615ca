/*
 * Builds, on demand, the view elements for the lower box area of a reply analysis management page.
 * These are two perspective links that switch folders through an AJAX GET call to the Folder
 * action, a separator cell, and a tools cell holding a link box widget titled "Tools". Each
 * initializer creates its element only while its backing field is null, so repeated calls reuse
 * one instance until CleanElements resets those fields. InitializeElements builds the whole tree
 * from the main form, then applies the advanced search flag, grid state and extra folders before
 * the after-init hook. Three perspective methods return placeholder wrappers for the "GridTitle"
 * key and null for any other key.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class represents a generated MVC Controller.
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// Initializes the 'LastModifiedReplyAnalysissPerspectiveBoxLink'.
        /// </summary>
        public virtual void InitializeLastModifiedReplyAnalysissPerspectiveBoxLinkElement()
        {
            // Lazy guard: when the link already exists the whole method does nothing, so a second
            // call adds no second click trigger and no second ViewData entry.
            if (_lnkLastModifiedReplyAnalysissPerspectiveBoxLink == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string unless one is reassigned later.
                IValueWrapper<string> helpText = new StringValueWrapper("Last Modified Reply Analysis");

                // The element name passed to the constructor carries the page component prefix,
                // while Id stays unprefixed; the ViewData key below comes from
                // RenderedElementName, not from Id.
                _lnkLastModifiedReplyAnalysissPerspectiveBoxLink = new MVCViewLink(GetPageComponentNamePrefix() + "lnkLastModifiedReplyAnalysissPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedReplyAnalysissPerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when Text holds a StringFormatValueWrapper, and it exposes
                // that wrapper's format values to the page as a data attribute.
                if (_lnkLastModifiedReplyAnalysissPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the order the wrapper lists
                    // them.
                    var sentenceCodeAttributeValues = new List<object>();
                    var value = _lnkLastModifiedReplyAnalysissPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in value.Values)
                    {
                        // A wrapper without a value still adds an entry with an empty Value,
                        // keeping positions aligned; for example, values "A" and an unset one give
                        // [{Code:"",Value:"A"},{Code:"",Value:""}].
                        sentenceCodeAttributeValues.Add(new {Code = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The list is serialized as JSON through JsonHelper and stored under
                    // "data-sentencevalues"; a later run would overwrite any earlier value under
                    // that key.
                    _lnkLastModifiedReplyAnalysissPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceCodeAttributeValues);
                }
                
        // The link's own OnClick collection is taken, so adding a trigger to it attaches that
        // trigger to the link directly.
        MVCViewElementTriggerCollection onClickIndex = _lnkLastModifiedReplyAnalysissPerspectiveBoxLink.OnClick;
        {
            // On click, the trigger calls the Folder action of ReplyAnalysisManagement in this
            // area by AJAX GET and blocks the form while the call runs. Perspective and initAction
            // are turned into strings now, at initialization, so the link keeps these values until
            // CleanElements runs and the link is built again; folderName is fixed.
            var actionTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("LastModifiedReplyAnalysiss") }
                })
            };
            // This Add runs only inside the null guard, so the link carries exactly one such
            // trigger.
            onClickIndex.Add(actionTrigger);

                    // Registers the link in ViewData under its prefixed rendered name, which is
                    // the key a view must use to find it.
                    ViewData[_lnkLastModifiedReplyAnalysissPerspectiveBoxLink.RenderedElementName] = _lnkLastModifiedReplyAnalysissPerspectiveBoxLink;

                    // Passes the key "ReplyAnalysisManagement.Folder.LastModifiedReplyAnalysiss"
                    // together with the link; the key's last segment matches the folderName
                    // argument sent on click.
                    GetServiceActionConfiguration(
                        new List<string>() {
                            "ReplyAnalysisManagement.Folder.LastModifiedReplyAnalysiss" }, _lnkLastModifiedReplyAnalysissPerspectiveBoxLink);
                    }
                }
            }

        /// <summary>
        /// Initializes the 'AllReplyAnalysissPerspectiveBoxLink'.
        /// </summary>
        public virtual void InitializeAllReplyAnalysissPerspectiveBoxLinkElement()
        {
            // Same pattern as the last-modified link; only the element id, visible text,
            // folderName argument and service action key differ.
            if (_lnkAllReplyAnalysissPerspectiveBoxLink == null)
            {
                IValueWrapper<string> helpText = new StringValueWrapper("All Reply Analysis");

                _lnkAllReplyAnalysissPerspectiveBoxLink = new MVCViewLink(GetPageComponentNamePrefix() + "lnkAllReplyAnalysissPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllReplyAnalysissPerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkAllReplyAnalysissPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceCodeAttributeValues = new List<object>();
                    var value = _lnkAllReplyAnalysissPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in value.Values)
                    {
                        sentenceCodeAttributeValues.Add(new {Code = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _lnkAllReplyAnalysissPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceCodeAttributeValues);
                }
                
        MVCViewElementTriggerCollection onClickIndex = _lnkAllReplyAnalysissPerspectiveBoxLink.OnClick;
        {
            // The folder name sent here, "AllReplyAnalysiss", matches the last segment of the
            // service action key passed below.
            var actionTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("AllReplyAnalysiss") }
                })
            };
            onClickIndex.Add(actionTrigger);

                    // As above, the ViewData key is the prefixed rendered name, so the view looks
                    // it up by that name.
                    ViewData[_lnkAllReplyAnalysissPerspectiveBoxLink.RenderedElementName] = _lnkAllReplyAnalysissPerspectiveBoxLink;

                    GetServiceActionConfiguration(
                        new List<string>() {
                            "ReplyAnalysisManagement.Folder.AllReplyAnalysiss" }, _lnkAllReplyAnalysissPerspectiveBoxLink);
                    }
                }
            }

        /// <summary>
        /// Initializes the 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // A fixed 2% wide cell with no children, used as a spacer between boxes in the same
            // row.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // ParentElement takes the boxes row field as it is at this moment, so the row has
                // to be initialized before this cell or the parent stays null.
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
        /// Initializes the 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // ChildElements starts as an empty collection so the Add below has somewhere to
                // put the widget; the cell is 32% wide.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Children..
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Order matters: this cell's field is assigned before the child initializer runs,
                // so the widget's ParentElement sees this cell, and the child initializer runs
                // before this Add, so the widget field is set when added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Initializes the 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // Also null-guarded, so calling it again from elsewhere returns without replacing a
            // widget already added to the tools cell.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                IValueWrapper<string> helpText = new StringValueWrapper("");

                // The constructor gets a fully qualified dotted name, while Id keeps the short
                // underscore path used by the other cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = helpText,
                    Title = helpText
                };
                // Replaces the empty Title set above with "Tools"; HelpText keeps the empty
                // wrapper, so only the title shows text.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        /// <summary>
        /// Initializes all the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement">elements</see> used by this controller.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, and the main form then builds the element tree
            // that the following steps depend on.
            base.InitializeElements();

            InitializeMainFormElement();

            // The outer Value is checked for null before its Value is read, so when no advanced
            // flag is set the search widget keeps its own default. The widget field must already
            // exist from the main form initialization.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is applied after the tree exists and before extra folders are added.
            SetGridState();

            AddExtraFolders();

            // The hook runs last, so overrides see the complete tree with search, grid and folder
            // settings already applied.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the value for the given element on the current perspective.
        /// 
        /// This function allows to obtain initialization of all the placeholder values of the elements.
        /// This is useful for reusing the same element in different perspectives.
        /// </summary>
        /// <param name="key">The key of the element placeholder which initial value will be obtained.</param>
        /// <param name="element">The element which placeholder value will be obtained.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            // The result stays null unless the current perspective and the key both match a case
            // below.
            IValueWrapper<string> result = null;
            // Only the two perspectives listed here produce a value; any other perspective falls
            // through the switch and returns null.
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss:
                    // For example, perspective LastModifiedReplyAnalysiss with key "GridTitle"
                    // yields "LAST MODIFIED REPLY ANALYSIS"; any other key yields null.
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST MODIFIED REPLY ANALYSIS");
                        // The sentence code is set only when an element is supplied; with the
                        // default null element the caller gets the text alone.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ReplyAnalysisManagement.LastModifiedReplyAnalysiss_GridTitle");
                        }
                    }
                    break;  
                case ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss:
                    if (key == "GridTitle")
                    {
                        // The text differs in case from the last-modified title ("ALL Reply
                        // Analysis" rather than all capitals), and the sentence code follows the
                        // same naming pattern as the other perspective.
                        result = new StringValueWrapper("ALL Reply Analysis");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ReplyAnalysisManagement.AllReplyAnalysiss_GridTitle");
                        }
                    }
                    break;  
            }
            return result;
        }

        /// <summary>
        /// Initializes the description value for the given element on the current perspective.
        /// 
        /// This function allows to obtain initialization of all the placeholder values of the elements.
        /// This is useful for reusing the same element in different perspectives.
        /// </summary>
        /// <param name="key">The key of the element placeholder which initial value will be obtained.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same perspective and key matching as the placeholder value method, with a different
            // result for the known cases.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss:
                    if (key == "GridTitle")
                    {
                        // For "GridTitle" an empty-string wrapper comes back rather than null,
                        // which lets a caller tell a known key with no help text from an unknown
                        // key.
                        result = new StringValueWrapper("");
                    }
                    break;  
                case ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;  
            }
            return result;
        }

        /// <summary>
        /// Returns the tooltip value for the given element on the current perspective.
        /// </summary>
        /// <param name="key">The key of the element placeholder which initial value will be obtained.</param>
        /// <returns>The tooltip wrapper for the given key, or null.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors the help text method: an empty-string wrapper for "GridTitle" in either
            // known perspective and null in every other case.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;  
                case ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;  
            }
            return result;
        }

        /// <summary>
        /// Cleans up all the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement">elements</see> that have been initialized.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Because every initializer above only builds while its field is null, setting these
            // fields to null is what makes the next initialization create new elements. Without
            // it, the old links would keep their old click triggers, including the perspective and
            // initAction strings captured when they were built. ViewData entries are not removed
            // here.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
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
            _txtReference = null;
            _txtBuyerDossierUniqueIdentifier = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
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
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // Clearing the two perspective links lets them be rebuilt with the model's current
            // perspective and init action on the next initialization.
            _lnkLastModifiedReplyAnalysissPerspectiveBoxLink = null;
            _lnkAllReplyAnalysissPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
    }
}
