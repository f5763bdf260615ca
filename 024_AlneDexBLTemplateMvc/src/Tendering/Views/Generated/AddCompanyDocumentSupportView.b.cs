/*
 * Abstract page base over AwardEditModel that, at page init, copies three view elements from
 * ViewData into protected fields for derived views to use.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class AddCompanyDocumentSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewDiv _frmMainFormDivButtons;
        protected override void OnInit(System.EventArgs e) 
        {
            // The base init runs first and InitControls second, so the fields are filled before
            // any later stage of the page reads them.
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The field name and the ViewData key differ: this reads "tblContainerTable", and an
			// entry of another type throws InvalidCastException.
			_tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
			_frmMainFormDivButtons = (MVCViewDiv)ViewData["divButtons"];
        }
    }
}
