/*
 * Typed view base over InviteMoreSuppliersModel that reads a form and a container table from
 * ViewData into protected fields while the page initialises.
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
    public abstract partial class InviteMoreSuppliersViewGenerated : MVCCommonViewPage<InviteMoreSuppliersModel>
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
            // Base init, which raises the Init event, runs before binding, so Init handlers see
            // null fields.
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            // A null entry leaves the form field null.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Key tblContainerTable is the same one the two question selection support bases read.
            _frmMainFormTblContainerTable = (MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
