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
    /// View class for view ProcedureAssessmentEditView
    /// </summary>
    public abstract class ProcedureAssessmentEditViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Logical object for control tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Logical object for control scrSetupScript
        /// </summary>
        protected MVCViewScript _scrSetupScript;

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
            // InitControls is virtual. An override has to call this version, or the four fields
            // stay unset.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
            // The script entry must be an MVCViewScript. A missing key leaves it null.
            this._scrSetupScript = (MVCViewScript)this.ViewData["scrSetupScript"];
            // This page reads the same "divApprovalArea" key as other pages in this set.
            this._divApprovalArea = (MVCViewDiv)this.ViewData["divApprovalArea"];
        }
        #endregion Lifecycle
    }

    /// <summary>
    /// View class for view ActOverLotSupportView
    /// </summary>
    public abstract class ActOverLotSupportViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Logical object for control tblContainerTable
        /// </summary>
        protected MVCViewTable _tblRenderElement;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // This dialog shares ProcedureAssessmentEditModel with the main assessment page.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The field name and the key differ. "tblContainerTable" is the stored name.
            this._tblRenderElement = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
        #endregion Lifecycle
    }

    /// <summary>
    /// View class for view ReplyAssessmentSupportView
    /// </summary>
    public abstract class ReplyAssessmentSupportViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        #region Control members
        /// <summary>
        /// Logical object for control frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Logical object for control tblContainerTable
        /// </summary>
        protected MVCViewTable _tblRenderElement;

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The same key and field mapping is used as in ActOverLotSupportViewGenerated.
            // Changing one does not change the other.
            this._tblRenderElement = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
        #endregion Lifecycle
    }
}
