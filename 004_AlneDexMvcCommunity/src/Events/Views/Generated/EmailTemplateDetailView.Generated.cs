/*
 * Abstract base page for views typed to EmailTemplateDetailModel, exposing a form element and a
 * div element as protected fields. During page Init it runs the base Init and then InitControls,
 * which takes each element from ViewData by a fixed string key and casts it to its element type,
 * so code and markup can use the fields from Init onward.
 */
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
    /// Class EmailTemplateDetailViewGenerated.
    /// </summary>
    public abstract class EmailTemplateDetailViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Events.Models.EmailTemplateDetailModel>
    {
        /// <summary>
        /// The _frm main form
        /// </summary>
        protected MVCViewForm _frmMainForm;

        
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
            // Base initialisation runs before the ViewData lookups, and the two fields are null
            // until InitControls returns.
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
            // Virtual, so a subclass override replaces these lookups unless it calls the base. A
            // missing ViewData key gives null and the field stays null; an entry of another type
            // makes the cast throw InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];


            // The div is found under divContentDivTemplateDefinition; this lookup does not rely on
            // the form lookup.
            _divContentDivTemplateDefinition = (MVCViewDiv)ViewData["divContentDivTemplateDefinition"];
        }
    }

}
