/*
 * Abstract AwardEditModel page base that, at init, reads the main form and a modal content table
 * out of ViewData into fields.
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
    public abstract class NoFinishedEAuctionSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewForm _frmMainForm;
		
		
		protected MVCViewTable _frmMainFormTblmodalContentTable;
		
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// A missing key leaves its field null, and an entry of the wrong type throws
        /// InvalidCastException during init.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The lookup key is "tblmodalContentTable", while the field name adds a form prefix.
			_frmMainFormTblmodalContentTable = (MVCViewTable)ViewData["tblmodalContentTable"];
        }
    }
}
