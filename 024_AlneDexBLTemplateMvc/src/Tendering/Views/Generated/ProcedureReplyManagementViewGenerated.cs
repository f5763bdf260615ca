/*
 * Binds the reply management page to ProcedureReplyManagementModel; once the base page has
 * initialized, InitControls reads the main form and the "tblMainTable" table from ViewData.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ProcedureReplyManagementViewGenerated : MVCCommonViewPage<ProcedureReplyManagementModel>
    {
        #region UI Components section

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// To add bindings, override this method and call base.InitControls first so both fields
        /// are still set.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
        #endregion
    }
}
