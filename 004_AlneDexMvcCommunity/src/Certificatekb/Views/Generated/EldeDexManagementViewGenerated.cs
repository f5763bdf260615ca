/*
 * Binds the EldeDex management page, typed to EldeDexManagementModel, to a form and a table that
 * arrive in ViewData. OnInit runs base initialisation and then InitControls, which casts the two
 * entries into protected fields for derived views.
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
	public abstract class EldeDexManagementViewGenerated : MVCCommonViewPage<EldeDexManagementModel>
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
			// A missing key leaves a field null, and an entry of another type throws
			// InvalidCastException during OnInit.
			_frmMainForm        = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable       = (MVCViewTable)ViewData["tblMainTable"];
		}

	}

}
