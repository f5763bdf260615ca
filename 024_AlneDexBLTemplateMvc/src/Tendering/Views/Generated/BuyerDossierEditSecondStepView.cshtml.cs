/*
 * Binds a page typed on BuyerDossierEditSecondStepModel to a form and a table from ViewData.
 * OnInit lets the base page initialize and then calls InitControls, which casts the
 * "frmBuyerDossierSecondStep" entry to a form and the "tblContainer" entry to a table, storing
 * both in protected fields.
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
	public abstract class BuyerDossierEditSecondStepViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BuyerDossierEditSecondStepModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmBuyerDossierSecondStep;
		/// <summary>
		/// Filled from the "tblContainer" key; the field name does not follow that key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementFull;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// The fields are unset until this call, after the base setup has finished.
			InitControls();
		}

		/// <summary>
		/// ViewData returns null for a missing key, which leaves the field null. A wrong element
		/// type throws InvalidCastException.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmBuyerDossierSecondStep = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmBuyerDossierSecondStep"];
			_tblRenderElementFull = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainer"];
		}
	}
}
