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
	/// Class that represents the 'BuyerDossierWorkspace' view.
	/// Note: This is an auto-generated class, changes to this code file will be overwritten on regeneration.
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel}" />
	public abstract class BuyerDossierWorkspaceViewGenerated : MVCCommonViewPage<BuyerDossierWorkspaceModel> {

		#region Controls
		
		/// <summary>
		/// This is script which is used to set the initial scroll from the session .
		/// </summary>
		protected MVCViewScript _scrScrollBarForListSetNewDefaultScroll;

		/// <summary>
		/// This is scrollbar to manage page scrolling.&lt;BR&gt;
		/// ID="scrScrollBarForList".
		/// </summary>
		protected MVCViewScript _scrScrollBarForList;

		/// <summary>
		/// This is script needed for preserving the height of the List div.&lt;BR&gt;
		/// ID="scrScrollBarForListResize".
		/// </summary>
		protected MVCViewScript _scrScrollBarForListResize;

		/// <summary>
		/// This is script which is used to resize element inside buyer dossier list.&lt;BR&gt;
		/// ID="scrScrollBarForListResizeElement".
		/// </summary>
		protected MVCViewScript _scrScrollBarForListResizeElement;

		/// <summary>
		/// This is script which is used for hide/show search.&lt;BR&gt;
		/// ID="scrScrollBarForListHideShowSearch".
		/// </summary>
		protected MVCViewScript _scrScrollBarForListHideShowSearch;

		/// <summary>
		/// This is script which is used for hide/show search.&lt;BR&gt;
		/// ID="scrScrollBarForListBlockNoneDisplay".
		/// </summary>
		protected MVCViewScript _scrScrollBarForListBlockNoneDisplay;

		/// <summary>
		/// This is script which is used for raising the event on some action like Hide/Show search dialog.&lt;BR&gt;
		/// ID="scrScrollBarForListOnActions".
		/// </summary>
		protected MVCViewScript _scrScrollBarForListOnActions;

		/// <summary>
		/// Elements container.&lt;BR&gt;
		/// ID="divHeaderPanelDiv".
		/// </summary>
		protected MVCViewDiv _divHeaderPanelDiv;

		/// <summary>
		/// Search wrapper.&lt;BR&gt;
		/// ID="divSearchDivWrapper".
		/// </summary>
		protected MVCViewDiv _divSearchDivWrapper;

		/// <summary>
		/// Filter Dossier div.&lt;BR&gt;
		/// ID="divFilterDossierDiv".
		/// </summary>
		protected MVCViewDiv _divFilterDossierDiv;

		/// <summary>
		/// Advanced search form.&lt;BR&gt;
		/// ID="frmAdvancedSearchForm".
		/// </summary>
		protected MVCViewForm _frmAdvancedSearchForm;

		/// <summary>
		/// Separator to divide search section and the rest of the page.&lt;BR&gt;
		/// ID="divSeparator".
		/// </summary>
		protected MVCViewDiv _divSeparator;

		/// <summary>
		/// Advanced search form div.&lt;BR&gt;
		/// ID="divAdvancedSearchDiv".
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchDiv;

		/// <summary>
		/// Advanced search form actions.&lt;BR&gt;
		/// ID="divAdvancedSearchActionsDiv".
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchActionsDiv;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divBuyerDossierFilterAndOrderingDiv".
		/// </summary>
		protected MVCViewDiv _divBuyerDossierFilterAndOrderingDiv;

		protected MVCViewDiv _divAlertWidgetDiv;

		/// <summary>
		/// Container div that holds Buyer Dossier List.&lt;BR&gt;
		/// ID="divBuyerDossierListDiv".
		/// </summary>
		protected MVCViewDiv _divBuyerDossierListDiv;

		/// <summary>
		/// Buyer dossier actions and paging div.&lt;BR&gt;
		/// ID="divBuyerDossierActionsAndPagingDiv".
		/// </summary>
		protected MVCViewDiv _divBuyerDossierActionsAndPagingDiv;

		/// <summary>
		/// Filter form that wraps filter combo for Status and Phase.&lt;BR&gt;
		/// ID="frmBuyerDossierDetailForm".
		/// </summary>
		protected MVCViewForm _frmBuyerDossierDetailForm;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divBuyerDossierDetailWrapper".
		/// </summary>
		protected MVCViewDiv _divBuyerDossierDetailWrapper;

		/// <summary>
		/// Container Div.&lt;BR&gt;
		/// ID="divBuyerDossierNothingSelected".
		/// </summary>
		protected MVCViewDiv _divBuyerDossierNothingSelected;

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
			this._scrScrollBarForListSetNewDefaultScroll = (MVCViewScript) this.ViewData["scrScrollBarForListSetNewDefaultScroll"];
			this._scrScrollBarForList = (MVCViewScript) this.ViewData["scrScrollBarForList"];
			this._scrScrollBarForListResize = (MVCViewScript) this.ViewData["scrScrollBarForListResize"];
			this._scrScrollBarForListResizeElement = (MVCViewScript) this.ViewData["scrScrollBarForListResizeElement"];
			this._scrScrollBarForListHideShowSearch = (MVCViewScript) this.ViewData["scrScrollBarForListHideShowSearch"];
			this._scrScrollBarForListBlockNoneDisplay = (MVCViewScript) this.ViewData["scrScrollBarForListBlockNoneDisplay"];
			this._scrScrollBarForListOnActions = (MVCViewScript) this.ViewData["scrScrollBarForListOnActions"];
			this._divHeaderPanelDiv = (MVCViewDiv) this.ViewData["divHeaderPanelDiv"];
			this._divSearchDivWrapper = (MVCViewDiv) this.ViewData["divSearchDivWrapper"];
			this._divFilterDossierDiv = (MVCViewDiv) this.ViewData["divFilterDossierDiv"];
			this._frmAdvancedSearchForm = (MVCViewForm) this.ViewData["frmAdvancedSearchForm"];
			this._divSeparator = (MVCViewDiv) this.ViewData["divSeparator"];
			this._divAdvancedSearchDiv = (MVCViewDiv) this.ViewData["divAdvancedSearchDiv"];
			this._divAdvancedSearchActionsDiv = (MVCViewDiv) this.ViewData["divAdvancedSearchActionsDiv"];
			this._divBuyerDossierFilterAndOrderingDiv = (MVCViewDiv) this.ViewData["divBuyerDossierFilterAndOrderingDiv"];
			this._divAlertWidgetDiv = (MVCViewDiv) this.ViewData["divAlertWidgetDiv"];
			this._divBuyerDossierListDiv = (MVCViewDiv) this.ViewData["divBuyerDossierListDiv"];
			this._divBuyerDossierActionsAndPagingDiv = (MVCViewDiv) this.ViewData["divBuyerDossierActionsAndPagingDiv"];
			this._frmBuyerDossierDetailForm = (MVCViewForm) this.ViewData["frmBuyerDossierDetailForm"];
			this._divBuyerDossierDetailWrapper = (MVCViewDiv) this.ViewData["divBuyerDossierDetailWrapper"];
			this._divBuyerDossierNothingSelected = (MVCViewDiv) this.ViewData["divBuyerDossierNothingSelected"];
		}

		#endregion
	}
}
