/*
 * Binds the certificate data import page to controls placed in ViewData: a form, a title span, an
 * import label and text box, add and cancel buttons, and a div for hidden elements. OnInit runs
 * base initialisation, then InitControls casts each entry into a protected field that derived
 * views read when rendering.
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
	public abstract class ImportCertificateDataSupportViewGenerated : MVCCommonViewPage<RecognizedCertificateGenericDataEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnTitle;
		protected MVCViewLabel _lblImportData;
		protected MVCViewTextBox _txtImportData;
		protected MVCViewButton _btnAddButton;
		protected MVCViewButton _btnCancelButton;
		/// <summary>
		/// Every field is null until OnInit has called InitControls.
		/// </summary>
		protected MVCViewDiv _divHiddenElements;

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
			// Keys match the field names minus the underscore; an entry of the wrong type throws
			// InvalidCastException, and a missing one leaves the field null.
			_frmMainForm    = (MVCViewForm)ViewData["frmMainForm"];
			_spnTitle       = (MVCViewSpan)ViewData["spnTitle"];
			_lblImportData  = (MVCViewLabel)ViewData["lblImportData"];
			_txtImportData  = (MVCViewTextBox)ViewData["txtImportData"];
			_btnAddButton   = (MVCViewButton)ViewData["btnAddButton"];
			_btnCancelButton = (MVCViewButton)ViewData["btnCancelButton"];
			_divHiddenElements = (MVCViewDiv)ViewData["divHiddenElements"];
		}

	}

}
