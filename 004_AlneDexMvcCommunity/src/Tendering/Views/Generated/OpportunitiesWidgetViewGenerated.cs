/*
 * Binds a widget page typed to OpportunitiesWidgetModel to three elements taken from ViewData: a
 * form, a title span and a div. OnInit completes the base initialisation and then calls
 * InitControls, which casts each entry into a protected field.
 * RedirectSupportViewWidgetSupportViewGenerated uses the same model and the same OnInit order but
 * binds nothing.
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

    public abstract class OpportunitiesWidgetViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmmainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnTitle;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divscrollingDiv;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmmainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmmainForm"];
           this._spnspnTitle = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)ViewData["spnspnTitle"];
           // This field is filled from the entry named divscollingDiv, so whatever fills ViewData
           // must store the div under that exact key.
           this._divscrollingDiv = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divscollingDiv"];
        }
    }

    public abstract class RedirectSupportViewWidgetSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetModel>
    {

       protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Binds nothing; a subclass override may add bindings without calling this base.
        /// </summary>
        protected virtual void InitControls()
        {
        }
    }


    #pragma warning restore 1591

}
