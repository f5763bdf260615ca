/*
 * Binds the controls of the e-auction request edit page with task alerts support. OnInit runs the
 * base initialization and then InitControls, which copies the form and its main-content table from
 * ViewData into protected fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using COMMON_ACC = Fenlalio.CommonLibrary.AOP.CommonLibAC.CommonLibraryAccessor;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Views.Generated
{
    public abstract class EauctionRequestEditContinueWithTaskAlertsSupportViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainContent;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// The table field is read from the key tblMainContent, not from a key named after the
        /// field. A missing key leaves a field null, and an element of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            this._frmMainFormTblMainContent = (MVCViewTable)ViewData["tblMainContent"];
        }
    }
}
