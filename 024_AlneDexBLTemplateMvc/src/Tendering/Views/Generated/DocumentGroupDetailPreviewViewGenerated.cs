/*
 * Typed view base over DocumentGroupDetailPreviewModel that binds a form, a close image and a main
 * table from ViewData into protected fields once the page initialises.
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
    public abstract partial class DocumentGroupDetailPreviewViewGenerated : MVCCommonViewPage<DocumentGroupDetailPreviewModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: imgClose
        /// </summary>
        protected MVCViewImage _frmMainFormImgClose;
        /// <summary>
        /// ID: tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Binding happens here, so the fields are usable from the init stage onward but not
            // earlier.
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Keys are the bare element IDs; the field names add a frmMainForm prefix, so renaming
            // a field does not change the lookup.
            _frmMainFormImgClose = (MVCViewImage)this.ViewData["imgClose"];
            _frmMainFormTblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
