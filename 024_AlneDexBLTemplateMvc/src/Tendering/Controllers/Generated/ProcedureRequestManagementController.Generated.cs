/*
 * Builds and manages the page elements of a tendering procedure-request management screen and
 * prepares its model. InitializeElements runs the base setup, builds the main form, copies the
 * model's advanced-search flag onto the search widget, applies grid state and extra folders, and
 * ends with the OnAfterInitializeElements hook. Element fields are created lazily behind null
 * checks, and CleanElements resets them to null so the next initialization rebuilds them. The
 * three placeholder methods switch on the model's CurrentPerspective and give a value only for the
 * "GridTitle" key. On the model side, SetModelDefaultValues dereferences
 * Model.SearchCriteria.Value, so that value has to exist first, as InitializeModelAttributes
 * creates it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Namespace imports

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using Newtonsoft.Json;
    using System.ServiceModel;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Marketplace.Models;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using AlneDex.Services.CommonBusiness.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;


    #endregion

    
    public abstract partial class ProcedureRequestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        #region Lazy initializations

        // ElementId: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools'
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The null check makes this initializer build the tools box once and reuse it on later
            // calls, until CleanElements sets the field back to null. ParentElement is read from
            // the tools-cell field at the moment of construction, so that cell should be built
            // before this runs; if it is still null, the widget is created with a null parent.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                #region General part

                // One empty-string wrapper is created and assigned to both HelpText and Title, so
                // right after construction the two properties share the same wrapper instance.
                var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_HelpText = new StringValueWrapper("");

                // Construct the Element 'tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools'.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_HelpText,
                    Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_HelpText
                };

                #endregion

                #region Specific part

                // Title gets a new wrapper holding "Tools". HelpText keeps the empty wrapper from
                // the general part, so the two properties no longer share an instance after this
                // step.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");

                #endregion
            }
        }

        #endregion

        #region Initialize elements

        /// <summary>
        /// Initializes all controls of this page.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first so that anything it sets up is already in place
            // before this page builds its own elements.
            base.InitializeElements();

            // The main form is built before the search-widget line below, which dereferences the
            // search widget field without a null check; that field must be set by this call or by
            // the base call.
            InitializeMainFormElement();

            // DisplayAdvancedParams.Value is read as a nullable bool. The search widget's
            // ShowAdvancedSearch is overwritten only when a value is present, so a null leaves the
            // widget's own setting as it is. For example, true opens the advanced search and false
            // keeps the quick search.
            if (Model.DisplayAdvancedParams.Value != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            // Grid state and extra folders are applied only after the elements above exist,
            // because they work on the page that was just built.
            SetGridState();

            AddExtraFolders();

            // The hook runs last, so an override sees every element, the advanced-search flag, the
            // grid state and the folders already in place.
            OnAfterInitializeElements();
        }

        #region Placeholder treatment

        /// <summary>
        /// Returns the default text of a placeholder for the current perspective and, when an
        /// element is passed, assigns that element a sentence code. The sentence code is built as
        /// "BusinessLine.Tendering.ProcedureRequestManagement.&lt;Perspective&gt;_GridTitle". Only
        /// the exact key "GridTitle" matches, because string == compares ordinally and is
        /// case-sensitive, so "gridtitle" yields null. A perspective value outside the twelve
        /// listed cases also yields null.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            // null is the result for every unmatched key or perspective, so callers must handle a
            // missing placeholder.
            IValueWrapper<String> result = null;

            switch (((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)Model).CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests:
                    // Example: for LastModifiedProcedureRequests with key "GridTitle", the text is
                    // "LAST MODIFIED REQUESTS" and the code is
                    // "...LastModifiedProcedureRequests_GridTitle". With a null element the text
                    // is still returned and no sentence code is set.
                    if (key == "GridTitle") { result = new StringValueWrapper("LAST MODIFIED REQUESTS"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.LastModifiedProcedureRequests_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests:
                    if (key == "GridTitle") { result = new StringValueWrapper("ALL REQUESTS"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.AllProcedureRequests_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.InEdition:
                    if (key == "GridTitle") { result = new StringValueWrapper("IN EDITION"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.InEdition_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval:
                    if (key == "GridTitle") { result = new StringValueWrapper("UNDER APPROVAL"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.UnderApproval_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Approved:
                    // For Approved the pattern gives the text "APPROVED" and the code
                    // "BusinessLine.Tendering.ProcedureRequestManagement.Approved_GridTitle"; the
                    // other cases follow the same pattern with their own names.
                    if (key == "GridTitle") { result = new StringValueWrapper("APPROVED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Approved_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Published:
                    if (key == "GridTitle") { result = new StringValueWrapper("PUBLISHED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Published_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen:
                    if (key == "GridTitle") { result = new StringValueWrapper("READY TO OPEN"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.ReadyToOpen_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Opened:
                    if (key == "GridTitle") { result = new StringValueWrapper("OPENED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Opened_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Awarded:
                    if (key == "GridTitle") { result = new StringValueWrapper("AWARDED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Awarded_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Negotiation:
                    if (key == "GridTitle") { result = new StringValueWrapper("NEGOTIATION"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Negotiation_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Suspended:
                    if (key == "GridTitle") { result = new StringValueWrapper("SUSPENDED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Suspended_GridTitle"); } }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle") { result = new StringValueWrapper("CANCELED"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ProcedureRequestManagement.Canceled_GridTitle"); } }
                    // Canceled is the last handled perspective. It has no default branch, so any
                    // other enum value falls through with result still null.
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives the help text for a placeholder in the current perspective. For "GridTitle" in any
        /// of the twelve listed perspectives, the result is a non-null wrapper around an empty
        /// string. Any other key or perspective gives null, so callers can tell an empty help text
        /// from a missing placeholder.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> result = null;

            switch (((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)Model).CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests:
                    // Every case in this switch returns the same empty wrapper. Changing the help
                    // text for one perspective means editing only that case.
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.InEdition:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Approved:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Published:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Opened:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Awarded:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Negotiation:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Suspended:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives the tooltip for a placeholder in the current perspective, with the same rules as
        /// the help-text method. "GridTitle" in a listed perspective gives an empty but non-null
        /// wrapper, and anything else gives null.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> result = null;

            switch (((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)Model).CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests:
                    // The key check is repeated in each case, so adding a new placeholder key
                    // needs a branch in each perspective that should support it.
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.InEdition:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Approved:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Published:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Opened:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Awarded:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Negotiation:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Suspended:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle") { result = new StringValueWrapper(string.Empty); }
                    break;
            }

            return result;
        }

        #endregion

        #region Cleanup elements

        /// <summary>
        /// Cleanups all lazy elements of this page.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each cached element field is set to null, so every lazy initializer's null check
            // fails on its next call and the element is built again from the current model. Only
            // the references are dropped; nothing here disposes the elements or detaches them from
            // their parents.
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
            // InitializeElements dereferences this search widget field, so after this cleanup it
            // has to be rebuilt before InitializeElements runs again.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtReference = null;
            _txtName = null;
            _txtUniqueIdentifier = null;
            _txtBuyerDossierUniqueIdentifier = null;
            _txtProcedureType = null;
            _selProcedureCountry = null;
            _txtBusinessOperation = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _dtmbDueDateForReceivingRepliesFrom = null;
            _dtmbDueDateForReceivingRepliesTo = null;
            _selBaseState = null;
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
            // There are twelve perspective box links, one for each perspective handled in the
            // placeholder switches.
            _lnkLastModifiedProcedureRequestsPerspectiveBoxLink = null;
            _lnkAllProcedureRequestsPerspectiveBoxLink = null;
            _lnkInEditionPerspectiveBoxLink = null;
            _lnkUnderApprovalPerspectiveBoxLink = null;
            _lnkApprovedPerspectiveBoxLink = null;
            _lnkPublishedPerspectiveBoxLink = null;
            _lnkReadyToOpenPerspectiveBoxLink = null;
            _lnkOpenedPerspectiveBoxLink = null;
            _lnkAwardedPerspectiveBoxLink = null;
            _lnkNegotiationPerspectiveBoxLink = null;
            _lnkSuspendedPerspectiveBoxLink = null;
            _lnkCanceledPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            // Clearing the tools box lets the null check in its lazy initializer rebuild it with a
            // fresh parent reference and the "Tools" title.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        #endregion

        #endregion

        #region Init model

        /// <summary>
        /// This method sets the default values for the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is still unset (HasValue is false), so
            // values already bound from the request are kept.
            if (!Model.CustomSearchMode.HasValue)
            {
                // default(bool) is false, so custom search mode, search executed and advanced
                // params all start off.
                Model.CustomSearchMode.Value = default(bool);
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                // default(System.Int32) is 0, so the paging style starts at 0.
                Model.CurrentPagingStyle.Value = default(System.Int32);
            }
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = default(bool);
            }
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = default(bool);
            }
            if (!Model.StartIndex.HasValue)
            {
                // StartIndex starts at 1 rather than 0.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The end index comes from the "DefaultGridPageSize" app setting. For example,
                // "20" gives EndIndex 20 with StartIndex 1. int.Parse throws ArgumentNullException
                // if the key is absent and FormatException if the value is not an integer, so this
                // setting must be configured whenever EndIndex arrives unset.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                // PageNumber starts at 0, while StartIndex starts at 1.
                Model.PageNumber.Value = default(System.Int32);
            }
            // SearchCriteria.Value is cast to the generated parameters type to reach OrderParam. A
            // null SearchCriteria.Value would throw here, so InitializeModelAttributes or model
            // binding must set it first. When unset, the order comes from
            // GetDefaultSearchOrderByFolder, given the perspective's enum name, for example
            // "Published".
            if (!((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// This method initializes the attributes of complex fields of the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new search-criteria instance is assigned unconditionally, replacing any criteria
            // the model already held.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModel();
            // The custom query result is a tree whose root is created empty, and its child
            // collection is prepared so rows can be added without further setup.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();

            // The column tree is set up the same way as the result tree, with an empty root whose
            // child collection is initialized so columns can be added directly.
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        #endregion
    }
}
