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
    /// View class for view OpportunityDossierWorkspaceSpecificAreaGrids
    /// </summary>
    public abstract class OpportunityDossierWorkspaceSpecificAreaGridsViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control divRepliesContent
        /// </summary>
        protected MVCViewDiv _divRepliesContent;

        /// <summary>
        /// Logical object for control divSalesContractsContent
        /// </summary>
        protected MVCViewDiv _divSalesContractsContent;

        /// <summary>
        /// Logical object for control divEAuctionsContent
        /// </summary>
        protected MVCViewDiv _divEAuctionsContent;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The bindings are made after base initialisation, so subclasses see them filled in
            // from their own Init handling onward.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            // These keys are shorter than the field names, with no "Content" suffix. The field
            // names must not be used as lookup keys.
            this._divRepliesContent = (MVCViewDiv)this.ViewData["divReplies"];
            this._divSalesContractsContent = (MVCViewDiv)this.ViewData["divSalesContracts"];
            // A key absent from ViewData leaves its field null, and a missing key raises no error.
            this._divEAuctionsContent = (MVCViewDiv)this.ViewData["divEAuctions"];
        }
        #endregion Lifecycle
    }
}
