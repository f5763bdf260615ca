/*
 * Caches a form, a table and two div areas for a page typed on BuyerCatalogSummaryModel. OnInit
 * lets the base page initialize first and then calls InitControls, which casts the ViewData
 * entries under "frmMainForm", "tblContainer", "divStepsArea" and "divApprovalArea" into protected
 * fields. BuyerCatalogSummaryView is the empty concrete page type built on this base.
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
	public abstract class BuyerCatalogSummaryViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogSummaryModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Read from "tblContainer", which is not the "tblMainTable" key the details page uses for
		/// its table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainer;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divStepsArea;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// The fields are null until this call completes.
			InitControls();
		}

		/// <summary>
		/// A missing key leaves its field null. A wrongly typed entry throws InvalidCastException
		/// and leaves the later fields unassigned.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_tblContainer = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainer"];
			_divStepsArea = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divStepsArea"];
			_divApprovalArea = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divApprovalArea"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BuyerCatalogSummaryView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerCatalogSummaryViewGenerated
	{
	}
}
