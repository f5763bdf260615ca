using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using System.Web.Mvc;
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Components.Dialogs;
using Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Dashboard;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Translator.Entities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Screen;

namespace AlneDex.Mvc.Community.Events.Views.Generated
{
    /// <summary>
    /// Class EmailContentEditViewGenerated.
    /// </summary>
    public abstract class EmailContentEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Events.Models.EmailContentEditModel>
    {
        /// <summary>
        /// The _frm main form
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The _HDN email helper custom CSS
        /// </summary>
        protected MVCViewHidden _hdnEmailHelperCustomCss;

        /// <summary>
        /// The _HDN custom skin CSS
        /// </summary>
        protected MVCViewHidden _hdnCustomSkinCss;

        /// <summary>
        /// The _div content div template definition
        /// </summary>
        protected MVCViewDiv _divContentDivTemplateDefinition;


        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base Init runs first so ViewData and the page context are ready before
            // InitControls reads the controls from it.
            base.OnInit(e);
            //===============================
            // Step 1
            //===============================
            InitControls();
        }


        /// <summary>
        /// Initializes the controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each control is looked up by a fixed ViewData key, which has to match the key the
            // controller stored it under. A missing key leaves the field null, and a control of
            // another type makes the cast throw.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];


            // This hidden field and the next one are looked up separately. Either one can be null
            // on its own if the controller did not supply it.
            _hdnEmailHelperCustomCss = (MVCViewHidden)ViewData["hdnEmailHelperCustomCss"];


            _hdnCustomSkinCss = (MVCViewHidden)ViewData["hdnCustomSkinCss"];



            // InitControls is virtual, so a subclass that overrides it has to call the base
            // version or set these fields itself. Otherwise they stay null.
            _divContentDivTemplateDefinition = (MVCViewDiv)ViewData["divContentDivTemplateDefinition"];
        }
    }

}
