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
    /// View class for view OpportunityWorkAreaView
    /// </summary>
    public abstract class OpportunityWorkAreaViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control divToolBarDiv
        /// </summary>
        protected MVCViewDiv _divToolBarDiv;

        /// <summary>
        /// Logical object for control divWorkAreaMainInfoContainerDiv
        /// </summary>
        protected MVCViewDiv _divWorkAreaMainInfoContainerDiv;

        /// <summary>
        /// Logical object for control divWorkAreaTimelineContainerDiv
        /// </summary>
        protected MVCViewDiv _divWorkAreaTimelineContainerDiv;

        /// <summary>
        /// Logical object for control divWorkAreaCentralWorkspaceContainerDiv
        /// </summary>
        protected MVCViewDiv _divWorkAreaCentralWorkspaceContainerDiv;

        /// <summary>
        /// Logical object for control frmWidgetsForm
        /// </summary>
        protected MVCViewForm _frmWidgetsForm;

        /// <summary>
        /// Logical object for control tblTableWidgets
        /// </summary>
        protected MVCViewTable _frmWidgetsFormTblTableWidgets;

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
            // The controls are bound only after the base page has finished its own Init work.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            // Every entry on this page is cast to its exact control type. A mismatched type stored
            // under one of these names throws InvalidCastException during Init.
            this._divToolBarDiv = (MVCViewDiv)this.ViewData["divToolBarDiv"];
            this._divWorkAreaMainInfoContainerDiv = (MVCViewDiv)this.ViewData["divWorkAreaMainInfoContainerDiv"];
            this._divWorkAreaTimelineContainerDiv = (MVCViewDiv)this.ViewData["divWorkAreaTimelineContainerDiv"];
            this._divWorkAreaCentralWorkspaceContainerDiv = (MVCViewDiv)this.ViewData["divWorkAreaCentralWorkspaceContainerDiv"];
            this._frmWidgetsForm = (MVCViewForm)this.ViewData["frmWidgetsForm"];
            // The table is stored under its own name, "tblTableWidgets", and not under a name tied
            // to its form, even though the field name combines the two.
            this._frmWidgetsFormTblTableWidgets = (MVCViewTable)this.ViewData["tblTableWidgets"];
            // A missing entry only leaves the field null. Code that reads it must handle that
            // case.
            this._divApprovalArea = (MVCViewDiv)this.ViewData["divApprovalArea"];
        }
        #endregion Lifecycle
    }

    /// <summary>
    /// View class for view ChangeMainInfoSupportView
    /// </summary>
    public abstract class ChangeMainInfoSupportViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control frmSupportMainForm
        /// </summary>
        protected MVCViewForm _frmSupportMainForm;

        /// <summary>
        /// Logical object for control divMainInfoP2Gen
        /// </summary>
        protected MVCViewDiv _divMainInfoP2Gen;

        /// <summary>
        /// Logical object for control frmSupportMainFormDivButtons
        /// </summary>
        protected MVCViewDiv _frmSupportMainFormDivButtons;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // This dialog shares the OpportunityWorkAreaModel type with the work area page. It
            // binds only its own controls.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmSupportMainForm = (MVCViewForm)this.ViewData["frmSupportMainForm"];
            // This is read from the key "divMainInfo". The "P2Gen" suffix belongs only to the
            // field name.
            this._divMainInfoP2Gen = (MVCViewDiv)this.ViewData["divMainInfo"];
            // The key "divButtons" is generic. The field is prefixed with the form name only on
            // this side.
            this._frmSupportMainFormDivButtons = (MVCViewDiv)this.ViewData["divButtons"];
        }
        #endregion Lifecycle
    }

    /// <summary>
    /// View class for view DisplayExistingPhasesSupportView
    /// </summary>
    public abstract class DisplayExistingPhasesSupportViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control frmSupportMainForm
        /// </summary>
        protected MVCViewForm _frmSupportMainForm;

        /// <summary>
        /// Logical object for control divDisplayPhasesDiv
        /// </summary>
        protected MVCViewDiv _divDisplayPhasesDiv;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The same order applies here: base initialisation first, then binding.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmSupportMainForm = (MVCViewForm)this.ViewData["frmSupportMainForm"];
            // Only two entries are read by this dialog. Every other control of the model's page
            // stays unbound here.
            this._divDisplayPhasesDiv = (MVCViewDiv)this.ViewData["divDisplayPhasesDiv"];
        }
        #endregion Lifecycle
    }
}
