namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    using System;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// The procedure profile catalog edit team view generated.
    /// </summary>
    public abstract class ProcedureProfileCatalogEditTeamViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _lbl step manager.
        /// </summary>
        protected MVCViewLabel _lblStepManager;
        /// <summary>
        /// The _stpm step manager.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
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
            // The base page must initialise before the step manager and form controls are read
            // from ViewData.
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // All four controls must be supplied in ViewData under these keys; a missing one
            // leaves its field null.
            this._lblStepManager = (MVCViewLabel)this.ViewData["lblStepManager"];
            this._stpmStepManager = (MVCViewStepManager)this.ViewData["stpmStepManager"];
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
    
    /// <summary>
    /// The add users groups support view generated.
    /// </summary>
    public abstract class AddUsersGroupsSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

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
            // The key is "tblContainerTable", while the field name adds a frmMainForm prefix; the
            // key is what has to match.
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The select users groups support view generated.
    /// </summary>
    public abstract class SelectUsersGroupsSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // This uses the same two ViewData keys as the other team support views, so every one
            // of these pages expects the same controller setup.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The procedure team add user support view generated.
    /// </summary>
    public abstract class ProcedureTeamAddUserSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The ViewData key is "tblContainerTable", not the field's name.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The procedure team add business unit support view generated.
    /// </summary>
    public abstract class ProcedureTeamAddBusinessUnitSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The ViewData key is "tblContainerTable", not the field's name.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The choose document regions support view generated.
    /// </summary>
    public abstract class ChooseDocumentRegionsSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The ViewData key is "tblContainerTable", not the field's name.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The team member detail support view generated.
    /// </summary>
    public abstract class TeamMemberDetailSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The ViewData key is "tblContainerTable", not the field's name.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }

    /// <summary>
    /// The select workflow support view generated.
    /// </summary>
    public abstract class SelectWorkflowSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// The _frm main form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The _frm main form tbl container table.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The on init.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// The init controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // The ViewData key is "tblContainerTable", not the field's name.
            this._frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            this._frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
