/*
 * Binds a credit transaction rule management page to control objects handed over in ViewData. Each
 * field holds one control (a form, links, spans, buttons, labels, text boxes, selects, a check
 * box, date boxes, a grid and several widgets). OnInit fills all of them by calling InitControls
 * after the base initialisation. InitControls reads each entry by a string key equal to the field
 * name without its leading underscore and casts it to the field's type, so whatever fills ViewData
 * must use those exact keys and types. The page's model is typed as
 * CreditsTransactionsRuleManagementModel through the generic base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Security.Policy;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Credits.Views.Generated
{
    /// <summary>
    /// Abstract, so only a derived class such as CreditsTransactionsRuleManagementView can be
    /// instantiated; its protected fields can be read by that subclass, while its private ones can
    /// be read only by code in this class.
    /// </summary>
    public abstract class CreditsTransactionsRuleManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Every field keeps its default null until InitControls assigns it, so code that reads
        /// these fields before OnInit has run sees null.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// _lnkLinkAllItems and _lnkAllItems, like the other pairs that differ only by the extra
        /// "Link", are read from separate ViewData keys, so they may refer to different link
        /// objects.
        /// </summary>
        protected MVCViewLink _lnkLinkAllItems;
        protected MVCViewLink _lnkLinkLastModified;
        protected MVCViewLink _lnkLinkActiveCreditRules;
        protected MVCViewLink _lnkLinkInactiveCreditRules;
        protected MVCViewLink _lnkResetSearch;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewSpan _spnAdvancedSearchTitle;
        protected MVCViewSpan _spnQuickSearchTitle;
        protected MVCViewSpan _spnGridTitleEnd;
        protected MVCViewSpan _spnGridTitle;
        protected MVCViewSpan _spnFilteringOver;
        protected MVCViewButton _btnTopBack;
        protected MVCViewButton _btnTopPrint;
        protected MVCViewButton _btnTopCreteNewButton;
        protected MVCViewButton _btnBack;
        protected MVCViewButton _btnPrint;
        protected MVCViewButton _btnCreteNewButton;
        protected MVCViewLabel _lblMatchingResults;
        protected MVCViewGrid _grdMatchingResults;
        protected MVCViewLink _lnkLinkChangePagingStyle;

        /// <summary>
        /// Protected, unlike the individual search labels and inputs declared after it, which a
        /// derived view cannot access.
        /// </summary>
        protected MVCViewSearchWidget _srchSearchCreditsTransactionsRule;

        /// <summary>
        /// Private search labels and inputs; they are assigned only in InitControls, and a subclass
        /// can neither read them nor set them itself.
        /// </summary>
        private MVCViewLabel _lblAllWords2Search;
        private MVCViewTextBox _txtAllWords2Search;
        private MVCViewLabel _lblAllWords2SearchAdvanced;
        private MVCViewTextBox _txtAllWords2SearchAdvanced;
        private MVCViewLabel _lblExactPhrase2Search;
        private MVCViewTextBox _txtExactPhrase2Search;
        private MVCViewLabel _lblOneOrMoreWords2Search;
        private MVCViewTextBox _txtOneOrMoreWords2Search;
        private MVCViewLabel _lblWordsToExclude2Search;
        private MVCViewTextBox _txtWordsToExclude2Search;
        private MVCViewLabel _lblCreditTransactionRuleEvent;
        private MVCViewTextBox _txtCreditTransactionRuleEvent;
        private MVCViewLabel _lblNrCreditsLower;
        private MVCViewTextBox _txtNrCreditsLower;
        private MVCViewLabel _lblNrCreditsUpper;
        private MVCViewTextBox _txtNrCreditsUpper;
        private MVCViewLabel _lblCreditsType;
        private MVCViewSelect _selCreditsType;
        private MVCViewLabel _lblState;
        private MVCViewSelect _selState;
        private MVCViewLabel _lblTransactionType;
        private MVCViewSelect _selTransactionType;
        private MVCViewLabel _lblNoCharge;
        private MVCViewCheckBox _chkNoCharge;
        private MVCViewLabel _lblLastModifiedFrom;
        private MVCViewDateBox _dtbLastModifiedFrom;
        private MVCViewLabel _lblLastModifiedTo;
        private MVCViewDateBox _dtbLastModifiedTo;
        private MVCViewButton _btnGoButton;
        private MVCViewButton _btnSearchButton;
        private MVCViewLink _lnkCollapseFields;
        private MVCViewLink _lnkAdvancedSearch;

        /// <summary>
        /// Each link box widget field is followed by the private links read alongside it, but the
        /// widget and those links come from separate ViewData entries, so nothing in this class
        /// ties a link to its box beyond declaration order.
        /// </summary>
        protected MVCViewLinkBoxWidget _boxBoxOptions;


        private MVCViewLink _lnkCreate;
        private MVCViewLink _lnkDelete;
        private MVCViewLink _lnkActivate;
        private MVCViewLink _lnkDeactivate;

        protected MVCViewLinkBoxWidget _boxBoxFolders;


        private MVCViewLink _lnkLastModified;
        private MVCViewLink _lnkAllItems;
        private MVCViewLink _lnkActiveCreditRules;
        private MVCViewLink _lnkInactiveCreditRules;

        protected MVCViewLinkBoxWidget _boxBoxTools;


        private MVCViewLink _lnkImportData;
        /// <summary>
        /// Protected again, unlike _lnkImportData just above, so a derived view can reach the
        /// screen number span and the help link.
        /// </summary>
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        /// <summary>
        /// Page initialisation hook: base.OnInit runs first and InitControls second, so the fields
        /// are set during the init stage and are in place for the later stages of the page, such as
        /// rendering.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {


            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual, so a derived view can override it to read more entries; an override that skips
        /// base.InitControls leaves every field here null, and the private ones cannot then be set
        /// from the subclass at all.
        /// </summary>
        protected virtual void InitControls() { 

            // Each line is an explicit reference cast: an entry holding null leaves the field
            // null, and an entry of another type throws InvalidCastException during OnInit. For
            // example, ViewData["frmMainForm"] must hold an MVCViewForm or a subclass of it.
            this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            this._lnkLinkAllItems = (MVCViewLink) ViewData["lnkLinkAllItems"];
            this._lnkLinkLastModified = (MVCViewLink) ViewData["lnkLinkLastModified"];
            this._lnkLinkActiveCreditRules = (MVCViewLink) ViewData["lnkLinkActiveCreditRules"];
            this._lnkLinkInactiveCreditRules = (MVCViewLink) ViewData["lnkLinkInactiveCreditRules"];
            this._lnkResetSearch = (MVCViewLink) ViewData["lnkResetSearch"];
            this._spnPageTitle = (MVCViewSpan) ViewData["spnPageTitle"];
            this._spnAdvancedSearchTitle = (MVCViewSpan) ViewData["spnAdvancedSearchTitle"];
            this._spnQuickSearchTitle = (MVCViewSpan) ViewData["spnQuickSearchTitle"];
            this._spnGridTitleEnd = (MVCViewSpan) ViewData["spnGridTitleEnd"];
            this._spnGridTitle = (MVCViewSpan) ViewData["spnGridTitle"];
            this._spnFilteringOver = (MVCViewSpan) ViewData["spnFilteringOver"];
            this._btnTopBack = (MVCViewButton) ViewData["btnTopBack"];
            this._btnTopPrint = (MVCViewButton) ViewData["btnTopPrint"];
            // The key keeps the field's spelling "Crete", so if either is renamed, the field, this
            // key and the code that stores the entry must all change together.
            this._btnTopCreteNewButton = (MVCViewButton) ViewData["btnTopCreteNewButton"];
            this._btnBack = (MVCViewButton) ViewData["btnBack"];
            this._btnPrint = (MVCViewButton) ViewData["btnPrint"];
            this._btnCreteNewButton = (MVCViewButton) ViewData["btnCreteNewButton"];
            this._lblMatchingResults = (MVCViewLabel) ViewData["lblMatchingResults"];
            this._grdMatchingResults = (MVCViewGrid) ViewData["grdMatchingResults"];
            this._lnkLinkChangePagingStyle = (MVCViewLink) ViewData["lnkLinkChangePagingStyle"];
            // The search widget is read before the search inputs, but the order of these
            // assignments has no effect, because each one reads its own key and sets its own
            // field.
            this._srchSearchCreditsTransactionsRule = (MVCViewSearchWidget) ViewData["srchSearchCreditsTransactionsRule"];
            this._lblAllWords2Search = (MVCViewLabel) ViewData["lblAllWords2Search"];
            this._txtAllWords2Search = (MVCViewTextBox) ViewData["txtAllWords2Search"];
            this._lblAllWords2SearchAdvanced = (MVCViewLabel) ViewData["lblAllWords2SearchAdvanced"];
            this._txtAllWords2SearchAdvanced = (MVCViewTextBox) ViewData["txtAllWords2SearchAdvanced"];
            this._lblExactPhrase2Search = (MVCViewLabel) ViewData["lblExactPhrase2Search"];
            this._txtExactPhrase2Search = (MVCViewTextBox) ViewData["txtExactPhrase2Search"];
            this._lblOneOrMoreWords2Search = (MVCViewLabel) ViewData["lblOneOrMoreWords2Search"];
            this._txtOneOrMoreWords2Search = (MVCViewTextBox) ViewData["txtOneOrMoreWords2Search"];
            this._lblWordsToExclude2Search = (MVCViewLabel) ViewData["lblWordsToExclude2Search"];
            this._txtWordsToExclude2Search = (MVCViewTextBox) ViewData["txtWordsToExclude2Search"];
            this._lblCreditTransactionRuleEvent = (MVCViewLabel) ViewData["lblCreditTransactionRuleEvent"];
            this._txtCreditTransactionRuleEvent = (MVCViewTextBox) ViewData["txtCreditTransactionRuleEvent"];
            this._lblNrCreditsLower = (MVCViewLabel) ViewData["lblNrCreditsLower"];
            this._txtNrCreditsLower = (MVCViewTextBox) ViewData["txtNrCreditsLower"];
            this._lblNrCreditsUpper = (MVCViewLabel) ViewData["lblNrCreditsUpper"];
            this._txtNrCreditsUpper = (MVCViewTextBox) ViewData["txtNrCreditsUpper"];
            this._lblCreditsType = (MVCViewLabel) ViewData["lblCreditsType"];
            this._selCreditsType = (MVCViewSelect) ViewData["selCreditsType"];
            this._lblState = (MVCViewLabel) ViewData["lblState"];
            this._selState = (MVCViewSelect) ViewData["selState"];
            this._lblTransactionType = (MVCViewLabel) ViewData["lblTransactionType"];
            this._selTransactionType = (MVCViewSelect) ViewData["selTransactionType"];
            this._lblNoCharge = (MVCViewLabel) ViewData["lblNoCharge"];
            // The check box and date boxes follow the same rule: the cast target must match the
            // stored type, for example MVCViewCheckBox for "chkNoCharge" and MVCViewDateBox for
            // "dtbLastModifiedFrom".
            this._chkNoCharge = (MVCViewCheckBox) ViewData["chkNoCharge"];
            this._lblLastModifiedFrom = (MVCViewLabel) ViewData["lblLastModifiedFrom"];
            this._dtbLastModifiedFrom = (MVCViewDateBox) ViewData["dtbLastModifiedFrom"];
            this._lblLastModifiedTo = (MVCViewLabel) ViewData["lblLastModifiedTo"];
            this._dtbLastModifiedTo = (MVCViewDateBox) ViewData["dtbLastModifiedTo"];
            this._btnGoButton = (MVCViewButton) ViewData["btnGoButton"];
            this._btnSearchButton = (MVCViewButton) ViewData["btnSearchButton"];
            this._lnkCollapseFields = (MVCViewLink) ViewData["lnkCollapseFields"];
            this._lnkAdvancedSearch = (MVCViewLink) ViewData["lnkAdvancedSearch"];
            // Keys are plain strings, so a misspelled key is not caught at compile time and only
            // shows up at run time as a null or mistyped entry.
            this._boxBoxOptions = (MVCViewLinkBoxWidget) ViewData["boxBoxOptions"];
            this._lnkCreate = (MVCViewLink) ViewData["lnkCreate"];
            this._lnkDelete = (MVCViewLink) ViewData["lnkDelete"];
            this._lnkActivate = (MVCViewLink) ViewData["lnkActivate"];
            this._lnkDeactivate = (MVCViewLink) ViewData["lnkDeactivate"];
            this._boxBoxFolders = (MVCViewLinkBoxWidget) ViewData["boxBoxFolders"];
            this._lnkLastModified = (MVCViewLink) ViewData["lnkLastModified"];
            this._lnkAllItems = (MVCViewLink) ViewData["lnkAllItems"];
            this._lnkActiveCreditRules = (MVCViewLink) ViewData["lnkActiveCreditRules"];
            this._lnkInactiveCreditRules = (MVCViewLink) ViewData["lnkInactiveCreditRules"];
            this._boxBoxTools = (MVCViewLinkBoxWidget) ViewData["boxBoxTools"];
            this._lnkImportData = (MVCViewLink) ViewData["lnkImportData"];
            this._spnScreenNumber = (MVCViewSpan) ViewData["spnScreenNumber"];
            // Last entry; adding a control means declaring a field above and adding an assignment
            // here with the same key that the code filling ViewData uses.
            this._lnkHelp = (MVCViewLink) ViewData["lnkHelp"];
        }
    }
}
