namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    using System;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// The procedure documents catalog edit view generated.
    /// </summary>
    public abstract class ProcedureDocumentsCatalogEditViewGenerated : MVCCommonViewPage<ProcedureDocumentsCatalogEditModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _tbl table container.
        /// </summary>
        protected MVCViewTable _tblTableContainer;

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
            // Each control is read by its ViewData key and cast; a missing key gives null, and an
            // entry of another type throws InvalidCastException.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The table is stored under the key "tblContainer" even though the field is named
            // _tblTableContainer, so the key and the field name must not be matched up by name.
            this._tblTableContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
