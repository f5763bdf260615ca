/*
 * Typed view base over DeliveryPanelModel that, during page init, pulls seven view elements from
 * ViewData by ID into protected fields for the derived DeliveryPanelView to use: one form, four
 * field sets, a span and a div.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.CommonBusiness.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class DeliveryPanelViewGenerated : MVCCommonViewPage<DeliveryPanelModel>
    {
        /// <summary>
        /// ID: frmContent
        /// </summary>
        protected MVCViewForm _frmContent;
        /// <summary>
        /// ID: fdsReplyingAuthority
        /// </summary>
        protected MVCViewFieldSet _fdsReplyingAuthority;
        /// <summary>
        /// ID: fdsVariantProposals
        /// </summary>
        protected MVCViewFieldSet _fdsVariantProposals;
        /// <summary>
        /// ID: spnProposalsCounters
        /// </summary>
        protected MVCViewSpan _spnProposalsCounters;
        /// <summary>
        /// ID: fdsProposalsReadyForSubmission
        /// </summary>
        protected MVCViewFieldSet _fdsProposalsReadyForSubmission;
        /// <summary>
        /// ID: fdsTermsOfProposal
        /// </summary>
        protected MVCViewFieldSet _fdsTermsOfProposal;
        /// <summary>
        /// ID: divButtonsContainer
        /// </summary>
        protected MVCViewDiv _divButtonsContainer;

        /// <summary>
        /// Init override that makes the element fields available to any code running after the
        /// page's init stage.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base init runs first; the fields stay null until InitControls below returns.
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual, so a derived view can override it to bind more elements; an override that skips
        /// the base call leaves these fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each entry is cast directly: a null entry yields a null field, while an entry of
            // another type throws InvalidCastException and aborts init.
            _frmContent = (MVCViewForm)this.ViewData["frmContent"];
            _fdsReplyingAuthority = (MVCViewFieldSet)this.ViewData["fdsReplyingAuthority"];
            _fdsVariantProposals = (MVCViewFieldSet)this.ViewData["fdsVariantProposals"];
            _spnProposalsCounters = (MVCViewSpan)this.ViewData["spnProposalsCounters"];
            _fdsProposalsReadyForSubmission = (MVCViewFieldSet)this.ViewData["fdsProposalsReadyForSubmission"];
            _fdsTermsOfProposal = (MVCViewFieldSet)this.ViewData["fdsTermsOfProposal"];
            // The same divButtonsContainer key is read by TermsAndConditionsSupportViewGenerated,
            // which also uses DeliveryPanelModel.
            _divButtonsContainer = (MVCViewDiv)this.ViewData["divButtonsContainer"];
        }
    }
}
