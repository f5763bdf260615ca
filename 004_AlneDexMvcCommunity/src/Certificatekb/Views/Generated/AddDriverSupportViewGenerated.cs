/*
 * Binds the add-driver page to control objects that are placed in ViewData under string keys.
 * OnInit first runs the base page initialisation and then InitControls, which casts each ViewData
 * entry into a protected field. Derived views then render from these fields: the form, the title,
 * the name and location text boxes, the manual-password check box, the OS select and the two
 * buttons.
 */
using System;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Views;
using AlneDex.Mvc.Community.Certificatekb.Controllers;


namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	/// <summary>
	/// Shares its model type, RecognizedCertificateGenericDataEditModel, with
	/// ImportCertificateDataSupportViewGenerated, while the controls it expects differ.
	/// </summary>
	public abstract class AddDriverSupportViewGenerated : MVCCommonViewPage<RecognizedCertificateGenericDataEditModel>
	{
		/// <summary>
		/// Every field stays null until OnInit has run, so code that reads them earlier sees null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnTitle;
		protected MVCViewLabel _lblDriverName;
		protected MVCViewTextBox _txtDriverName;
		protected MVCViewLabel _lblDriverLocation;
		protected MVCViewTextBox _txtDriverLocation;
		protected MVCViewLabel _lblDriverManualPassword;
		protected MVCViewCheckBox _chkDriverManualPassword;
		protected MVCViewLabel _lblDriverOSText;
		protected MVCViewSelect _selDriverOS;
		protected MVCViewButton _btnAddButton;
		protected MVCViewButton _btnCancelButton;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Template for init controls from dictionary
		/// </summary>
		protected virtual void InitControls()
		{
			// Each key is the field name without its underscore; a missing or null entry leaves
			// the field null, and an entry of another type throws InvalidCastException.
			_frmMainForm                = (MVCViewForm)ViewData["frmMainForm"];
			_spnTitle                   = (MVCViewSpan)ViewData["spnTitle"];
			_lblDriverName              = (MVCViewLabel)ViewData["lblDriverName"];
			_txtDriverName              = (MVCViewTextBox)ViewData["txtDriverName"];
			_lblDriverLocation          = (MVCViewLabel)ViewData["lblDriverLocation"];
			_txtDriverLocation          = (MVCViewTextBox)ViewData["txtDriverLocation"];
			_lblDriverManualPassword    = (MVCViewLabel)ViewData["lblDriverManualPassword"];
			_chkDriverManualPassword    = (MVCViewCheckBox)ViewData["chkDriverManualPassword"];
			_lblDriverOSText            = (MVCViewLabel)ViewData["lblDriverOSText"];
			_selDriverOS                = (MVCViewSelect)ViewData["selDriverOS"];
			_btnAddButton               = (MVCViewButton)ViewData["btnAddButton"];
			_btnCancelButton            = (MVCViewButton)ViewData["btnCancelButton"];
		}

	}

}
