/*
 * Abstract generated base for the company evaluation instance view. During OnInit it reads the
 * main form and five container divs out of ViewData into protected fields that derived views can
 * use. The controller must store each element under the matching key before rendering.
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
    /// Typed on CompanyEvaluationInstanceViewModel, and only usable through a concrete subclass.
    /// </summary>
    public abstract class CompanyEvaluationInstanceViewViewGenerated : MVCCommonViewPage<CompanyEvaluationInstanceViewModel>
    {
        //_generated_control_members_start_

        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Filled from the key "divTopToolbarContainer", without the form prefix that the field
        /// name has.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivTopToolbarContainer;

        protected MVCViewDiv _divCommonInfoContainer;

        protected MVCViewDiv _divQuestionnairePreviewContainer;

        protected MVCViewDiv _divQuestionnaireNotesContainer;

        protected MVCViewDiv _divBottomToolbarContainer;

        //_generated_control_members_end_


        protected override void OnInit(EventArgs e)
        {
            // The base initialization runs first so that ViewData is available when the fields are
            // bound.
            base.OnInit(e);
            
            // Binding happens at init time, so the fields hold null until then.
            InitControls();
        }

        /// <summary>
        /// Each cast yields null when a key is missing and throws when the stored object has
        /// another type. An override should call this method so the fields stay assigned.
        /// </summary>
        protected virtual void InitControls()
        {
            //_generated_control_init_code_tag_start_
            
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            
            _frmMainFormDivTopToolbarContainer = (MVCViewDiv)ViewData["divTopToolbarContainer"];
            
            _divCommonInfoContainer = (MVCViewDiv)ViewData["divCommonInfoContainer"];
            
            _divQuestionnairePreviewContainer = (MVCViewDiv)ViewData["divQuestionnairePreviewContainer"];
            
            _divQuestionnaireNotesContainer = (MVCViewDiv)ViewData["divQuestionnaireNotesContainer"];
            
            _divBottomToolbarContainer = (MVCViewDiv)ViewData["divBottomToolbarContainer"];
            
            //_generated_control_init_code_tag_end_


        }
    }
}
