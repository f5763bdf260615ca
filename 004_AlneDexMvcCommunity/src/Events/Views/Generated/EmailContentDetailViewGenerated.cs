using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Views;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Views.Generated
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// </summary>
    public abstract class EmailContentDetailViewGenerated : MVCCommonViewPage<EmailContentDetailModel>
    {
        /// <summary>
        /// Form and template-definition div, both taken from ViewData at init.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divContentDivTemplateDefinition;

        /// <summary>
        /// Description: Raises the <see cref="E:System.Web.UI.Control.Init" /> event. 
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base init runs first so that ViewData is ready.
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The key differs from the field name. A missing entry leaves the field null and a
            // wrong type throws.
            _divContentDivTemplateDefinition = (MVCViewDiv)ViewData["divContentDivTemplateDefinition"];
        }
    }
}
