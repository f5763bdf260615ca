/*
 * Binds the bulk-action page for recognized certificates, typed to
 * RecognizedCertificateManagementBulkActionModel, to a form and a table held in ViewData. OnInit
 * calls base initialisation first and then InitControls, which casts both entries into protected
 * fields.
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
	public abstract class RecognizedCertificateManagementBulkActionViewGenerated : MVCCommonViewPage<RecognizedCertificateManagementBulkActionModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;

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
			// InitControls is virtual, so an override that drops the base call leaves these two
			// fields null; a wrongly typed entry throws InvalidCastException.
			_frmMainForm        = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable       = (MVCViewTable)ViewData["tblMainTable"];
		}

	}

}
