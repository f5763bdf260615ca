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
    /// View class for view PreliminaryReportEditView
    /// </summary>
    public abstract class PreliminaryReportEditViewGenerated: MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.PreliminaryReportEditModel>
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

        #endregion Control members

        #region Lifecycle

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The fields are set only after the base page is initialised.
            this.InitControls();
        }

        /// <summary>
        /// initiate all controls in the form for easier use
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The table is looked up by its own name, "tblMainTable", not by the combined field
            // name. A stored value of another type throws InvalidCastException.
            this._frmMainFormTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
        #endregion Lifecycle
    }
}
