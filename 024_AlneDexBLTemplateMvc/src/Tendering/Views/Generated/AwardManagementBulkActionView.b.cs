/*
 * Abstract page base over AwardManagementBulkActionModel that loads the main form and main table
 * from ViewData when the page initializes.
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
    public abstract class AwardManagementBulkActionViewGenerated : MVCCommonViewPage<AwardManagementBulkActionModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected override void OnInit(System.EventArgs e) 
        {
            // Calling base.OnInit before InitControls keeps the base page's own init ahead of the
            // field lookup.
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Uses the key "tblMainTable", which the award edit and award management page bases
			// also read.
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
