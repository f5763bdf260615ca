using System;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Structures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Views.Generated
{
    /// <summary>
    /// An view for the action AnnualPurchasingPlanEditPublic
    /// </summary>
    public abstract class AnnualPurchasingPlanEditPublicViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AnnualPurchasingPlanEditPublicModel>
    {
        /// <exclude/>
        protected MVCViewDiv _divPostItContainer;
        
        /// <exclude/>
        protected MVCViewForm _frmStepsForm;
        
        /// <exclude/>
        protected MVCViewLabel _lblStepManager;
        
        /// <exclude/>
        protected MVCViewStepManager _frmStepsFormStpmStepManager;
        
        /// <exclude/>
        protected MVCViewForm _frmMainForm;
        
        /// <exclude/>
        protected MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        /// Triggered after the page is initialized.
        /// <param name="e">Event arguments for this event</param>
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // InitControls reads ViewData, so it must run after base.OnInit.
            base.OnInit(e);
            InitControls();
        }
        
        
        /// <summary>
        /// Used to initialize controls when the view is instantiated.
        /// </summary>
        protected virtual void InitControls()
        {
            _divPostItContainer = (MVCViewDiv)ViewData["divPostItContainer"];
            // Each key must match the name the controller used when it stored the element. A wrong
            // type throws InvalidCastException, and an absent key yields null.
            _frmStepsForm = (MVCViewForm)ViewData["frmStepsForm"];
            _lblStepManager = (MVCViewLabel)ViewData["lblStepManager"];
            // The field name includes the form prefix but the key does not. Look it up as
            // "stpmStepManager".
            _frmStepsFormStpmStepManager = (MVCViewStepManager)ViewData["stpmStepManager"];
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // This view and FilterProcedureTypePublicSupportView both read the key "tblMainTable".
            // Whichever table the action stores there is the one each of them gets.
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }

    /// <summary>
    /// An view for the action FilterProcedureTypePublicSupport
    /// </summary>
    public abstract class FilterProcedureTypePublicSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AnnualPurchasingPlanEditPublicModel>
    {
        /// <exclude/>
        protected MVCViewForm _frmFilterProcedureTypeForm;
        
        /// <exclude/>
        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTable;
        
        /// <summary>
        /// Triggered after the page is initialized.
        /// <param name="e">Event arguments for this event</param>
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // InitControls reads ViewData, so it must run after base.OnInit.
            base.OnInit(e);
            InitControls();
        }
        
        
        /// <summary>
        /// Used to initialize controls when the view is instantiated.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmFilterProcedureTypeForm = (MVCViewForm)ViewData["frmFilterProcedureTypeForm"];
            // This shares the "tblMainTable" key with the edit view.
            _frmFilterProcedureTypeFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
