/*
 * Defines three abstract page bases that share BuyerCatalogEditModel but read different sets of
 * ViewData keys. The edit page takes a form, a main table, a label and a step manager. The
 * requirements page takes a form and a buttons div, and the qualified-entity page takes a form and
 * a suppliers table. Each base runs the base OnInit first and then its own InitControls, which
 * casts the entries into protected fields. The three empty classes at the end are the concrete
 * page types, one per base.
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
	public abstract class BuyerCatalogEditViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogEditModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Filled from "tblMainTable"; the prefix is part of the field name only.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Holds the label stored under "lblStepManager", which is a separate entry from the step
		/// manager element itself.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
		/// <summary>
		/// Cast to MVCViewStepManager, so the entry under "stpmStepManager" must be of that type or
		/// initialization throws.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		/// <summary>
		/// Reads four keys in order. A missing key leaves only that field null, while a wrongly
		/// typed entry throws and skips the assignments after it.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
			_lblStepManager = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)ViewData["lblStepManager"];
			_stpmStepManager = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)ViewData["stpmStepManager"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	/// <summary>
	/// Shares BuyerCatalogEditModel with the edit page but reads its own ViewData keys, so the
	/// action rendering it must supply "frmRequirementsForm" and "divUpdateLotReqButtonsDiv".
	/// </summary>
	public abstract class LotRequirementsQuestionSupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogEditModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmRequirementsForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUpdateLotReqButtonsDiv;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// Same order as the edit page: base setup first, then the lookups.
			InitControls();
		}

		protected virtual void InitControls()
		{
			// A missing entry gives null; a wrongly typed entry throws InvalidCastException.
			_frmRequirementsForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmRequirementsForm"];
			_divUpdateLotReqButtonsDiv = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divUpdateLotReqButtonsDiv"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	/// <summary>
	/// Also typed on BuyerCatalogEditModel. It reads the form under "frmSuppliersForm" and the
	/// table under "tblAddSuppliersTable", so its data comes from keys separate from the other two
	/// bases.
	/// </summary>
	public abstract class AddQualifiedEntitySupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerCatalogEditModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSuppliersForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAddSuppliersTable;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		protected virtual void InitControls()
		{
			// A missing entry leaves the field null rather than failing here.
			_frmSuppliersForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmSuppliersForm"];
			_tblAddSuppliersTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblAddSuppliersTable"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	/// <summary>
	/// Concrete page type for BuyerCatalogEditViewGenerated. It adds no members.
	/// </summary>
	public class BuyerCatalogEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerCatalogEditViewGenerated
	{
	}

	public class LotRequirementsQuestionSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.LotRequirementsQuestionSupportViewGenerated
	{
	}

	public class AddQualifiedEntitySupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.AddQualifiedEntitySupportViewGenerated
	{
	}
}
