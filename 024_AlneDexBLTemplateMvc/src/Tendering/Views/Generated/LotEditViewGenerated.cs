/*
 * Typed view base over LotEditModel that binds a form, under key frmMain, and its main table from
 * ViewData into protected fields at page init.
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
    public abstract partial class LotEditViewGenerated : MVCCommonViewPage<LotEditModel>
    {
        /// <summary>
        /// ID: frmMain
        /// </summary>
        protected MVCViewForm _frmMain;
        /// <summary>
        /// ID: tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Fields are null until this call.
            InitControls();
        }

        protected virtual void InitControls()
        {
            // The form key is frmMain, not frmMainForm; only an entry under frmMain fills this
            // field.
            _frmMain = (MVCViewForm)this.ViewData["frmMain"];
            // A wrongly typed entry throws InvalidCastException.
            _frmMainTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
