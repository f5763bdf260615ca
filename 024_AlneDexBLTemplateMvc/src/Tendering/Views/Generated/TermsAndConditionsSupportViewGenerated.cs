/*
 * Typed view base over DeliveryPanelModel, the delivery panel's model, that at page init reads a
 * form, a description modal div, a line break element and a buttons div from ViewData into
 * protected fields.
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
    public abstract partial class TermsAndConditionsSupportViewGenerated : MVCCommonViewPage<DeliveryPanelModel>
    {
        /// <summary>
        /// ID: frmform01
        /// </summary>
        protected MVCViewForm _frmform01;
        /// <summary>
        /// ID: divTermsOfProposalDescriptionModal
        /// </summary>
        protected MVCViewDiv _divTermsOfProposalDescriptionModal;
        /// <summary>
        /// ID: brkbrk_01
        /// </summary>
        protected MVCViewBreakline _frmform01Brkbrk_01;
        /// <summary>
        /// ID: divButtonsContainer
        /// </summary>
        protected MVCViewDiv _divButtonsContainer;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // All four fields are null until this call returns.
            InitControls();
        }

        protected virtual void InitControls()
        {
            // Each cast throws InvalidCastException on a wrongly typed entry; a null entry leaves
            // its field null.
            _frmform01 = (MVCViewForm)this.ViewData["frmform01"];
            _divTermsOfProposalDescriptionModal = (MVCViewDiv)this.ViewData["divTermsOfProposalDescriptionModal"];
            // The field name adds a frmform01 prefix, but only the brkbrk_01 key must match
            // ViewData.
            _frmform01Brkbrk_01 = (MVCViewBreakline)this.ViewData["brkbrk_01"];
            // Same divButtonsContainer key that DeliveryPanelViewGenerated reads.
            _divButtonsContainer = (MVCViewDiv)this.ViewData["divButtonsContainer"];
        }
    }
}
