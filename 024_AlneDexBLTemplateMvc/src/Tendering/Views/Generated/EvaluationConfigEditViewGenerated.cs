/*
 * Typed view base over EvaluationConfigEditModel that binds the main form and a container table
 * from ViewData into protected fields at page init; four support views in this set share the same
 * model.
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
    public abstract partial class EvaluationConfigEditViewGenerated : MVCCommonViewPage<EvaluationConfigEditModel>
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
            // Both fields are null until this call.
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The table is stored in _tblRenderElement but looked up under tblContainer, the same
            // key EvaluationConfigViewViewGenerated uses.
            _tblRenderElement = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
