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
    /// View class for view OpportunityDossierWorkspaceDetailView
    /// </summary>
    public abstract class OpportunityDossierWorkspaceDetailViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control scrScrollBarDetail
        /// </summary>
        protected MVCViewScript _scrScrollBarDetail;

        /// <summary>
        /// Logical object for control frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Logical object for control divOpportunityDossierWorkspaceDetail
        /// </summary>
        protected MVCViewDiv _divRenderElement;

        /// <summary>
        /// Logical object for control divApprovalArea
        /// </summary>
        protected MVCViewDiv _divApprovalArea;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitControls is virtual. An override runs here in place of this binding, so it must
            // call the base version to keep these fields set.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._scrScrollBarDetail = (MVCViewScript)this.ViewData["scrScrollBarDetail"];
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The field name and the ViewData key differ on purpose. Renaming either side alone
            // leaves the field null.
            this._divRenderElement = (MVCViewDiv)this.ViewData["divOpportunityDossierWorkspaceDetail"];
            // A div stored as "divApprovalArea" is bound here. Other pages in this set read the
            // same key into their own fields.
            this._divApprovalArea = (MVCViewDiv)this.ViewData["divApprovalArea"];
        }
        #endregion Lifecycle
    }
}
