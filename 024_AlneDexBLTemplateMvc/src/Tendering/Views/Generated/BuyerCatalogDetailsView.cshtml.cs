/*
 * Caches four view elements for a page typed on BuyerCatalogDetailsModel. The elements are a form,
 * a main table and two div areas, each read from ViewData under its own key. OnInit calls the base
 * first and then InitControls, so the fields are set only once the page has initialized. The empty
 * BuyerCatalogDetailsView is the concrete page type built on this base.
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
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.ColumnElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase.PersistanceLayer;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Security;
using System.Web.Mvc;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Databases;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Client;
using System.Web.UI;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.Archive.Client.GenericClasses;
using Archive = AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	public abstract class BuyerCatalogDetailsViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogDetailsModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Read from the "tblMainTable" key; the "FrmMainForm" prefix exists only in the field
		/// name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Holds the div stored under "divStepsArea". It is null when the action supplies no such
		/// entry.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divStepsArea;
		/// <summary>
		/// Holds the div stored under "divApprovalArea". It is null when the action supplies no
		/// such entry.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		/// <summary>
		/// Each lookup is independent, so one absent key does not stop the others from being read.
		/// A wrongly typed entry, however, throws and stops the later assignments.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
			// The divs are cast to MVCViewDiv, so the action must store divs under these keys and
			// not some other element type.
			_divStepsArea = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divStepsArea"];
			_divApprovalArea = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divApprovalArea"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BuyerCatalogDetailsView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerCatalogDetailsViewGenerated
	{
	}
}
