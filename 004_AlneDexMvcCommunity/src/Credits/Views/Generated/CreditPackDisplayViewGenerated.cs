/*
 * Read-only page for one credit pack, typed to CreditPackDisplayModel, that pulls ready-built
 * control objects out of ViewData by key and keeps them in protected fields for the page's markup
 * and subclasses. Page initialization runs the base OnInit and then InitControls, so the fields
 * hold nothing useful before that second step. Each field is filled from the ViewData entry whose
 * key is the field name without its leading underscore, so those entries must already be stored
 * when the page initializes.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Credits.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Credits.Views.Generated{
	public abstract class CreditPackDisplayViewGenerated : MVCCommonViewPage<CreditPackDisplayModel>{


		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewLink _lnkBackToManagement;

		protected MVCViewButton _btnTopCopyButton;

		protected MVCViewLabel _lblName;
		protected MVCViewTextBox _txtName;

		protected MVCViewLabel _lblDescription;
		protected MVCViewTextArea _txaDescription;
		protected MVCViewLabel _lblNumberCredits;
		protected MvcViewNumericBox _nbxNumberCredits;

		protected MVCViewLabel _lblCreditType;
		/// <summary>
		/// Credit type is shown as a text box here, where the edit page offers a select list
		/// instead.
		/// </summary>
		protected MVCViewTextBox _txtCreditType;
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
		/// Expiration period is likewise plain text; the edit page uses a radio button group for
		/// it.
		/// </summary>
		protected MVCViewTextBox _txtExpirationPeriod;

	
		/// <summary>
		/// Delete and Edit take the place of the Save and Save-and-back buttons found on the edit
		/// page.
		/// </summary>
		protected MVCViewButton _btnDelete;
		protected MVCViewButton _btnEdit;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnCopy;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;

		/// <summary>
		/// Base initialization runs first and the fields are filled afterwards, so code inside the
		/// base OnInit cannot read them.
		/// </summary>
		protected override void OnInit(EventArgs e){
			base.OnInit(e);
			InitControls();
		}
	
		/// <summary>
		/// Virtual so a subclass can look up extra controls; an override that skips the base call
		/// leaves every one of these fields null.
		/// </summary>
		protected virtual void InitControls()
		{
			// A key missing from ViewData yields null, which the cast lets through, so the field
			// stays null; an entry of another type throws InvalidCastException here.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
			_lnkBackToManagement = (MVCViewLink)ViewData["lnkBackToManagement"];
			_btnTopCopyButton = (MVCViewButton)ViewData["btnTopCopyButton"];
			_lblName = (MVCViewLabel)ViewData["lblName"];
			_txtName = (MVCViewTextBox)ViewData["txtName"];
			_lblDescription = (MVCViewLabel)ViewData["lblDescription"];
			_txaDescription = (MVCViewTextArea)ViewData["txaDescription"];
			_lblNumberCredits = (MVCViewLabel)ViewData["lblNumberCredits"];
			_nbxNumberCredits = (MvcViewNumericBox)ViewData["nbxNumberCredits"];
			_lblCreditType = (MVCViewLabel)ViewData["lblCreditType"];
			_txtCreditType = (MVCViewTextBox)ViewData["txtCreditType"];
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
			_txtExpirationPeriod = (MVCViewTextBox)ViewData["txtExpirationPeriod"];
			_btnDelete = (MVCViewButton)ViewData["btnDelete"];
			_btnEdit = (MVCViewButton)ViewData["btnEdit"];
			_btnCancel = (MVCViewButton)ViewData["btnCancel"];
			_btnCopy = (MVCViewButton)ViewData["btnCopy"];
			_spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
			_lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
		}
	}
}
