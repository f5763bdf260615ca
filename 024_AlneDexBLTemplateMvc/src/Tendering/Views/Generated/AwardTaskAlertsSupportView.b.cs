/*
 * Abstract AwardEditModel page base that binds the main form and a main content table from
 * ViewData at init time.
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
    public abstract class AwardTaskAlertsSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewForm _frmMainForm;
		
		
		protected MVCViewTable _frmMainFormTblMainContent;
		
        protected override void OnInit(System.EventArgs e) 
        {
            // The base page initializes before the fields are read from ViewData.
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key, not the field name, must match the ViewData entry, here "tblMainContent",
			// while the field adds a form prefix.
			_frmMainFormTblMainContent = (MVCViewTable)ViewData["tblMainContent"];
        }
    }
}
