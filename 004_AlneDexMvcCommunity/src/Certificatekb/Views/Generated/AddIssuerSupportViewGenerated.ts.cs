#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	using System;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Translator;
    using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	using AlneDex.Mvc.Community.Certificatekb.Controllers;

	public abstract class AddIssuerSupportViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnTitle;
		protected MVCViewLabel _lblIssuer;
		protected MVCViewTextBox _txtIssuer;
		protected MVCViewLabel _lblIssuerCertificate;
		protected MVCViewFile _flIssuerCertificateValue;
		protected MVCViewButton _btnAddButton;
		protected MVCViewButton _btnCancelButton;
		protected MVCViewDiv _divHiddenElements;
		
		/// <summary>
		/// Runs the base initialisation before InitControls, so the fields are set only after base
		/// OnInit has returned.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			// Each cast is a reference cast: an entry of another element type throws
			// InvalidCastException, and a null entry leaves the field null.
			this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			this._spnTitle = (MVCViewSpan)ViewData["spnTitle"];
			this._lblIssuer = (MVCViewLabel)ViewData["lblIssuer"];
			this._txtIssuer = (MVCViewTextBox)ViewData["txtIssuer"];
			this._lblIssuerCertificate = (MVCViewLabel)ViewData["lblIssuerCertificate"];
			this._flIssuerCertificateValue = (MVCViewFile)ViewData["flIssuerCertificateValue"];
			this._btnAddButton = (MVCViewButton)ViewData["btnAddButton"];
			this._btnCancelButton = (MVCViewButton)ViewData["btnCancelButton"];
			this._divHiddenElements = (MVCViewDiv)ViewData["divHiddenElements"];
			
		}

	}
}
#pragma warning restore 1591
