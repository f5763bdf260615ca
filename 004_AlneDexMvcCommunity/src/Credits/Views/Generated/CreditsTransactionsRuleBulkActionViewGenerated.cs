/*
 * Binds the bulk-action page for credit transaction rules to view elements the controller has put
 * into ViewData. When the page initializes, OnInit runs the base initialization and then
 * InitControls. InitControls looks up each element by a string key and casts it to its element
 * type. Each key equals the field name without its leading underscore. After that, the fields hold
 * the form, the titles, the top and bottom Back, Activate, Deactivate and Delete buttons, the
 * results grid, and the quick and advanced search inputs, ready for code that runs later in the
 * page life cycle.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Views.Generated
{
    /// <summary>
    /// The generic argument fixes the model type the page receives through its base class, and the
    /// class is abstract so only the concrete view is used as the page type.
    /// </summary>
    public abstract class CreditsTransactionsRuleBulkActionViewGenerated : MVCCommonViewPage<CreditsTransactionsRuleBulkActionModel>
    {
        /// <summary>
        /// These protected element fields stay null until InitControls runs, and derived views and
        /// page markup can read them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewLink _lnkResetSearch;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewSpan _spnAdvancedSearchTitle;
		protected MVCViewSpan _spnQuickSearchTitle;
		protected MVCViewSpan _spnGridTitleEnd;
		protected MVCViewSpan _spnGridTitle;
		protected MVCViewSpan _spnFilteringOver;
		protected MVCViewButton _btnTopBack;
		protected MVCViewButton _btnTopActivate;
		protected MVCViewButton _btnTopDeactivate;
		protected MVCViewButton _btnTopDelete;
		protected MVCViewButton _btnBack;
		protected MVCViewButton _btnActivate;
		protected MVCViewButton _btnDeactivate;
		protected MVCViewButton _btnDelete;
		protected MVCViewLabel _lblMatchingResults;
		protected MVCViewGrid _grdMatchingResults;
		protected MVCViewSearchWidget _srchSearchCreditsTransactionsRule;
        /// <summary>
        /// These search inputs are private, so the derived view and its markup cannot reach them
        /// directly, although InitControls fills them the same way as the protected fields.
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
		protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

                        /// <summary>
                        /// The override keeps the base initialization first, so the base page has
                        /// finished its own OnInit before the fields are read from ViewData.
                        /// </summary>
                        protected override void OnInit(EventArgs e)
                {
                    base.OnInit(e);
                    InitControls();
                }

                /// <summary>
                /// A derived view that overrides this method must call the base implementation, or
                /// none of these fields get assigned.
                /// </summary>
                protected virtual void InitControls()
                {
                    // Each explicit cast from ViewData's object value gives null when the entry is
                    // null or the key is absent, and throws InvalidCastException when the stored
                    // element has another type, which stops page initialization. A key renamed on
                    // the controller side must be renamed here as well.
                    this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
					this._lnkResetSearch = (MVCViewLink)ViewData["lnkResetSearch"];
					this._spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
					this._spnAdvancedSearchTitle = (MVCViewSpan)ViewData["spnAdvancedSearchTitle"];
					this._spnQuickSearchTitle = (MVCViewSpan)ViewData["spnQuickSearchTitle"];
					this._spnGridTitleEnd = (MVCViewSpan)ViewData["spnGridTitleEnd"];
					this._spnGridTitle = (MVCViewSpan)ViewData["spnGridTitle"];
					this._spnFilteringOver = (MVCViewSpan)ViewData["spnFilteringOver"];
					this._btnTopBack = (MVCViewButton)ViewData["btnTopBack"];
					this._btnTopActivate = (MVCViewButton)ViewData["btnTopActivate"];
					this._btnTopDeactivate = (MVCViewButton)ViewData["btnTopDeactivate"];
					this._btnTopDelete = (MVCViewButton)ViewData["btnTopDelete"];
					this._btnBack = (MVCViewButton)ViewData["btnBack"];
					this._btnActivate = (MVCViewButton)ViewData["btnActivate"];
					this._btnDeactivate = (MVCViewButton)ViewData["btnDeactivate"];
					this._btnDelete = (MVCViewButton)ViewData["btnDelete"];
					this._lblMatchingResults = (MVCViewLabel)ViewData["lblMatchingResults"];
					this._grdMatchingResults = (MVCViewGrid)ViewData["grdMatchingResults"];
					// The search widget and the separate label and input elements below are read
					// as independent ViewData entries, so each one must be stored under its own
					// key.
					this._srchSearchCreditsTransactionsRule = (MVCViewSearchWidget)ViewData["srchSearchCreditsTransactionsRule"];
                    this._lblAllWords2Search = (MVCViewLabel)ViewData["lblAllWords2Search"];
                    this._txtAllWords2Search = (MVCViewTextBox)ViewData["txtAllWords2Search"];
                    this._lblAllWords2SearchAdvanced = (MVCViewLabel)ViewData["lblAllWords2SearchAdvanced"];
                    this._txtAllWords2SearchAdvanced = (MVCViewTextBox)ViewData["txtAllWords2SearchAdvanced"];
                    this._lblExactPhrase2Search = (MVCViewLabel)ViewData["lblExactPhrase2Search"];
                    this._txtExactPhrase2Search = (MVCViewTextBox)ViewData["txtExactPhrase2Search"];
                    this._lblOneOrMoreWords2Search = (MVCViewLabel)ViewData["lblOneOrMoreWords2Search"];
                    this._txtOneOrMoreWords2Search = (MVCViewTextBox)ViewData["txtOneOrMoreWords2Search"];
                    this._lblWordsToExclude2Search = (MVCViewLabel)ViewData["lblWordsToExclude2Search"];
                    this._txtWordsToExclude2Search = (MVCViewTextBox)ViewData["txtWordsToExclude2Search"];
                    this._lblCreditTransactionRuleEvent = (MVCViewLabel)ViewData["lblCreditTransactionRuleEvent"];
                    this._txtCreditTransactionRuleEvent = (MVCViewTextBox)ViewData["txtCreditTransactionRuleEvent"];
                    // The lower and upper credit-count bounds are plain text boxes, so this view
                    // does not enforce a numeric range or any order between them.
                    this._lblNrCreditsLower = (MVCViewLabel)ViewData["lblNrCreditsLower"];
                    this._txtNrCreditsLower = (MVCViewTextBox)ViewData["txtNrCreditsLower"];
                    this._lblNrCreditsUpper = (MVCViewLabel)ViewData["lblNrCreditsUpper"];
                    this._txtNrCreditsUpper = (MVCViewTextBox)ViewData["txtNrCreditsUpper"];
                    this._lblCreditsType = (MVCViewLabel)ViewData["lblCreditsType"];
                    this._selCreditsType = (MVCViewSelect)ViewData["selCreditsType"];
                    this._lblTransactionType = (MVCViewLabel)ViewData["lblTransactionType"];
                    this._selTransactionType = (MVCViewSelect)ViewData["selTransactionType"];
                    this._lblNoCharge = (MVCViewLabel)ViewData["lblNoCharge"];
                    this._chkNoCharge = (MVCViewCheckBox)ViewData["chkNoCharge"];
                    // The last-modified range comes in as two date boxes, and no check here ties
                    // the From value to the To value.
                    this._lblLastModifiedFrom = (MVCViewLabel)ViewData["lblLastModifiedFrom"];
                    this._dtbLastModifiedFrom = (MVCViewDateBox)ViewData["dtbLastModifiedFrom"];
                    this._lblLastModifiedTo = (MVCViewLabel)ViewData["lblLastModifiedTo"];
                    this._dtbLastModifiedTo = (MVCViewDateBox)ViewData["dtbLastModifiedTo"];

                    // The Go and Search buttons and the collapse and advanced-search links are the
                    // controls of the search area, fetched after its input fields.
                    this._btnGoButton = (MVCViewButton)ViewData["btnGoButton"];
                    this._btnSearchButton = (MVCViewButton)ViewData["btnSearchButton"];
                    this._lnkCollapseFields = (MVCViewLink)ViewData["lnkCollapseFields"];
                    this._lnkAdvancedSearch = (MVCViewLink)ViewData["lnkAdvancedSearch"];
					// The screen number span and help link use the same keys as on the display
					// page, so both pages expect the controller to supply them under these names.
					this._spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
                    this._lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
                }
    }
}
