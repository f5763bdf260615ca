/*
 * Typed view base over EvaluationSheetManagementModel that reads a form and a main table from
 * ViewData into protected fields during page init; EvaluationSheetManagementView derives from it
 * unchanged.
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
    public abstract partial class EvaluationSheetManagementViewGenerated : MVCCommonViewPage<EvaluationSheetManagementModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblMainTable
        /// </summary>
        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual binding step run from OnInit; overriding it without calling the base leaves both
        /// fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Unlike some sibling views, this field carries no form prefix, but the key is still
            // tblMainTable.
            _tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
