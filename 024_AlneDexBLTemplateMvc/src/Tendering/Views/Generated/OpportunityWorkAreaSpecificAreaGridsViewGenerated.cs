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
    /// View class for view OpportunityWorkAreaSpecificAreaGridsView
    /// </summary>
    public abstract class OpportunityWorkAreaSpecificAreaGridsViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control divWidgetOpportunityDossierNoAccess
        /// </summary>
        protected MVCViewDiv _divWidgetOpportunityDossierNoAccess;

        /// <summary>
        /// Logical object for control divRepliesWidgetDiv
        /// </summary>
        protected MVCViewDiv _divRepliesWidgetDiv;

        /// <summary>
        /// Logical object for control divMyBudgetsWidgetDiv
        /// </summary>
        protected MVCViewDiv _divMyBudgetsWidgetDiv;

        /// <summary>
        /// Logical object for control divEAuctionDiv
        /// </summary>
        protected MVCViewDiv _divEAuctionDiv;

        /// <summary>
        /// Logical object for control divContractsDiv
        /// </summary>
        protected MVCViewDiv _divContractsDiv;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Binding runs after the base Init, and it happens once per page instance.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing entry leaves its field null without an error, so each div can be absent
            // independently.
            this._divWidgetOpportunityDossierNoAccess = (MVCViewDiv)this.ViewData["divWidgetOpportunityDossierNoAccess"];
            this._divRepliesWidgetDiv = (MVCViewDiv)this.ViewData["divRepliesWidgetDiv"];
            this._divMyBudgetsWidgetDiv = (MVCViewDiv)this.ViewData["divMyBudgetsWidgetDiv"];
            this._divEAuctionDiv = (MVCViewDiv)this.ViewData["divEAuctionDiv"];
            // Each assignment reads a distinct key, so the order of these lines does not matter.
            this._divContractsDiv = (MVCViewDiv)this.ViewData["divContractsDiv"];
        }
        #endregion Lifecycle
    }
}
