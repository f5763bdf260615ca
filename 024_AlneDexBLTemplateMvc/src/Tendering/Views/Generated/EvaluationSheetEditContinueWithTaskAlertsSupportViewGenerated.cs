/*
 * Typed view base over EvaluationSheetEditModel, shared with the evaluation sheet edit view, that
 * reads a form and a main content table from ViewData into protected fields when the page
 * initialises.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.CommonBusiness.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class EvaluationSheetEditContinueWithTaskAlertsSupportViewGenerated : MVCCommonViewPage<EvaluationSheetEditModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblMainContent
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainContent;

        protected override void OnInit(EventArgs e)
        {
            // Base init runs first, so handlers of the Init event run before the fields are
            // filled.
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Looked up by the bare ID tblMainContent; a null entry leaves the field null.
            _frmMainFormTblMainContent = (MVCViewTable)this.ViewData["tblMainContent"];
        }
    }
}
