/*
 * Abstract generated base for the questionnaire viewer page. In OnInit it copies the form and the
 * questionnaire div from ViewData into protected fields for derived views.
 */
using System;
using System.Web.Compilation;
using System.Web;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Principal;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Views.Generated
{
    /// <summary>
    /// Typed on QuestionnaireViewerModel and instantiated only through QuestionnaireViewerView.
    /// </summary>
    public abstract class QuestionnaireViewerViewGenerated : MVCCommonViewPage<QuestionnaireViewerModel>
    {
        //_generated_control_members_start_

        protected MVCViewForm _frmQuestManagerMainForm;

        protected MVCViewDiv _divQuestionnaire;

        //_generated_control_members_end_


        protected override void OnInit(EventArgs e)
        {
            // Base initialization must precede the ViewData lookups below.
            base.OnInit(e);
            
            InitControls();
        }

        /// <summary>
        /// A missing key leaves the field null, and a wrong element type throws an
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            //_generated_control_init_code_tag_start_
            
            _frmQuestManagerMainForm = (MVCViewForm)ViewData["frmQuestManagerMainForm"];
            
            // The controller has to store an MVCViewDiv under "divQuestionnaire" for this cast to
            // succeed.
            _divQuestionnaire = (MVCViewDiv)ViewData["divQuestionnaire"];
            
            //_generated_control_init_code_tag_end_


        }
    }
}
