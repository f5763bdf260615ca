/*
 * Typed view base over EvaluationConfigViewModel that binds the same two element IDs as
 * EvaluationConfigEditViewGenerated, frmMainForm and tblContainer, from ViewData into protected
 * fields at page init.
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
    public abstract partial class EvaluationConfigViewViewGenerated : MVCCommonViewPage<EvaluationConfigViewModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblContainer
        /// </summary>
        protected MVCViewTable _tblRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual; a derived view may override it, and should call this version first so both
        /// fields are set.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // An entry of another type throws InvalidCastException.
            _tblRenderElement = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
