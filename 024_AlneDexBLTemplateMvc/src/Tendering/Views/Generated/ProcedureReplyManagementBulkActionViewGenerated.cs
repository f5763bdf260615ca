/*
 * Binds a view page for ProcedureReplyManagementBulkActionModel to two controls that were stored
 * in ViewData under fixed keys. OnInit runs the base initialisation and then InitControls, which
 * copies the "frmMainForm" form and the "tblMainTable" table into protected fields. Those fields
 * stay null until OnInit has run, and the concrete view at the end inherits them and this order
 * unchanged.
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
	/// Abstract, so a page is created from a derived class such as the one below, and derived code
	/// reaches the controls through the protected fields instead of looking them up in ViewData
	/// again.
	/// </summary>
	public abstract class ProcedureReplyManagementBulkActionViewGenerated : MVCCommonViewPage<ProcedureReplyManagementBulkActionModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;

		/// <summary>
		/// base.OnInit runs first, so whatever the base page sets up during initialisation is done
		/// before the controls are read.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Virtual, so a derived view can change what it reads. An override that skips this body
		/// leaves both fields null. A missing key gives null, because the ViewData indexer returns
		/// null for absent entries. An entry of another type throws InvalidCastException here,
		/// during OnInit.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._tblMainTable = ((MVCViewTable)(ViewData["tblMainTable"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Declares nothing of its own, so it gives a non-abstract type that keeps the inherited fields
	/// and the OnInit-then-InitControls order.
	/// </summary>
	public class ProcedureReplyManagementBulkActionView : Generated.ProcedureReplyManagementBulkActionViewGenerated
	{
	}
}
