/*
 * Base view page typed to CreditsTransactionsRuleEditModel that keeps one field per screen control
 * and fills those fields from ViewData when the page initializes. OnInit first runs the base
 * initialization and then calls InitControls. InitControls looks up each control by a fixed string
 * key and casts it to its control type. Subclasses can use the protected fields only after that
 * point, because before it they are unset.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Resources;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Credits.Views.Generated
{
	public abstract class CreditsTransactionsRuleEditViewGenerated : MVCCommonViewPage<CreditsTransactionsRuleEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnActionTitle;
		protected MVCViewLabel _lblEvent;
		protected MVCViewLookup _lkpEvent;
		/// <summary>
		/// Unlike the other fields this one is private, so subclasses cannot reach the hidden
		/// companion of the event lookup directly, though InitControls still fills it.
		/// </summary>
		private MVCViewHidden _lkpEventHidden;
		protected MVCViewLabel _lblCreditType;
		protected MVCViewSelect _selCreditType;
		protected MVCViewLabel _lblNumberCredits;
		protected MvcViewNumericBox _nbxNumberCredits;
		protected MVCViewLabel _lblTransactionType;
		protected MVCViewSelect _selTransactionType;
		protected MVCViewLabel _lblNotCharged;
		protected MVCViewCheckBox _chkNotCharged;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _btnUpdateAndReturn;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnTopSaveButton;
		protected MVCViewLink _lnkBack;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// InitControls runs after base.OnInit, so whatever the base sets up during init is in
			// place before the lookups.
			InitControls();
		}
		
		/// <summary>
		/// Virtual so a subclass can change the wiring; an override that skips the base call leaves
		/// every field below unset. Each key is the field name without its leading underscore and
		/// must match the key under which the control was put into ViewData.
		/// </summary>
		protected virtual void InitControls()
		{
			// The explicit cast throws InvalidCastException if the entry holds another type, while
			// a null entry simply leaves the field null.
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._spnActionTitle = ((MVCViewSpan)(ViewData["spnActionTitle"]));
			this._lblEvent = ((MVCViewLabel)(ViewData["lblEvent"]));
			this._lkpEvent = ((MVCViewLookup)(ViewData["lkpEvent"]));
			this._lkpEventHidden = ((MVCViewHidden)(ViewData["lkpEventHidden"]));
			this._lblCreditType = ((MVCViewLabel)(ViewData["lblCreditType"]));
			this._selCreditType = ((MVCViewSelect)(ViewData["selCreditType"]));
			this._lblNumberCredits = ((MVCViewLabel)(ViewData["lblNumberCredits"]));
			this._nbxNumberCredits = ((MvcViewNumericBox)(ViewData["nbxNumberCredits"]));
			this._lblTransactionType = ((MVCViewLabel)(ViewData["lblTransactionType"]));
			this._selTransactionType = ((MVCViewSelect)(ViewData["selTransactionType"]));
			this._lblNotCharged = ((MVCViewLabel)(ViewData["lblNotCharged"]));
			this._chkNotCharged = ((MVCViewCheckBox)(ViewData["chkNotCharged"]));
			this._btnSave = ((MVCViewButton)(ViewData["btnSave"]));
			this._btnUpdateAndReturn = ((MVCViewButton)(ViewData["btnUpdateAndReturn"]));
			this._btnCancel = ((MVCViewButton)(ViewData["btnCancel"]));
			this._btnTopSaveButton = ((MVCViewButton)(ViewData["btnTopSaveButton"]));
			this._lnkBack = ((MVCViewLink)(ViewData["lnkBack"]));
			this._spnScreenNumber = ((MVCViewSpan)(ViewData["spnScreenNumber"]));
			this._lnkHelp = ((MVCViewLink)(ViewData["lnkHelp"]));
		}
	}
}
