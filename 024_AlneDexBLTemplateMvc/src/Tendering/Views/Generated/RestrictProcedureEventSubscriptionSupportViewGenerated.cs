/*
 * Sets up the RestrictProcedureEventSubscription support page, typed on
 * ProcedureEventsSubscriptionModel like the main subscription page. OnInit lets the base
 * initialize, then InitControls reads the form and the container table from ViewData.
 */
using System;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Imaging;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class RestrictProcedureEventSubscriptionSupportViewGenerated : MVCCommonViewPage<ProcedureEventsSubscriptionModel>
    {

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblContainerTable;
        #region UI Components section

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// A null entry leaves a field null, while a non-null entry of the wrong type throws
        /// InvalidCastException and skips any assignment after it.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // This reads "tblContainerTable", whereas the main subscription page reads
            // "tblContainer" for the same model, so each page needs its table under its own key.
            _frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }
        #endregion
    }
}
