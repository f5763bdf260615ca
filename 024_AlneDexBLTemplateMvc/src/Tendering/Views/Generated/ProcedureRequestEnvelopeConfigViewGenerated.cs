/*
 * Declares three abstract view pages that share ProcedureRequestEnvelopeConfigModel. Each page has
 * a form field and a table field that it fills from ViewData in InitControls, which OnInit calls
 * after the base initialisation. The first page reads its table from "tblContainer". The other two
 * both read "frmMainForm" and "tblContainerTable", so they expect the same keys. Three empty
 * concrete classes at the end make each page instantiable with its fields and call order
 * inherited.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.AJAX;
using Fenlalio.CommonLibrary.MvcLib.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controls.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controls.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Filters.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Identification;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Binding;
using Fenlalio.CommonLibrary.MvcLib.Models.Components;
using Fenlalio.CommonLibrary.MvcLib.Models.Html;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.EventHandler;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CollectionSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels.Base;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	/// <summary>
	/// Its table field is named _tblRenderElement, but it is filled from the key "tblContainer",
	/// not "tblContainerTable" as in the two pages below.
	/// </summary>
	public abstract class ProcedureRequestEnvelopeConfigViewGenerated : MVCCommonViewPage<ProcedureRequestEnvelopeConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderElement;

		/// <summary>
		/// The base page initialises before the fields are read. Until then both fields are null.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// A missing key leaves a field null, and an entry of another type throws
		/// InvalidCastException during OnInit. An override that skips this body leaves both fields
		/// null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._tblRenderElement = ((MVCViewTable)(ViewData["tblContainer"]));
		}
	}
	/// <summary>
	/// Same model type as the page above, but this page reads the table from "tblContainerTable"
	/// into a field with a different name.
	/// </summary>
	public abstract class RequestEnvelopeContentEditSupportViewGenerated : MVCCommonViewPage<ProcedureRequestEnvelopeConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Reads the same two keys as AddEnvelopeToRequestSupportViewGenerated, so both pages need
		/// entries under "frmMainForm" and "tblContainerTable".
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._frmMainFormTblContainerTable = ((MVCViewTable)(ViewData["tblContainerTable"]));
		}
	}
	/// <summary>
	/// Identical in fields, keys and order to RequestEnvelopeContentEditSupportViewGenerated. Only
	/// the class differs.
	/// </summary>
	public abstract class AddEnvelopeToRequestSupportViewGenerated : MVCCommonViewPage<ProcedureRequestEnvelopeConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// A wrong entry type throws InvalidCastException here, and a missing key leaves the field
		/// null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._frmMainFormTblContainerTable = ((MVCViewTable)(ViewData["tblContainerTable"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Each of the three concrete classes is empty and only turns its abstract base into a
	/// creatable page.
	/// </summary>
	public class ProcedureRequestEnvelopeConfigView : Generated.ProcedureRequestEnvelopeConfigViewGenerated
	{
	}	
	public class RequestEnvelopeContentEditSupportView : Generated.RequestEnvelopeContentEditSupportViewGenerated
	{
	}	
	public class AddEnvelopeToRequestSupportView : Generated.AddEnvelopeToRequestSupportViewGenerated
	{
	}
}
