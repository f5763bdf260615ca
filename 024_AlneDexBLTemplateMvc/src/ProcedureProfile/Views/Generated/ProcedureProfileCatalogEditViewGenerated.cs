namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    using System;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// The procedure profile catalog edit view generated.
    /// </summary>
    public abstract class ProcedureProfileCatalogEditViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditModel>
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
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The table key is "tblContainer", the same key used by the documents catalog edit
            // view.
            this._tblTableContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
