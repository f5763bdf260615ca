/*
 * Declares three page bases on OpportunityDetailModel, each binding a form and one table from
 * ViewData into protected fields. Every OnInit calls the base page first and then InitControls, so
 * the fields are set before later stages use them. The detail page reads its table from
 * tblContainer, while the payment-details and non-compliance support pages both read theirs from
 * tblContainerTable, so the two support pages expect the same entry name for different fields.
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

    public abstract class OpportunityDetailViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainer;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Called after base.OnInit returns, so the base page is initialised before ViewData is
            // read.
            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           this._tblContainer = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainer"];
        }
    }

    /// <summary>
    /// Typed to the same model as the detail page, so it accepts the same model object.
    /// </summary>
    public abstract class PaymentDetailsViewForOppDetailSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderPaymentDetailsElement;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // Reads tblContainerTable, not tblContainer as the detail page does; an entry of
           // another type throws InvalidCastException here.
           this._tblRenderPaymentDetailsElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainerTable"];
        }
    }

    public abstract class ViewNonComplianceSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // Same key as the payment-details support page; whichever table is stored under
           // tblContainerTable for this request is the one bound.
           this._tblRenderElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainerTable"];
        }
    }


    #pragma warning restore 1591

}
