/*
 * Binds a configuration page typed to OpportunitiesWidgetConfigurationModel to the form and table
 * elements that arrive in ViewData. OnInit lets the base page initialise first and then calls
 * InitControls, which casts each entry into a protected field for later page stages to use.
 * RedirectSupportViewSupportViewGenerated shares the model but binds nothing.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonBusiness.MultiLang;
using AlneDex.Mvc.Community.Tendering.Models;
using TranslatorMVC;
using AlneDex.Mvc.Community.Tendering.Utility;
using AlneDex.Common.Services.Contracts.Generated;
using AlneDex.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
    #pragma warning disable 1591

    public abstract class OpportunitiesWidgetConfigurationViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmmainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblMainForm;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           // Each cast takes whatever ViewData holds under the key: a null entry leaves the field
           // null, while an object of another type throws InvalidCastException during OnInit.
           this._frmmainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmmainForm"];
           this._tbltblMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tbltblMainForm"];
        }
    }

    public abstract class RedirectSupportViewSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {

       protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Binds nothing; an override can add bindings without calling it.
        /// </summary>
        protected virtual void InitControls()
        {
        }
    }


    #pragma warning restore 1591

}
