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
    /// An view for the action AcquisitionRelatedNoticesPublic
    /// </summary>
    public abstract class AcquisitionRelatedNoticesPublicViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AcquisitionRelatedNoticesPublicModel>
    {
        /// <exclude/>
        protected MVCViewDiv _divRenderElement;
        
        /// <exclude/>
        protected MVCViewModalDialog _mdboxNoAccessToContractNoticeDialog;
        
        /// <summary>
        /// Triggered after the page is initialized.
        /// <param name="e">Event arguments for this event</param>
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation runs first, so ViewData is ready before the controls are
            // read from it.
            base.OnInit(e);
            InitControls();
        }
        
        
        /// <summary>
        /// Used to initialize controls when the view is instantiated.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each field is cast from the ViewData entry put there by the action. A missing key
            // leaves the field null, and an entry of a different type throws InvalidCastException.
            _divRenderElement = (MVCViewDiv)ViewData["divRenderElement"];
            // The dialog must be stored under exactly this key, because the lookup is by string.
            _mdboxNoAccessToContractNoticeDialog = (MVCViewModalDialog)ViewData["mdboxNoAccessToContractNoticeDialog"];
        }
    }

}
