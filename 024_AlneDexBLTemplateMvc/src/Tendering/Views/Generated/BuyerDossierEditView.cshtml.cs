/*
 * Defines two abstract page bases typed on BuyerDossierEditModel. The edit page reads a form, a
 * main table and an approval div from "frmMainForm", "tblMainTable" and "divApprovalArea". The
 * task-alerts page reads a form and a content table from "frmMainForm" and "tblMainContent". Each
 * base runs the base OnInit first and then its own InitControls, which casts the ViewData entries
 * into protected fields. The two empty classes at the end are the concrete page types, one per
 * base.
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
	public abstract class BuyerDossierEditViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Read from "tblMainTable"; the "FrmMainForm" prefix is only part of the field name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Null when the action puts nothing under "divApprovalArea".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		/// <summary>
		/// A missing key gives null. A wrongly typed entry throws and leaves any later fields
		/// unassigned.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
			_divApprovalArea = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divApprovalArea"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	/// <summary>
	/// Shares BuyerDossierEditModel with the edit page. Its table comes from "tblMainContent", not
	/// "tblMainTable", so the action rendering it must supply that key.
	/// </summary>
	public abstract class BuyerDossierEditContinueWithTaskAlertsSupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainContent;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// The base initialization comes first, so the fields are still null during it.
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			// The cast throws InvalidCastException if the "tblMainContent" entry is not an
			// MVCViewTable.
			_frmMainFormTblMainContent = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainContent"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BuyerDossierEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerDossierEditViewGenerated
	{
	}
	public class BuyerDossierEditContinueWithTaskAlertsSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerDossierEditContinueWithTaskAlertsSupportViewGenerated
	{
	}
}
