/*
 * Typed view base over EvaluationConfigEditModel that reads a form and a container table from
 * ViewData into protected fields at page init; its fields and keys match those of the variable
 * question selection base.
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
    public abstract partial class SelectQuestionForEvaluationSupportViewGenerated : MVCCommonViewPage<EvaluationConfigEditModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblContainerTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual binding step called from OnInit; overrides should call this base version.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The field adds a frmMainForm prefix, but the lookup key is the bare
            // tblContainerTable.
            _frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
