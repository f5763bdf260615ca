/*
 * Typed view base over EvaluationConfigEditModel that binds the same form and container table IDs
 * as the evaluation question selection base from ViewData into protected fields during page init.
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
    public abstract partial class SelectQuestionForVariableSupportViewGenerated : MVCCommonViewPage<EvaluationConfigEditModel>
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
            // Base init runs first and raises the Init event while the fields are still null.
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // A non-table entry under tblContainerTable throws InvalidCastException and aborts
            // init.
            _frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
