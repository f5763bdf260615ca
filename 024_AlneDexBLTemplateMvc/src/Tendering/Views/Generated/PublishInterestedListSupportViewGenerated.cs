namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
	#region Using Directives

	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Enums;
	using Fenlalio.CommonLibrary.MvcBase.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	#endregion

	/// <summary>
	/// Class that represents the 'PublishInterestedListSupport' view.
	/// Note: This is an auto-generated class, changes to this code file will be overwritten on regeneration.
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel}" />
	public abstract class PublishInterestedListSupportViewGenerated : MVCCommonViewPage<BuyerDossierWorkAreaModel> {

		#region Controls
		
		/// <summary>
		/// Form.&lt;BR&gt;
		/// ID="frmMainForm".
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// This is the main table that contains also all controls.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTable;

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
			this._frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
			this._frmMainFormTblContainerTable = (MVCViewTable) this.ViewData["tblContainerTable"];
		}

		#endregion
	}
}
