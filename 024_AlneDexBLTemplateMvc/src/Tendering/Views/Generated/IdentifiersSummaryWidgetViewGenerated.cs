/*
 * Typed view base over IdentifiersSummaryWidgetModel that binds a form and a container table from
 * ViewData into protected fields at page init for IdentifiersSummaryWidgetView.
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
    public abstract partial class IdentifiersSummaryWidgetViewGenerated : MVCCommonViewPage<IdentifiersSummaryWidgetModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tblContainer
        /// </summary>
        protected MVCViewTable _tblContainer;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Binding runs at init, so later page stages can use the fields.
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Reads key tblContainer, which the evaluation config edit and view bases also use;
            // here the field is named after it.
            _tblContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
