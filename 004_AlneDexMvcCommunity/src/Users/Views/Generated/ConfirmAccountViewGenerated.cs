/*
 * Abstract base for the confirm account page, typed to ConfirmAccountModel. It binds no controls;
 * InitControls, called from OnInit after base initialization, is an empty virtual hook for
 * subclasses.
 */
namespace AlneDex.Mvc.Community.Users.Views.Generated 
{
    using System;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.Views;
		using AlneDex.Mvc.Community.Users.Models;
		
    public abstract class ConfirmAccountViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.ConfirmAccountModel>
    {
        protected override void OnInit(EventArgs e) { 

				base.OnInit(e);
				
				InitControls(); 
    
		}
		
		protected virtual void InitControls() { 
				
		}
	
    }
}
