/*
 * Binds a view page for QualifiedSuppliersDetailsListModel to a form and a table from ViewData.
 * OnInit runs the base initialisation and then InitControls. InitControls casts the "frmMain" and
 * "tblAuthDataTable" entries into protected fields, which remain null until OnInit has run. It
 * uses the same keys and field names as the QualifiedCntAuthDetailsList view but binds a different
 * model type.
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
	/// Abstract, so only the derived view below is instantiated from it here, and derived code uses
	/// the two fields.
	/// </summary>
	public abstract class QualifiedSuppliersDetailsListViewGenerated : MVCCommonViewPage<QualifiedSuppliersDetailsListModel>
	{
		protected MVCViewForm _frmMain;
		protected MVCViewTable _tblAuthDataTable;

		/// <summary>
		/// The base initialisation comes first, so the control lookup runs after it.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Virtual. An override that does not run this body leaves both fields null. A missing key
		/// yields null, and a wrong type throws InvalidCastException during OnInit.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMain = ((MVCViewForm)(ViewData["frmMain"]));
			this._tblAuthDataTable = ((MVCViewTable)(ViewData["tblAuthDataTable"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Declares nothing and only makes the inherited page concrete.
	/// </summary>
	public class QualifiedSuppliersDetailsListView : Generated.QualifiedSuppliersDetailsListViewGenerated
	{
	}
}
