/*
 * Declares three abstract view pages that all use ProcedureRequestOpeningPhasesConfigModel. Each
 * page holds a form and a table that InitControls casts out of ViewData, and OnInit calls
 * InitControls right after the base initialisation. The first page reads its table from
 * "tblContainer". The phase and envelope pages both read "frmMainForm" and "tblContainerTable".
 * Empty concrete subclasses at the end make each page creatable and inherit its fields and order.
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
	/// The table field _tblRenderElement is filled from "tblContainer", which differs from the
	/// "tblContainerTable" key read by the other two pages in this file.
	/// </summary>
	public abstract class ProcedureRequestOpeningPhasesConfigViewGenerated : MVCCommonViewPage<ProcedureRequestOpeningPhasesConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderElement;

		/// <summary>
		/// The base runs first. The fields stay null until this method has finished.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// A key missing from ViewData gives a null field, and an entry of another type throws
		/// InvalidCastException during OnInit. An override that skips this body leaves the fields
		/// unset.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._tblRenderElement = ((MVCViewTable)(ViewData["tblContainer"]));
		}
	}
	/// <summary>
	/// Shares the model type with the page above but reads its table from a different key into a
	/// differently named field.
	/// </summary>
	public abstract class AddPhaseToRequestSupportViewGenerated : MVCCommonViewPage<ProcedureRequestOpeningPhasesConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Looks up the same two keys as AddEnvelopeToPhaseSupportViewGenerated, so ViewData for
		/// either page needs entries under those names.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._frmMainFormTblContainerTable = ((MVCViewTable)(ViewData["tblContainerTable"]));
		}
	}
	/// <summary>
	/// Same fields, keys and initialisation order as AddPhaseToRequestSupportViewGenerated. Only
	/// the class name differs.
	/// </summary>
	public abstract class AddEnvelopeToPhaseSupportViewGenerated : MVCCommonViewPage<ProcedureRequestOpeningPhasesConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// An entry of the wrong type throws InvalidCastException here, and an absent entry only
		/// leaves its field null.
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
	/// The three concrete classes are empty and only make their abstract bases instantiable.
	/// </summary>
	public class ProcedureRequestOpeningPhasesConfigView : Generated.ProcedureRequestOpeningPhasesConfigViewGenerated
	{
	}	
	public class AddPhaseToRequestSupportView : Generated.AddPhaseToRequestSupportViewGenerated
	{
	}	
	public class AddEnvelopeToPhaseSupportView : Generated.AddEnvelopeToPhaseSupportViewGenerated
	{
	}
}
