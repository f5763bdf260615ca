/*
 * Gives a page typed on BusinessItemLineMapModel direct access to a form and a table that arrive
 * through ViewData. During page initialization OnInit lets the base page finish its own setup and
 * then calls InitControls. InitControls looks up each element by string key, casts it, and stores
 * it in a protected field for the markup and subclasses. The concrete BusinessItemLineMapView adds
 * nothing and only turns the abstract base into a page type that can be instantiated.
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
	public abstract class BusinessItemLineMapViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<BusinessItemLineMapModel>
	{
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Filled from the "tblMainTable" entry; the field name does not match the key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainer;
		
		protected override void OnInit(EventArgs e)
		{
			// The base setup runs first, so the page is fully initialized by the time ViewData is
			// read.
			base.OnInit(e);

			InitControls();
		}

		/// <summary>
		/// Virtual so a subclass can read more ViewData entries or replace these lookups, calling
		/// base.InitControls to keep the two fields set.
		/// </summary>
		protected virtual void InitControls()
		{
			// ViewData returns null for a missing key, which leaves the field null. An entry of
			// another type makes the cast throw InvalidCastException while the page initializes.
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_tblContainer = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BusinessItemLineMapView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BusinessItemLineMapViewGenerated
	{
	}
}
