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
	/// Class that represents the 'SelectRecipientDocumentsInterestedSupport' view.
	/// Note: This is an auto-generated class, changes to this code file will be overwritten on regeneration.
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel}" />
	public abstract class SelectRecipientDocumentsInterestedSupportViewGenerated : MVCCommonViewPage<BuyerDossierWorkAreaModel> {

		#region Controls
		
		/// <summary>
		/// Form.&lt;BR&gt;
		/// ID="frmMainForm".
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Content Div.&lt;BR&gt;
		/// ID="divdivSelectedRecipients".
		/// </summary>
		protected MVCViewDiv _divdivSelectedRecipients;

		protected MVCViewDiv _divdivSeparator3;

		/// <summary>
		/// Content Div.&lt;BR&gt;
		/// ID="divdivGrid".
		/// </summary>
		protected MVCViewDiv _divdivGrid;

		/// <summary>
		/// Content Div.&lt;BR&gt;
		/// ID="divdivButtons".
		/// </summary>
		protected MVCViewDiv _divdivButtons;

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
			this._divdivSelectedRecipients = (MVCViewDiv) this.ViewData["divdivSelectedRecipients"];
			this._divdivSeparator3 = (MVCViewDiv) this.ViewData["divdivSeparator3"];
			this._divdivGrid = (MVCViewDiv) this.ViewData["divdivGrid"];
			this._divdivButtons = (MVCViewDiv) this.ViewData["divdivButtons"];
		}

		#endregion
	}
}
