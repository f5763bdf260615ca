/*
 * Typed view base over EvaluationSheetEditModel that, at page init, binds a form, a main table and
 * an approval area div from ViewData into protected fields for EvaluationSheetEditView.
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
    public abstract partial class EvaluationSheetEditViewGenerated : MVCCommonViewPage<EvaluationSheetEditModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// ID: divApprovalArea
        /// </summary>
        protected MVCViewDiv _divApprovalArea;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // After this call each field holds whatever ViewData had under its key, cast to the
            // element type.
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Key tblMainTable is also read by the document group preview, sheet management and
            // lot edit bases.
            _frmMainFormTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
            // A wrongly typed entry here throws InvalidCastException and stops init.
            _divApprovalArea = (MVCViewDiv)this.ViewData["divApprovalArea"];
        }
    }
}
