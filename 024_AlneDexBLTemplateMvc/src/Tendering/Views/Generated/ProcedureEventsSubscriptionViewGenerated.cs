/*
 * Binds the procedure events subscription page to ProcedureEventsSubscriptionModel and, during
 * OnInit, reads its form and container table from ViewData into protected fields.
 * RestrictProcedureEventSubscriptionSupportViewGenerated uses the same model and field shapes but
 * a different table key.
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
    public abstract class ProcedureEventsSubscriptionViewGenerated : MVCCommonViewPage<ProcedureEventsSubscriptionModel>
    {

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblContainer;
        #region UI Components section

        /// <summary>
        /// base.OnInit runs before InitControls, so whatever the base page sets up during init is
        /// in place before the element fields are filled.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // This reads "tblContainer", while the restrict support view reads "tblContainerTable"
            // for its table.
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
        }
        #endregion
    }
}
