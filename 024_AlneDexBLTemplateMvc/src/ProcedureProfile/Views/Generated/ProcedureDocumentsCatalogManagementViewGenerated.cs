namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    using System;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// The procedure documents catalog management view generated.
    /// </summary>
    public abstract class ProcedureDocumentsCatalogManagementViewGenerated : MVCCommonViewPage<ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _tbl main table.
        /// </summary>
        protected MVCViewTable _tblMainTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            // The base page must initialise before the controls are read from ViewData.
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The controller must put these exact keys into ViewData; a wrong type in either entry
            // throws on the cast.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
