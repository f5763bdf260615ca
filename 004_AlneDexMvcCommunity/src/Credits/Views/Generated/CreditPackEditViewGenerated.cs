/*
 * Editable page for one credit pack, typed to CreditPackEditModel, that takes its control objects
 * from ViewData by key and holds them in protected fields. Initialization runs the base OnInit and
 * then InitControls, and the fields stay unset until that second step. Each key equals its field
 * name without the underscore, so renaming a field's key on only one side leaves that field null.
 * Compared with the display page it adds save buttons at the top and bottom, and it uses choice
 * controls for credit type and expiration period.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Credits.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Credits.Views.Generated{
	public abstract class CreditPackEditViewGenerated : MVCCommonViewPage<CreditPackEditModel>{


		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewLink _lnkBackToManagement;

		protected MVCViewButton _btnTopCopyButton;
		/// <summary>
		/// Top-of-page counterparts of the save buttons further down, each read from its own
		/// ViewData key.
		/// </summary>
		protected MVCViewButton _btnTopSaveAndBack;
		protected MVCViewButton _btnTopSave;

		protected MVCViewLabel _lblName;
		protected MVCViewTextBox _txtName;

		protected MVCViewLabel _lblDescription;
		protected MVCViewTextArea _txaDescription;
		protected MVCViewLabel _lblNumberCredits;
		protected MvcViewNumericBox _nbxNumberCredits;

		protected MVCViewLabel _lblCreditType;
		/// <summary>
		/// A select list rather than the display page's text box, so the user picks a credit type
		/// from given options.
		/// </summary>
		protected MVCViewSelect _selCreditType;
		protected MVCViewLabel _lblCurrencyType;
		protected MVCViewSelect _selCurrencyType;
		protected MVCViewLabel _lblPrice;
		protected MvcViewNumericBox _nbxPrice;

		protected MVCViewLabel _lblStartDate;
		protected MVCViewDateTimeBox _dtmbStartDate;
		protected MVCViewLabel _lblEndDate;
		protected MVCViewDateTimeBox _dtmbEndDate;
		protected MVCViewLabel _lblNumberDays;
		protected MvcViewNumericBox _nbxNumberDays;
		protected MVCViewLabel _lblExpirationPeriod;
		/// <summary>
		/// Radio button group for choosing the expiration period; its ViewData entry must be an
		/// MVCViewRadioButtonGroup or the cast fails.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgExpirationPeriod;

	
		protected MVCViewButton _btnSave;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnSaveAndBack;
		protected MVCViewButton _btnCopy;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;

		/// <summary>
		/// Base initialization first, then control lookup, so the fields are ready for rendering
		/// but not yet set inside the base OnInit.
		/// </summary>
		protected override void OnInit(EventArgs e){
			base.OnInit(e);
			InitControls();
		}
	
		/// <summary>
		/// Virtual so subclasses can extend the lookup; an override must call this base version or
		/// every field below remains null.
		/// </summary>
		protected virtual void InitControls()
		{
			// A missing key gives null and leaves the field null; an entry of a different type
			// throws InvalidCastException at this cast.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
			_lnkBackToManagement = (MVCViewLink)ViewData["lnkBackToManagement"];
			_btnTopCopyButton = (MVCViewButton)ViewData["btnTopCopyButton"];
			_btnTopSaveAndBack = (MVCViewButton)ViewData["btnTopSaveAndBack"];
			_btnTopSave = (MVCViewButton)ViewData["btnTopSave"];
			_lblName = (MVCViewLabel)ViewData["lblName"];
			_txtName = (MVCViewTextBox)ViewData["txtName"];
			_lblDescription = (MVCViewLabel)ViewData["lblDescription"];
			_txaDescription = (MVCViewTextArea)ViewData["txaDescription"];
			_lblNumberCredits = (MVCViewLabel)ViewData["lblNumberCredits"];
			_nbxNumberCredits = (MvcViewNumericBox)ViewData["nbxNumberCredits"];
			_lblCreditType = (MVCViewLabel)ViewData["lblCreditType"];
			_selCreditType = (MVCViewSelect)ViewData["selCreditType"];
			_lblCurrencyType = (MVCViewLabel)ViewData["lblCurrencyType"];
			_selCurrencyType = (MVCViewSelect)ViewData["selCurrencyType"];
			_lblPrice = (MVCViewLabel)ViewData["lblPrice"];
			_nbxPrice = (MvcViewNumericBox)ViewData["nbxPrice"];
			_lblStartDate = (MVCViewLabel)ViewData["lblStartDate"];
			_dtmbStartDate = (MVCViewDateTimeBox)ViewData["dtmbStartDate"];
			_lblEndDate = (MVCViewLabel)ViewData["lblEndDate"];
			_dtmbEndDate = (MVCViewDateTimeBox)ViewData["dtmbEndDate"];
			_lblNumberDays = (MVCViewLabel)ViewData["lblNumberDays"];
			_nbxNumberDays = (MvcViewNumericBox)ViewData["nbxNumberDays"];
			_lblExpirationPeriod = (MVCViewLabel)ViewData["lblExpirationPeriod"];
			_rdbgExpirationPeriod = (MVCViewRadioButtonGroup)ViewData["rdbgExpirationPeriod"];
			_btnSave = (MVCViewButton)ViewData["btnSave"];
			_btnCancel = (MVCViewButton)ViewData["btnCancel"];
			_btnSaveAndBack = (MVCViewButton)ViewData["btnSaveAndBack"];
			_btnCopy = (MVCViewButton)ViewData["btnCopy"];
			_spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
			_lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
		}
	}
}
