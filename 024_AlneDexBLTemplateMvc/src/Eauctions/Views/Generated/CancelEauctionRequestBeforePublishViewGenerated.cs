using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Views.Generated
{
    /// <summary>
    /// Represents the base class for the page <see cref="CancelEauctionRequestBeforePublishView" />.
    /// </summary>
    public abstract class CancelEauctionRequestBeforePublishViewGenerated : MVCCommonViewPage<CancelEauctionRequestBeforePublishModel>
    {
        /// <summary>Represents the web-control _frmMainForm.</summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>Represents the web-control _divContainer.</summary>
        protected MVCViewDiv _divContainer;

        /// <summary>
        /// OnInit event is used to initialize the page controls.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation runs first so the page is set up before the controls are
            // read from ViewData.
            base.OnInit(e);
            this.InitControls();
        }
    
        /// <summary>
        /// Initializes all page controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // ViewData must hold these keys with these exact element types. A wrong type throws
            // InvalidCastException, and a missing key leaves the field null.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _divContainer = (MVCViewDiv)this.ViewData["divContainer"];
        }
    }
}
