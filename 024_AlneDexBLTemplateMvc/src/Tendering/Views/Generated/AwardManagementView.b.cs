/*
 * Abstract page base over AwardManagementModel; during init it assigns the form and main table
 * found in ViewData to protected fields.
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
    public abstract class AwardManagementViewGenerated : MVCCommonViewPage<AwardManagementModel> 
    { 
        
        
		protected MVCViewForm _frmMainForm;
		
		
		protected MVCViewTable _tblMainTable;
		
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// A key with no ViewData entry leaves its field null.
        /// </summary>
        protected virtual void InitControls() 
        {
			// Every page base in this namespace except the map view reads the same "frmMainForm"
			// key.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
