/*
 * Binds a CategorizationEditModel view page to two view elements placed in ViewData: the main form
 * and its container div. OnInit first runs the base page initialization, then InitControls reads
 * both entries by string key and casts them into protected fields, so later stages of the page can
 * use them without looking them up again.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.CommandLines;
using Fenlalio.CommonLibrary.MvcLib.CommandLines.Results;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.Logger;
using Fenlalio.CommonLibrary.MvcLib.ServiceFactory;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Extension;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
// Users can specify their own using statements manually here which will NOT get overwritten:


namespace AlneDex.CommonBusiness.Mvc.Categories.Views.Generated
{
    /// <summary>
    /// Class representing the auto-generated ASP.Net view page meant for customizing manually.
    /// </summary>
	public abstract class CategorizationEditViewGenerated : MVCCommonViewPage<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _frmMainFormDivContainer;
	
		protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitControls is virtual, so an override that does not call this version leaves both
            // fields unset.
            InitControls();
        }

        protected virtual void InitControls()
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The div must be stored under "divContainer"; a missing key yields null here rather
			// than an exception.
			_frmMainFormDivContainer = (MVCViewDiv)ViewData["divContainer"];
        }
	}
}
