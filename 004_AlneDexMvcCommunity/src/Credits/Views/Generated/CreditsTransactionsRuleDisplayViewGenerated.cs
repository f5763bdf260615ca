/*
 * Binds the display page for one credit transaction rule to view elements the controller has put
 * into ViewData. OnInit runs the base initialization and then calls InitControls. InitControls
 * fills each field by looking up a key equal to the field name without its underscore and casting
 * it to its element type. Once initialized, the fields expose the rule's event, credit type,
 * number of credits, transaction type and not-charged flag, plus the buttons and the back link.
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
    public abstract class CreditsTransactionsRuleDisplayViewGenerated : MVCCommonViewPage<CreditsTransactionsRuleDisplayModel>
    {
        /// <summary>
        /// All of these fields are protected, so the derived view and its markup can use any of
        /// them after initialization.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnActionTitle;
		protected MVCViewLabel _lblEvent;
		protected MVCViewTextBox _txtEvent;
		protected MVCViewLabel _lblCreditType;
		protected MVCViewTextBox _txtCreditType;
		protected MVCViewLabel _lblNumberCredits;
		protected MVCViewTextBox _txtNumberCredits;
		protected MVCViewLabel _lblTransactionType;
		protected MVCViewTextBox _txtTransactionType;
		protected MVCViewLabel _lblNotCharged;
		protected MVCViewCheckBox _chkNotCharged;
		protected MVCViewButton _btnDelete;
		protected MVCViewButton _btnEdit;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnTopDelete;
		protected MVCViewButton _btnTopUpdate;
		protected MVCViewLink _lnkBackToManagement;
		protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

                        protected override void OnInit(EventArgs e)
                {
                    // Base initialization runs first so the base page is fully set up before the
                    // fields are filled.
                    base.OnInit(e);
                    InitControls();
                }

                /// <summary>
                /// An override in a derived view must call this base version to keep the fields
                /// assigned.
                /// </summary>
                protected virtual void InitControls()
                {
                    // A missing key or null entry leaves the field null, and an entry of the wrong
                    // element type throws InvalidCastException during initialization.
                    this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
					this._spnActionTitle = (MVCViewSpan)ViewData["spnActionTitle"];
					this._lblEvent = (MVCViewLabel)ViewData["lblEvent"];
					this._txtEvent = (MVCViewTextBox)ViewData["txtEvent"];
					this._lblCreditType = (MVCViewLabel)ViewData["lblCreditType"];
					this._txtCreditType = (MVCViewTextBox)ViewData["txtCreditType"];
					this._lblNumberCredits = (MVCViewLabel)ViewData["lblNumberCredits"];
					this._txtNumberCredits = (MVCViewTextBox)ViewData["txtNumberCredits"];
					this._lblTransactionType = (MVCViewLabel)ViewData["lblTransactionType"];
					this._txtTransactionType = (MVCViewTextBox)ViewData["txtTransactionType"];
					this._lblNotCharged = (MVCViewLabel)ViewData["lblNotCharged"];
					this._chkNotCharged = (MVCViewCheckBox)ViewData["chkNotCharged"];
					this._btnDelete = (MVCViewButton)ViewData["btnDelete"];
					this._btnEdit = (MVCViewButton)ViewData["btnEdit"];
					this._btnCancel = (MVCViewButton)ViewData["btnCancel"];
					this._btnTopDelete = (MVCViewButton)ViewData["btnTopDelete"];
					this._btnTopUpdate = (MVCViewButton)ViewData["btnTopUpdate"];
					this._lnkBackToManagement = (MVCViewLink)ViewData["lnkBackToManagement"];
					this._spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
                    this._lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
                }
    }
}
