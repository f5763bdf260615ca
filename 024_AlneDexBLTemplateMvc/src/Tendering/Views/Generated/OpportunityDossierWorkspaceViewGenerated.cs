using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Content.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    /// <summary>
    /// View class for view OpportunityDossierWorkspaceView
    /// </summary>
    public abstract class OpportunityDossierWorkspaceViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control scrScrollBarForListSetNewDefaultScroll
        /// </summary>
        protected MVCViewScript _scrScrollBarForListSetNewDefaultScroll;

        /// <summary>
        /// Logical object for control scrScrollBarForList
        /// </summary>
        protected MVCViewScript _scrScrollBarForList;

        /// <summary>
        /// Logical object for control scrScrollBarForListResize
        /// </summary>
        protected MVCViewScript _scrScrollBarForListResize;

        /// <summary>
        /// Logical object for control scrScrollBarForListResizeElement
        /// </summary>
        protected MVCViewScript _scrScrollBarForListResizeElement;

        /// <summary>
        /// Logical object for control scrScrollBarForListHideShowSearch
        /// </summary>
        protected MVCViewScript _scrScrollBarForListHideShowSearch;

        /// <summary>
        /// Logical object for control scrScrollBarForListBlockNoneDisplay
        /// </summary>
        protected MVCViewScript _scrScrollBarForListBlockNoneDisplay;

        /// <summary>
        /// Logical object for control scrScrollBarForListOnActions
        /// </summary>
        protected MVCViewScript _scrScrollBarForListOnActions;

        /// <summary>
        /// Logical object for control divHeaderPanelDiv
        /// </summary>
        protected MVCViewDiv _divHeaderPanelDiv;

        /// <summary>
        /// Logical object for control divSearchDivWrapper
        /// </summary>
        protected MVCViewDiv _divSearchDivWrapper;

        /// <summary>
        /// Logical object for control divFilterDossierDiv
        /// </summary>
        protected MVCViewDiv _divFilterDossierDiv;

        /// <summary>
        /// Logical object for control frmAdvancedSearchForm
        /// </summary>
        protected MVCViewForm _frmAdvancedSearchForm;

        /// <summary>
        /// Logical object for control divSeparator
        /// </summary>
        protected MVCViewDiv _divSeparator;

        /// <summary>
        /// Logical object for control divAdvancedSearchDiv
        /// </summary>
        protected MVCViewDiv _divAdvancedSearchDiv;

        /// <summary>
        /// Logical object for control divAdvancedSearchActionsDiv
        /// </summary>
        protected MVCViewDiv _divAdvancedSearchActionsDiv;

        /// <summary>
        /// Logical object for control divOpportunityDossierFilterAndOrderingDiv
        /// </summary>
        protected MVCViewDiv _divOpportunityDossierFilterAndOrderingDiv;

        /// <summary>
        /// Logical object for control divAlertWidgetDiv
        /// </summary>
        protected MVCViewDiv _divAlertWidgetDiv;

        /// <summary>
        /// Logical object for control divOpportunityDossierListDiv
        /// </summary>
        protected MVCViewDiv _divOpportunityDossierListDiv;

        /// <summary>
        /// Logical object for control divOpportunityDossierActionsAndPagingDiv
        /// </summary>
        protected MVCViewDiv _divOpportunityDossierActionsAndPagingDiv;

        /// <summary>
        /// Logical object for control frmOpportunityDossierDetailForm
        /// </summary>
        protected MVCViewForm _frmOpportunityDossierDetailForm;

        /// <summary>
        /// Logical object for control divOpportunityDossierDetailWrapper
        /// </summary>
        protected MVCViewDiv _divOpportunityDossierDetailWrapper;

        /// <summary>
        /// Logical object for control divOpportunityDossierNothingSelected
        /// </summary>
        protected MVCViewDiv _divOpportunityDossierNothingSelected;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation runs first, and the controls are bound only after it
            // returns.
            base.OnInit(e);
            // Binding happens once per page instance during Init, so the fields can be used by any
            // later stage of the page and by the markup.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            // Each key must match the name under which the control was stored in ViewData. A
            // missing key leaves the field null. A value of another type throws
            // InvalidCastException here, during Init.
            this._scrScrollBarForListSetNewDefaultScroll = (MVCViewScript)this.ViewData["scrScrollBarForListSetNewDefaultScroll"];
            this._scrScrollBarForList = (MVCViewScript)this.ViewData["scrScrollBarForList"];
            this._scrScrollBarForListResize = (MVCViewScript)this.ViewData["scrScrollBarForListResize"];
            this._scrScrollBarForListResizeElement = (MVCViewScript)this.ViewData["scrScrollBarForListResizeElement"];
            this._scrScrollBarForListHideShowSearch = (MVCViewScript)this.ViewData["scrScrollBarForListHideShowSearch"];
            this._scrScrollBarForListBlockNoneDisplay = (MVCViewScript)this.ViewData["scrScrollBarForListBlockNoneDisplay"];
            this._scrScrollBarForListOnActions = (MVCViewScript)this.ViewData["scrScrollBarForListOnActions"];
            // The script entries above are read as MVCViewScript. From here the entries are divs,
            // plus two forms that use the MVCViewForm cast.
            this._divHeaderPanelDiv = (MVCViewDiv)this.ViewData["divHeaderPanelDiv"];
            this._divSearchDivWrapper = (MVCViewDiv)this.ViewData["divSearchDivWrapper"];
            this._divFilterDossierDiv = (MVCViewDiv)this.ViewData["divFilterDossierDiv"];
            // This entry must be stored as an MVCViewForm. A div stored under this name would fail
            // the cast.
            this._frmAdvancedSearchForm = (MVCViewForm)this.ViewData["frmAdvancedSearchForm"];
            this._divSeparator = (MVCViewDiv)this.ViewData["divSeparator"];
            this._divAdvancedSearchDiv = (MVCViewDiv)this.ViewData["divAdvancedSearchDiv"];
            this._divAdvancedSearchActionsDiv = (MVCViewDiv)this.ViewData["divAdvancedSearchActionsDiv"];
            this._divOpportunityDossierFilterAndOrderingDiv = (MVCViewDiv)this.ViewData["divOpportunityDossierFilterAndOrderingDiv"];
            this._divAlertWidgetDiv = (MVCViewDiv)this.ViewData["divAlertWidgetDiv"];
            this._divOpportunityDossierListDiv = (MVCViewDiv)this.ViewData["divOpportunityDossierListDiv"];
            this._divOpportunityDossierActionsAndPagingDiv = (MVCViewDiv)this.ViewData["divOpportunityDossierActionsAndPagingDiv"];
            // This is the second form on the page. It is bound separately from the advanced search
            // form, so each can be handled on its own.
            this._frmOpportunityDossierDetailForm = (MVCViewForm)this.ViewData["frmOpportunityDossierDetailForm"];
            this._divOpportunityDossierDetailWrapper = (MVCViewDiv)this.ViewData["divOpportunityDossierDetailWrapper"];
            // The order of these assignments has no effect, because each reads a different key and
            // writes its own field.
            this._divOpportunityDossierNothingSelected = (MVCViewDiv)this.ViewData["divOpportunityDossierNothingSelected"];
        }
        #endregion Lifecycle
    }
}
