/*
 * Gives the edit page for PublicityAmendmentEditModel typed access to its form and table. Both
 * arrive in ViewData; OnInit calls the base page first and then InitControls assigns them to
 * protected fields.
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

    public abstract class PublicityAmendmentEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblTable;
            

      protected override void OnInit(EventArgs e)
        {
            // Base initialisation completes before ViewData is read, so the fields are set only
            // after the base page is ready.
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // Reads tblTable, the same key the display page uses; a null entry leaves the field
           // null.
           this._frmMainFormTblTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblTable"];
        }
    }


    #pragma warning restore 1591

}
