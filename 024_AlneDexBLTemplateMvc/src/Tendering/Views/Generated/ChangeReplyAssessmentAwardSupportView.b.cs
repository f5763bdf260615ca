/*
 * Abstract AwardEditModel page base that picks up the main form and a change-reply-assessment
 * include from ViewData on init.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class ChangeReplyAssessmentAwardSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// This field is typed as the IMVCViewInclude interface rather than a concrete element
        /// class, so the cast accepts any implementation stored in ViewData.
        /// </summary>
        protected IMVCViewInclude _incChangeReplyAssessment;
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Runs after base.OnInit; override it to add further lookups.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_incChangeReplyAssessment = (IMVCViewInclude)ViewData["incChangeReplyAssessment"];
        }
    }
}
