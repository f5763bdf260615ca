/*
 * Abstract base for the blocking policy edit page, typed to BlockingPolicyEditModel. After base
 * initialization, OnInit copies the main form and main table out of ViewData into protected
 * fields.
 */
namespace AlneDex.Mvc.Community.Users.Views.Generated 
{
    using System;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.Views;
		using AlneDex.Mvc.Community.Users.Models;
		
    public abstract class BlockingPolicyEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.BlockingPolicyEditModel>
    {
        protected   MVCViewForm _frmMainForm ;
		protected   MVCViewTable _frmMainFormTblMainTable ;
		protected override void OnInit(EventArgs e) { 

				base.OnInit(e);
				
				InitControls(); 
    
		}
		
		protected virtual void InitControls() { 
				_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
				
				// The field has a frmMainForm prefix, but the key is plain tblMainTable.
				_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
				
		}
	
    }
}
