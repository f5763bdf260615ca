/*
 * Abstract AwardEditModel page base that fills the main form and container table fields from
 * ViewData when the page initializes.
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
    public abstract class ReplyAnalysisNonCompliancesSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected override void OnInit(System.EventArgs e) 
        {
            // base.OnInit runs first, so the base page's init work is done before InitControls
            // runs.
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Shares the "tblContainerTable" key with the other container-table page bases here.
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
