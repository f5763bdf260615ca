/*
 * Typed view base over EvaluationConfigEditModel that, when the page initialises, reads a form, a
 * main field set and a buttons div from ViewData into protected fields.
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
    public abstract partial class EditEvaluationConfigItemSupportViewGenerated : MVCCommonViewPage<EvaluationConfigEditModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: fdsMainFieldSet
        /// </summary>
        protected MVCViewFieldSet _fdsMainFieldSetP2Gen;
        /// <summary>
        /// ID: divDivButtons
        /// </summary>
        protected MVCViewDiv _frmMainFormDivDivButtons;

        protected override void OnInit(EventArgs e)
        {
            // The base init runs and raises the Init event before the fields are assigned.
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The field name differs from its key: the lookup uses fdsMainFieldSet, and only that
            // key has to match what ViewData holds.
            _fdsMainFieldSetP2Gen = (MVCViewFieldSet)this.ViewData["fdsMainFieldSet"];
            // A null entry leaves this field null rather than failing.
            _frmMainFormDivDivButtons = (MVCViewDiv)this.ViewData["divDivButtons"];
        }
    }
}
