namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcDescriptors;
	using Fenlalio.CommonLibrary.MetaModels.MVC.ViewsMetaModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.RestClients;
	using AlneDex.BLTemplate.MetaModels.Tendering.ViewsMetaModel;
	using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("FENLALIO CL DynamicMvcDescriptors Backend Generator", "5.3.0.0")]
	public abstract class ContractCompanySelectionViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel> {
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			this.InitControls();
		}
		
		protected virtual void InitControls() {
			this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)((System.Web.Mvc.ViewDataDictionary)this.ViewData)["frmMainForm"]);
			this._frmMainFormTblContainerTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)((System.Web.Mvc.ViewDataDictionary)this.ViewData)["tblContainerTable"]);
		}
	}
}
