/*
 * Exposes the contract documents form and one of its divs to a page typed on
 * BuyerCatalogDocumentsModel. OnInit lets the base page initialize first and then runs
 * InitControls, which casts the "frmContractDocuments" and "divContractDocumentsField" ViewData
 * entries into protected fields. BuyerCatalogDocumentsView is the concrete, member-free page type
 * built on this base.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Security;
using System.Web.Mvc;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Services;
using System.Web.UI;
using Archive = AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	public abstract class BuyerCatalogDocumentsViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogDocumentsModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmContractDocuments;
		/// <summary>
		/// The field name carries the form name as a prefix, but the ViewData key is just
		/// "divContractDocumentsField".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmContractDocumentsDivContractDocumentsField;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// The fields are assigned only here, after base.OnInit has returned.
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmContractDocuments = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmContractDocuments"];
			// ViewData returns null for a missing key, which leaves the field null. A non-div
			// entry makes the cast throw InvalidCastException.
			_frmContractDocumentsDivContractDocumentsField = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divContractDocumentsField"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BuyerCatalogDocumentsView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerCatalogDocumentsViewGenerated
	{
	}
}
