/*
 * Typed view base over EvaluationConfigEditModel, the same model the evaluation config edit view
 * uses, that fetches a form and a rule field set from ViewData during page init.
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
    public abstract partial class EditConfigTieBreakingRuleSupportViewGenerated : MVCCommonViewPage<EvaluationConfigEditModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: fdsRule
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsRule;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual hook called from OnInit; overrides should call this base version to keep both
        /// fields bound.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // A wrongly typed entry under fdsRule throws InvalidCastException here.
            _frmMainFormFdsRule = (MVCViewFieldSet)this.ViewData["fdsRule"];
        }
    }
}
