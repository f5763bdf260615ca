/*
 * Binds a view page typed to SkinEditionModel to five controls read from ViewData: a step manager,
 * a literal, a main form, a main table and a modal dialog. OnInit performs the base initialization
 * first and then InitControls, which fills the protected fields.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the skin edit view generated base class.
    /// </summary>
    public abstract class SkinEditionViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        protected MVCViewStepManager _stpmStepManager;

        protected MVCViewLiteral _litMasterPageTransformationJS;

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewModalDialog _mdboxSaveConfirmationDialog;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            // The five lookups do not depend on each other. An entry of the wrong type throws
            // InvalidCastException and leaves every later field in this list unset.
            _stpmStepManager = (MVCViewStepManager) ViewData["stpmStepManager"];
            _litMasterPageTransformationJS = (MVCViewLiteral) ViewData["litMasterPageTransformationJS"];
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable) ViewData["tblMainTable"];
            _mdboxSaveConfirmationDialog = (MVCViewModalDialog) ViewData["mdboxSaveConfirmationDialog"];
        }
    }
}
