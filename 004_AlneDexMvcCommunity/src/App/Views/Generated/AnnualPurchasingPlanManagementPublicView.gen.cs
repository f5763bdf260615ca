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
    /// An view for the action AnnualPurchasingPlanManagementPublic
    /// </summary>
    public abstract class AnnualPurchasingPlanManagementPublicViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AnnualPurchasingPlanManagementPublicModel>
    {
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
            // Both lookups are by string key and cast directly. A missing entry leaves the field
            // null, and a wrong type throws InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
