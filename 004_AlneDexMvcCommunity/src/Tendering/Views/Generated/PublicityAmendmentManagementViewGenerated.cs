/*
 * Exposes the form and main table of the management page for PublicityAmendmentManagementModel as
 * protected fields. The elements are read from ViewData in InitControls, which OnInit calls only
 * after the base page has initialised.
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

    public abstract class PublicityAmendmentManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Called during Init so the fields are filled before the page loads or renders.
            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // An entry stored as null gives a null field; a wrongly typed one throws
           // InvalidCastException.
           this._tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
        }
    }


    #pragma warning restore 1591

}
