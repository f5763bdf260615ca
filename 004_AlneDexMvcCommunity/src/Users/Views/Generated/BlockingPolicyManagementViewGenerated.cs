/*
 * Abstract base for the blocking policy management page, typed to BlockingPolicyManagementModel.
 * After base initialization, OnInit copies the main form and main table out of ViewData into
 * fields.
 */
namespace AlneDex.Mvc.Community.Users.Views.Generated 
{
    using System;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.Views;
		using AlneDex.Mvc.Community.Users.Models;
		
    public abstract class BlockingPolicyManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        protected   MVCViewForm _frmMainForm ;
		protected   MVCViewTable _tblMainTable ;
		protected override void OnInit(EventArgs e) { 

				base.OnInit(e);
				
				InitControls(); 
    
		}
		
		/// <summary>
		/// Runs after base.OnInit; since it is virtual, subclasses can override it to bind more
		/// elements.
		/// </summary>
		protected virtual void InitControls() { 
				_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
				
				_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
				
		}
	
    }
}
