/*
 * Binds the detail page for PageRedirectionDetailModel to its form and a table held in ViewData.
 * OnInit calls the base page first, then InitControls casts the two entries into protected fields
 * for use in later stages.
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

    public abstract class PageRedirectionDetailViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionDetailModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblTable;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Virtual, so an override must call this base to keep both fields set.
        /// </summary>
        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // The table is read from tblTable even though its field is named _frmMainFormTblTable;
           // a wrongly typed entry throws InvalidCastException.
           this._frmMainFormTblTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblTable"];
        }
    }


    #pragma warning restore 1591

}
