/*
 * Builds, on demand, the view elements of a rides management screen: a perspective-box link whose
 * click calls the Folder action, two cells of the bottom boxes row and a "Tools" link box. Each
 * Initialize...Element method shown creates its element only while its backing field is null, so
 * repeated calls reuse one instance until CleanElements nulls the fields and the next
 * initialization rebuilds them. InitializeElements runs base setup, the main form, the
 * advanced-search flag, grid state, extra folders and a final hook, in that order. The placeholder
 * methods map the current perspective and a key to display text, and SetModelDefaultValues fills
 * model values that are still empty.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ActionResults;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
    
        /// <summary>
        /// Creates the "All" perspective link, attaches an AJAX call to the Folder action as its
        /// click trigger, publishes the link in ViewData and then applies service action
        /// configuration to it.
        /// </summary>
        public virtual void InitializeAllPublicOperationRidesPerspectiveBoxLinkElement()
        {
            // The null guard keeps repeated calls from building a second link or appending the
            // Folder trigger to OnClick a second time.
            if (_lnkAllPublicOperationRidesPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared as help text, title and text, so all three show
                // the same sentence.
                var sentenceWrapper = new StringValueWrapper("All");
                
                // The delegate always yields false, so the link never opens a new window.
                _lnkAllPublicOperationRidesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.lnkAllPublicOperationRidesPerspectiveBoxLink") { Controller = this, Id = "lnkAllPublicOperationRidesPerspectiveBoxLink", HelpText = sentenceWrapper, Title = sentenceWrapper, Text = sentenceWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false)) };


                

                // Runs only when the text is a format wrapper; each format value becomes a {Name,
                // Value} pair with an empty name, and a value without content becomes "", so
                // values "3" and none serialize as [{Name:"",Value:"3"},{Name:"",Value:""}] into
                // the data-sentencevalues attribute.
                if (_lnkAllPublicOperationRidesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var clientFormatFields = new List<object>();
                    
                    var sentenceTranslatedValueWrapper = _lnkAllPublicOperationRidesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(var field in sentenceTranslatedValueWrapper.Values)
                    {
                        clientFormatFields.Add(new { Name = "", Value = field.HasValue ? field.Value : "" });
                    }
                    _lnkAllPublicOperationRidesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clientFormatFields);
                }

                // The click trigger is added to the link's own OnClick collection, captured here.
                var events_ButtonsAndLinks_lnkAllPublicOperationRidesPerspectiveBoxLink_Clicked = _lnkAllPublicOperationRidesPerspectiveBoxLink.OnClick;

                // Issues an AJAX GET to Folder in this controller's area and blocks the form while
                // the request runs.
                var callAction_PublicOperationsRidesManagement_Folder = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicOperationsRidesManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument()
                    {
                        // The argument strings are computed once, now; for perspective
                        // AllPublicOperationRides the value is "AllPublicOperationRides", and a
                        // later change to the model is not seen by this link until its field is
                        // cleared and it is rebuilt.
                        Name = "perspective",
                        Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                    },new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper((Model.InitAction).ToString())
                    },new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("AllPublicOperationRides")
                    }})
                };
                // Appending after the arguments are built means the trigger is complete when it
                // joins the click event.
                events_ButtonsAndLinks_lnkAllPublicOperationRidesPerspectiveBoxLink_Clicked.Add(callAction_PublicOperationsRidesManagement_Folder);
			
                // The ViewData key equals the link's Id, so the view can look the element up under
                // that name.
                ViewData["lnkAllPublicOperationRidesPerspectiveBoxLink"] = _lnkAllPublicOperationRidesPerspectiveBoxLink;
                // The configuration key follows controller, action and folder name, matching the
                // folderName argument sent by the click trigger.
                GetServiceActionConfiguration(new[] { "PublicOperationsRidesManagement.Folder.AllPublicOperationRides" }, _lnkAllPublicOperationRidesPerspectiveBoxLink);
            }
        }


        /// <summary>
        /// Sets ParentElement to the boxes row but does not add itself to that row's ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, so it stays
                // null if the row has not been built yet.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
            }
        }


        /// <summary>
        /// Builds the 32%-wide tools cell and nests the tools link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // As with the separator cell, the parent link reads the boxes row field as it
                // stands when this runs.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit("32%") , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is assigned before this call because the child reads it as its
                // ParentElement; if the child field is already set, that existing instance is
                // added without being rebuilt.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // The empty wrapper is shared by help text and title; only the title is replaced
                // below, so the help text stays empty.
                var sentenceWrapper = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = sentenceWrapper, Title = sentenceWrapper };
 
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }


        /// <summary>
        /// Initialize elements
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            #region search area defaults

            // When the flag holds no value the widget keeps its own setting; SetModelDefaultValues
            // sets the flag to false when it has none.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            #endregion

            SetGridState();

            AddExtraFolders();

            // Called last, so the hook runs after grid state and extra folders have been applied.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Only the key "GridTitle" under the two handled perspectives yields text; any other key
        /// or perspective returns null. For AllPublicOperationRides it returns "ALL" and, when an
        /// element is given, sets that element's sentence code to the
        /// AllPublicOperationRides_GridTitle code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
{
    IValueWrapper<string> value = null;
    switch (Model.CurrentPerspective)
    {
        case PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("LAST MODIFIED");

                    // A null element is allowed; the text is still returned, just with no sentence
                    // code set.
                    if (element != null)
                    {
                        element.SetSentenceCode("BusinessLine.Tendering.PublicOperationsRidesManagement.LastModifiedPublicOperationRides_GridTitle");
                    }
                    break;
            }
            break;
        case PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("ALL");

                    if (element != null)
                    {
                        element.SetSentenceCode("BusinessLine.Tendering.PublicOperationsRidesManagement.AllPublicOperationRides_GridTitle");
                    }
                    break;
            }
            break;
    }

    return value;
}

        /// <summary>
        /// Returns an empty wrapper for "GridTitle" under either handled perspective and null
        /// otherwise, so callers can tell an empty help text from no entry.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{
    IValueWrapper<string> value = null;
    switch (Model.CurrentPerspective)
    {
        case PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("");
                    break;
            }
            break;
        case PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("");
                    break;
            }
            break;
    }

    return value;
}

        /// <summary>
        /// Same mapping as the help text: empty for "GridTitle" in the handled perspectives, null
        /// for every other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{
    IValueWrapper<string> value = null;
    switch (Model.CurrentPerspective)
    {
        case PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("");
                    break;
            }
            break;
        case PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides:
            switch (key)
            {
                case "GridTitle":
                    value = new StringValueWrapper("");
                    break;
            }
            break;
    }

    return value;
}

        /// <summary>
        /// Clean elements when a state is changed
        /// </summary>
        protected virtual void CleanElements()
        {
            // Because every Initialize method builds only when its field is null, a field not
            // cleared here would keep its old element after a state change, for example a link
            // still carrying the previous perspective argument.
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
            _txtPublicOperationName = null;
            _lkpPOCompanyCode = null;
            _hdnPOCompanyCodeHidden = null;
            _txtPOCompanyCodeText = null;
            _btnPOCompanyCodeButton = null;
            spnPOCompanyLookupSpanFriendlyId = null;
            _txtName = null;
            _txtDescription = null;
            _dtmbPublishDateFrom = null;
            _dtmbPublishDateTo = null;
            _lkpRideCompanyCode = null;
            _hdnRideCompanyCodeHidden = null;
            _txtRideCompanyCodeText = null;
            _btnRideCompanyCodeButton = null;
            spnRideCompanyLookupSpanFriendlyId = null;
            _lkpCategoryCode = null;
            _hdnCategoryCodeHidden = null;
            _txtCategoryCodeText = null;
            _btnCategoryCodeButton = null;
            spnCategoryFieldNameSpanFriendlyId = null;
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
            _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink = null;
            // Clearing this link makes the next initialization rebuild its Folder trigger with the
            // then-current perspective and init action.
            _lnkAllPublicOperationRidesPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Only values that have none are filled, so anything already on the model is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // With a DefaultGridPageSize setting of "20", a fresh model gets StartIndex 1 and
            // EndIndex 20.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is absent or not a whole number,
            // but only when EndIndex still has no value.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            // SearchCriteria.Value is dereferenced, so it must be non-null here; the default
            // ordering is looked up by the perspective's name, the same string used as the folder
            // name.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }
    }
}
