/*
 * Abstract base page for views typed to EmailTemplateManagementModel that exposes a form element
 * and a table element as protected fields. Page Init completes the base Init and then
 * InitControls, which reads each element from ViewData under a fixed string key with a direct
 * cast, so the fields are filled from Init onward.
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
    /// Class EmailTemplateManagementViewGenerated.
    /// </summary>
    public abstract class EmailTemplateManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel>
    {
        /// <summary>
        /// The _frm main form
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The _TBL main table
        /// </summary>
        protected MVCViewTable _tblMainTable;


        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base Init must run first; the fields remain null until InitControls below has
            // run.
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
            // InitControls is virtual, so an override that does not call the base leaves these
            // fields unset. A key missing from ViewData yields null, while an object of the wrong
            // type makes the cast throw InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];


            // The key must match the ViewData entry exactly; this lookup does not depend on the
            // one above.
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }

}
