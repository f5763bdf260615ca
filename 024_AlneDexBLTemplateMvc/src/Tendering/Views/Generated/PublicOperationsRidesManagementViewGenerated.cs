/*
 * Binds a view page for PublicOperationsRidesManagementModel to a form and a main table from
 * ViewData. OnInit first runs the base page and then InitControls, which casts the "frmMainForm"
 * and "tblMainTable" entries into protected fields. Until OnInit has run, both fields are null.
 * The empty concrete view at the end inherits them.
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
	/// Abstract, so pages come from the derived class. Derived code reads the controls through
	/// these fields.
	/// </summary>
	public abstract class PublicOperationsRidesManagementViewGenerated : MVCCommonViewPage<PublicOperationsRidesManagementModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;

		/// <summary>
		/// The base initialisation completes before the controls are looked up.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Virtual. An override that skips this body leaves both fields null. A key absent from
		/// ViewData yields null, and an entry of another type throws InvalidCastException during
		/// OnInit.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			// The literal key, not the field name, decides which ViewData entry is read.
			this._tblMainTable = ((MVCViewTable)(ViewData["tblMainTable"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Adds nothing beyond making the inherited page concrete.
	/// </summary>
	public class PublicOperationsRidesManagementView : Generated.PublicOperationsRidesManagementViewGenerated
	{
	}
}
