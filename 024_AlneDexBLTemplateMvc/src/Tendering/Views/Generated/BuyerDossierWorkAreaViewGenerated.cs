namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
	#region Using Directives

	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Enums;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Basic.Controls;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Collection;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Common;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Controls;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Handlers;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace.Views;
	using Fenlalio.CommonLibrary.MvcBase.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	#endregion

	/// <summary>
	/// Class that represents the 'BuyerDossierWorkArea' view.
	/// Note: This is an auto-generated class, changes to this code file will be overwritten on regeneration.
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel}" />
	public abstract class BuyerDossierWorkAreaViewGenerated : MVCCommonViewPage<BuyerDossierWorkAreaModel> {

		#region Controls
		
		/// <summary>
		/// Css needed for IE7.
		/// </summary>
		protected MVCViewLiteral _litCssForIE7;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divToolBarDiv".
		/// </summary>
		protected MVCViewDiv _divToolBarDiv;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divToolBarPlaceHolderDiv".
		/// </summary>
		protected MVCViewDiv _divToolBarPlaceHolderDiv;

		/// <summary>
		/// This is the main wrapper form.&lt;BR&gt;
		/// ID="frmMainForm".
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// This is the main wrapper table that is a container for the page.&lt;BR&gt;
		/// ID="frmMainFormTblContainer".
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainer;

		/// <summary>
		/// This is the main wrapper form.&lt;BR&gt;
		/// ID="frmWidgetsForm".
		/// </summary>
		protected MVCViewForm _frmWidgetsForm;

		/// <summary>
		/// This is the main widget wrapper table that is a container for the page.&lt;BR&gt;
		/// ID="frmWidgetsFormTblTableWidgets".
		/// </summary>
		protected MVCViewTable _frmWidgetsFormTblTableWidgets;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divApprovalArea".
		/// </summary>
		protected MVCViewDiv _divApprovalArea;

		/// <summary>
		/// Modal dialog that shows after successfully submitted external proposal.
		/// </summary>
		protected MVCViewModalDialog _mdboxExternalProposalSubmitedModal;

		#endregion
		
		#region Initialization
		
		/// <summary>
		/// Called when the view has been initialized.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			
			base.OnInit(e);
			
			this.InitControls();
		}
		
		/// <summary>
		/// Initializes all controls from the current model.
		/// </summary>
		protected virtual void InitControls() {
			this._litCssForIE7 = (MVCViewLiteral) this.ViewData["litCssForIE7"];
			this._divToolBarDiv = (MVCViewDiv) this.ViewData["divToolBarDiv"];
			this._divToolBarPlaceHolderDiv = (MVCViewDiv) this.ViewData["divToolBarPlaceHolderDiv"];
			this._frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
			this._frmMainFormTblContainer = (MVCViewTable) this.ViewData["tblContainer"];
			this._frmWidgetsForm = (MVCViewForm) this.ViewData["frmWidgetsForm"];
			this._frmWidgetsFormTblTableWidgets = (MVCViewTable) this.ViewData["tblTableWidgets"];
			this._divApprovalArea = (MVCViewDiv) this.ViewData["divApprovalArea"];
			this._mdboxExternalProposalSubmitedModal = (MVCViewModalDialog) this.ViewData["mdboxExternalProposalSubmitedModal"];
		}

		#endregion
	}
}
