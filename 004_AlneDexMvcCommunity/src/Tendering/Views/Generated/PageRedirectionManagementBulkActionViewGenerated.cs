/*
 * Binds a bulk-action page typed to PageRedirectionManagementBulkActionModel to its form and main
 * table from ViewData. OnInit lets the base page initialise, then InitControls casts both entries
 * into protected fields that subclasses use afterwards.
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

    public abstract class PageRedirectionManagementBulkActionViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Overridable; an override that does not call this base leaves both fields null.
        /// </summary>
        protected virtual void InitControls()
        {
           // Keys frmMainForm and tblMainTable must hold a form and a table; another element type
           // throws InvalidCastException.
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           this._tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
        }
    }


    #pragma warning restore 1591

}
