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
	/// Class that represents the 'BuyerDossierWorkspaceDetail' view.
	/// Note: This is an auto-generated class, changes to this code file will be overwritten on regeneration.
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel}" />
	public abstract class BuyerDossierWorkspaceDetailViewGenerated : MVCCommonViewPage<BuyerDossierWorkspaceDetailModel> {

		#region Controls
		
		/// <summary>
		/// This is scrollbar to manage page scrolling.&lt;BR&gt;
		/// ID="scrScrollBarDetail".
		/// </summary>
		protected MVCViewScript _scrScrollBarDetail;

		/// <summary>
		/// This is the main wrapper form.&lt;BR&gt;
		/// ID="frmMainForm".
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divRenderElement".
		/// </summary>
		protected MVCViewDiv _divRenderElement;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divApprovalArea".
		/// </summary>
		protected MVCViewDiv _divApprovalArea;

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
			this._scrScrollBarDetail = (MVCViewScript) this.ViewData["scrScrollBarDetail"];
			this._frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
			this._divRenderElement = (MVCViewDiv) this.ViewData["divBuyerDossierWorkspaceDetail"];
			this._divApprovalArea = (MVCViewDiv) this.ViewData["divApprovalArea"];
		}

		#endregion
	}
}
