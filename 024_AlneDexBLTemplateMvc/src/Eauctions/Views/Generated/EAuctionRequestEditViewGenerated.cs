/*
 * Binds the controls of the e-auction request edit page. When the page initializes, OnInit runs
 * the base initialization and then InitControls, which copies five view elements from ViewData by
 * their keys into protected fields for the page to use.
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
    public abstract class EAuctionRequestEditViewGenerated: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
        /// <summary>
        /// InitControls runs only after base.OnInit returns, so the five fields stay null until the
        /// page has been initialized.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual, so a derived view can read more elements. A missing ViewData key leaves its
        /// field null, while an element of another type throws InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            this._lblStepManager = (MVCViewLabel)ViewData["lblStepManager"];
            this._stpmStepManager = (MVCViewStepManager)ViewData["stpmStepManager"];
            this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            this._tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            this._divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
        }
    }
}
