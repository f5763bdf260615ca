/*
 * Binds the recognized certificate management page, typed to RecognizedCertificateManagementModel,
 * to the same two ViewData controls as the bulk-action view, a form and a table. OnInit runs base
 * initialisation and then InitControls to fill the protected fields.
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
	public abstract class RecognizedCertificateManagementViewGenerated : MVCCommonViewPage<RecognizedCertificateManagementModel>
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
			// Both fields are null before OnInit and stay null when their keys are absent; an
			// entry of another type throws InvalidCastException.
			_frmMainForm        = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable       = (MVCViewTable)ViewData["tblMainTable"];
		}

	}

}
