/*
 * Abstract view page over a rule-edit model. During page Init it takes a form and a field set out
 * of ViewData and stores them in protected fields for subclasses and markup.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;

	public abstract class AddRuleParameterSupportViewGenerated : MVCCommonViewPage<TSARuleEditModel>
	{
		protected MVCViewForm _frmARPForm;
		protected MVCViewFieldSet _fdsARPFSP2Gen;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			// Each explicit cast throws if ViewData holds an object of another type under the key.
			_frmARPForm = (MVCViewForm)ViewData["frmARPForm"];			
			// Reads the key "fdsARPFS", which is not the same text as the field's name.
			_fdsARPFSP2Gen = (MVCViewFieldSet)ViewData["fdsARPFS"];			
		}
	}
}
