/*
 * Abstract page base over BidsAssessmentReportModel that, at init, copies the main form and main
 * table from ViewData into fields.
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
    public abstract class BidsAssessmentReportViewGenerated : MVCCommonViewPage<BidsAssessmentReportModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected override void OnInit(System.EventArgs e) 
        {
            // Base init runs first, and the fields stay null until InitControls assigns them.
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key "tblMainTable" is shared with three other page bases here; a missing entry
			// leaves the field null.
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
