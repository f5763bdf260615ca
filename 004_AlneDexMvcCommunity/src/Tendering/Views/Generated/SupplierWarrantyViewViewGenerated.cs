/*
 * Binds the warranty page for SupplierWarrantyViewModel to a form and a table from ViewData.
 * OnInit lets the base page initialise, then InitControls casts both entries into protected fields
 * read by later stages.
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

    public abstract class SupplierWarrantyViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblWarrantyForm;
            

      protected override void OnInit(EventArgs e)
        {
            // Runs before InitControls so base initialisation completes first.
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // The table field _tblWarrantyForm is filled from the key tblWarranty; the element
           // under that key must be a table or the cast throws InvalidCastException.
           this._tblWarrantyForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblWarranty"];
        }
    }


    #pragma warning restore 1591

}
