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
    /// Class EmailTemplateEditViewGenerated.
    /// </summary>
    public abstract class EmailTemplateEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Events.Models.EmailTemplateEditModel>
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
            // The base Init runs before the controls are read from ViewData, so this order must
            // not be reversed.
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
            // The controller has to store each control under exactly these keys. A mismatch gives
            // null, and a wrong type throws on the cast.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];


            // The two hidden CSS fields are looked up independently. Either one can be null if the
            // controller did not provide it.
            _hdnEmailHelperCustomCss = (MVCViewHidden)ViewData["hdnEmailHelperCustomCss"];


            _hdnCustomSkinCss = (MVCViewHidden)ViewData["hdnCustomSkinCss"];



            // A subclass overriding InitControls has to call the base version, or this field and
            // the others stay unset.
            _divContentDivTemplateDefinition = (MVCViewDiv)ViewData["divContentDivTemplateDefinition"];
        }
    }

}
