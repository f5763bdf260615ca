/*
 * Generated base for a credit-pack page with search fields, a results grid, and back, activate,
 * deactivate and delete buttons shown at both top and bottom. None of the controls are built here:
 * whatever prepares the view must place each element in ViewData under a string key, and
 * InitControls copies them into typed fields once the page initializes. OnInit runs the base
 * initialization first and then InitControls, so the fields are filled before any later page stage
 * reads them. The protected fields are visible to the concrete view, while the private ones
 * holding the search inputs can only be reached from inside this class.
 */
namespace AlneDex.Mvc.Community.Credits.Views.Generated
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    
    
    public abstract class CreditPackBulkActionViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<global::AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
    {
        
        /// <summary>
        /// Like every field here, the form is read from ViewData under its own name without the
        /// leading underscore, so _frmMainForm comes from the key frmMainForm.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Link element taken from the key lnkResetSearch; it is protected so the concrete page can
        /// render or adjust it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkResetSearch;

        /// <summary>
        /// Span elements for the page title, the advanced and quick search titles, the grid title
        /// pieces and the filtering note, each filled from its own key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAdvancedSearchTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnQuickSearchTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridTitleEnd;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFilteringOver;

        /// <summary>
        /// The top buttons are separate fields filled from separate keys, distinct from the bottom
        /// buttons below, so each set must be supplied in ViewData on its own.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopActivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopDeactivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopDelete;

        /// <summary>
        /// Bottom set of back, activate, deactivate and delete buttons, read from keys without the
        /// Top prefix, such as btnBack for _btnBack.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnActivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDeactivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDelete;

        /// <summary>
        /// Label and grid for the matching results, both filled from keys of the same name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMatchingResults;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMatchingResults;

        /// <summary>
        /// The search widget comes from the Widgets namespace rather than Elements, so the value
        /// under srchSearchCreditPacks must be an MVCViewSearchWidget or the cast fails.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _srchSearchCreditPacks;

        /// <summary>
        /// From here through the two search links the fields are private label and input pairs for
        /// the search criteria; the concrete view cannot read them, so they serve only this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllWords2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        /// <summary>
        /// The advanced "all words" box has its own label and key, distinct from the quick-search
        /// pair above, so both entries must be present in ViewData.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllWords2SearchAdvanced;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExactPhrase2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtExactPhrase2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOneOrMoreWords2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOneOrMoreWords2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWordsToExclude2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtWordsToExclude2Search;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPackName;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPackName;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescription;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;

        /// <summary>
        /// Credits and days are searched through paired Lower and Upper text boxes, each pair read
        /// from two keys.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrCreditsLower;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrCreditsLower;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrCreditsUpper;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrCreditsUpper;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPackPrice;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPackPrice;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrDaysLower;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrDaysLower;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrDaysUpper;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrDaysUpper;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCreditsType;

        /// <summary>
        /// The credits-type input is a select element, so its ViewData entry must be an
        /// MVCViewSelect rather than a text box.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCreditsType;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStartDate;

        /// <summary>
        /// Start and end dates use date-box elements, each with its own label, read from
        /// dtbStartDate and dtbEndDate.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbStartDate;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDate;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbEndDate;

        /// <summary>
        /// Go and search buttons, both private and both filled from ViewData like the rest.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

        /// <summary>
        /// Links for collapsing the fields and opening advanced search, read from lnkCollapseFields
        /// and lnkAdvancedSearch.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;

        /// <summary>
        /// The screen-number span and help link are protected again, so the concrete page can use
        /// them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;

        protected override void OnInit(EventArgs e)
        {
            // The base initialization runs before the lookups, so whatever the library page sets
            // up in OnInit is in place before the fields are assigned.
            base.OnInit(e);
            // InitControls is virtual, so a subclass override that does not call this version
            // leaves every field null.
            this.InitControls();
        }
        
        /// <summary>
        /// Each line casts one ViewData entry to its element type; a null entry leaves the field
        /// null, and an entry of another type makes the cast throw InvalidCastException and stops
        /// the page during initialization.
        /// </summary>
        protected virtual void InitControls()
        {
            // Keys are matched by exact string, so renaming a key here or where ViewData is filled
            // without changing the other leaves the field null or fails the cast.
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._lnkResetSearch = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(this.ViewData["lnkResetSearch"]));
            this._spnPageTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnPageTitle"]));
            this._spnAdvancedSearchTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnAdvancedSearchTitle"]));
            this._spnQuickSearchTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnQuickSearchTitle"]));
            this._spnGridTitleEnd = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnGridTitleEnd"]));
            this._spnGridTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnGridTitle"]));
            this._spnFilteringOver = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnFilteringOver"]));
            this._btnTopBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnTopBack"]));
            this._btnTopActivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnTopActivate"]));
            this._btnTopDeactivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnTopDeactivate"]));
            this._btnTopDelete = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnTopDelete"]));
            this._btnBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnBack"]));
            this._btnActivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnActivate"]));
            this._btnDeactivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnDeactivate"]));
            this._btnDelete = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnDelete"]));
            this._lblMatchingResults = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblMatchingResults"]));
            this._grdMatchingResults = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid)(this.ViewData["grdMatchingResults"]));
            // This is the only cast to a type from the Widgets namespace; every other entry here
            // is an element type.
            this._srchSearchCreditPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget)(this.ViewData["srchSearchCreditPacks"]));
            this._lblAllWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblAllWords2Search"]));
            this._txtAllWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtAllWords2Search"]));
            this._lblAllWords2SearchAdvanced = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblAllWords2SearchAdvanced"]));
            this._txtAllWords2SearchAdvanced = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtAllWords2SearchAdvanced"]));
            this._lblExactPhrase2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblExactPhrase2Search"]));
            this._txtExactPhrase2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtExactPhrase2Search"]));
            this._lblOneOrMoreWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblOneOrMoreWords2Search"]));
            this._txtOneOrMoreWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtOneOrMoreWords2Search"]));
            this._lblWordsToExclude2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblWordsToExclude2Search"]));
            this._txtWordsToExclude2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtWordsToExclude2Search"]));
            this._lblPackName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblPackName"]));
            this._txtPackName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtPackName"]));
            this._lblDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblDescription"]));
            this._txtDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtDescription"]));
            this._lblNrCreditsLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblNrCreditsLower"]));
            this._txtNrCreditsLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtNrCreditsLower"]));
            this._lblNrCreditsUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblNrCreditsUpper"]));
            this._txtNrCreditsUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtNrCreditsUpper"]));
            this._lblPackPrice = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblPackPrice"]));
            this._txtPackPrice = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtPackPrice"]));
            this._lblNrDaysLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblNrDaysLower"]));
            this._txtNrDaysLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtNrDaysLower"]));
            this._lblNrDaysUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblNrDaysUpper"]));
            this._txtNrDaysUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(this.ViewData["txtNrDaysUpper"]));
            this._lblCreditsType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblCreditsType"]));
            // The select field is the only MVCViewSelect cast, so the credits-type entry is the
            // one place a select must be supplied.
            this._selCreditsType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)(this.ViewData["selCreditsType"]));
            this._lblStartDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblStartDate"]));
            // The two date boxes are the only MVCViewDateBox casts here.
            this._dtbStartDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)(this.ViewData["dtbStartDate"]));
            this._lblEndDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblEndDate"]));
            this._dtbEndDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)(this.ViewData["dtbEndDate"]));
            this._btnGoButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnGoButton"]));
            this._btnSearchButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnSearchButton"]));
            this._lnkCollapseFields = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(this.ViewData["lnkCollapseFields"]));
            this._lnkAdvancedSearch = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(this.ViewData["lnkAdvancedSearch"]));
            this._spnScreenNumber = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this.ViewData["spnScreenNumber"]));
            // The help link is the last lookup; adding a new control needs a field above and a
            // matching line here, or the field stays null.
            this._lnkHelp = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(this.ViewData["lnkHelp"]));
        }
    }
}
