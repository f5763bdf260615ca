/*
 * Defines three abstract page bases that all use BuyerDossierEditFirstStepModel. The first-step
 * page reads its form and table from "frmBuyerDossierFirstStep" and
 * "tblBuyerDossierFirstStepTable". The company-selection and dossier-selection bases have the same
 * shape and read the same keys, "frmMainForm" and "tblContainerTable". Each base runs the base
 * OnInit before its own InitControls, which casts the ViewData entries into protected fields. The
 * three empty classes at the end are the concrete page types, one per base.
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
	public abstract class BuyerDossierEditFirstStepViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditFirstStepModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmBuyerDossierFirstStep;
		/// <summary>
		/// Read from "tblBuyerDossierFirstStepTable"; the "Container" ending exists only in the
		/// field name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBuyerDossierFirstStepTableContainer;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// The fields are assigned here, after base initialization, and stay null before it.
			InitControls();
		}

		protected virtual void InitControls()
		{
			// A missing key leaves the field null. An entry of another type throws
			// InvalidCastException during initialization.
			_frmBuyerDossierFirstStep = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmBuyerDossierFirstStep"];
			_tblBuyerDossierFirstStepTableContainer = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblBuyerDossierFirstStepTable"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	/// <summary>
	/// Typed on the same model as the first-step page, but it reads the generic "frmMainForm" and
	/// "tblContainerTable" keys.
	/// </summary>
	public abstract class SelectCompaniesSupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditFirstStepModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		protected virtual void InitControls()
		{
			// ViewData returns null for a missing key, so both fields are null if the action did
			// not supply them.
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblContainerTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainerTable"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	#region Script Models Namespace Usings
	#endregion Script Models Namespace Usings
	/// <summary>
	/// Has the same fields and keys as the company-selection base. The two pages differ only in
	/// their type, so the ViewData given to either must hold the same two entries.
	/// </summary>
	public abstract class SelectBuyerDossierSupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditFirstStepModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitControls();
		}

		/// <summary>
		/// Virtual, so a subclass can extend the lookups. A wrongly typed entry throws at its cast.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblContainerTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainerTable"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	/// <summary>
	/// Concrete page type for the first-step base. It adds no members.
	/// </summary>
	public class BuyerDossierEditFirstStepView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerDossierEditFirstStepViewGenerated
	{
	}

	public class SelectCompaniesSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectCompaniesSupportViewGenerated
	{
	}

	public class SelectBuyerDossierSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectBuyerDossierSupportViewGenerated
	{
	}
}
