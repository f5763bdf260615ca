/*
 * Abstract base for the access recovery page, typed to AccessRecoveryModel. During OnInit it takes
 * four prebuilt view elements out of ViewData by key and stores them in protected fields.
 */
namespace AlneDex.Mvc.Community.Users.Views.Generated 
{
    using System;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.Views;
		using AlneDex.Mvc.Community.Users.Models;
		
    public abstract class AccessRecoveryViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
    {
        protected   MVCViewForm _frmMainForm ;
		protected   MVCViewTable _frmMainFormTblHeaderTable ;
		protected   MVCViewTable _tblMainContent ;
		protected   MVCViewTable _tblBackToLoginContent ;
		protected override void OnInit(EventArgs e) { 

				base.OnInit(e);
				
				InitControls(); 
    
		}
		
		protected virtual void InitControls() { 
				_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
				
				// The field name has a frmMainForm prefix, but the ViewData key is plain
				// tblHeaderTable.
				_frmMainFormTblHeaderTable = (MVCViewTable)ViewData["tblHeaderTable"];
				
				_tblMainContent = (MVCViewTable)ViewData["tblMainContent"];
				
				_tblBackToLoginContent = (MVCViewTable)ViewData["tblBackToLoginContent"];
				
		}
	
    }
}
