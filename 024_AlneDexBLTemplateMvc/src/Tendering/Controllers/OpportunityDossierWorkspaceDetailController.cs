/*
 * Customises the generated opportunity dossier workspace detail controller by overriding element
 * initializers. Some overrides set a model value before calling the generated initializer so that
 * the base renders the adjusted value: the buyer company name and the state colour class. Others
 * let the base build the element first and then change it: link tooltips, the interest-change
 * link's click action or enabled state, and the interest label text. The label override also calls
 * the procedure profile service to fetch a tooltip message.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.Mvc.Marketplace.Models.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        /// <summary>
        /// Protected CSS class names, one per opportunity dossier state plus a default, available
        /// to this controller and its subclasses.
        /// </summary>
        protected const string STATE_OPPORTUNITY_ACTIVE_CSS = "ws_rc_opportunityDossierActive";
        protected const string STATE_OPPORTUNITY_AWARDED_CSS = "ws_rc_opportunityDossierAwarded";
        protected const string STATE_OPPORTUNITY_REPLIED_CSS = "ws_rc_opportunityDossierReplied";
        protected const string STATE_OPPORTUNITY_UNDER_ANALYSIS_CSS = "ws_rc_opportunityDossierUnderAnalysis";
        protected const string STATE_OPPORTUNITY_LOST_CSS = "ws_rc_opportunityDossierLost";
        protected const string STATE_OPPORTUNITY_DEFAULT_CSS = "ws_rc_opportunityDossierDefault";

        public override void InitializeContractNoticeReferenceNewTabElement()
        {
            base.InitializeContractNoticeReferenceNewTabElement();

            // The tooltip text comes from the help text the base initializer assigned.
            _lnkContractNoticeReferenceNewTab.Alt = _lnkContractNoticeReferenceNewTab.HelpText;
            // ElementAt(0) needs the base initializer to have added at least one attribute, and it
            // throws on an empty collection. Which entry is removed depends on the collection's
            // enumeration order.
            _lnkContractNoticeReferenceNewTab.AddAttributes.Remove(_lnkContractNoticeReferenceNewTab.AddAttributes.ElementAt(0).Key);
            // The indexer adds the title attribute or replaces it, so the browser tooltip shows
            // the same help text as Alt.
            _lnkContractNoticeReferenceNewTab.AddAttributes[new StringValueWrapper("title")] = _lnkContractNoticeReferenceNewTab.Alt;
        }
        public override void InitializeDossierDetailLinkNewTabElement()
        {
            base.InitializeDossierDetailLinkNewTabElement();

            // Same pattern as the notice reference link: the help text becomes Alt, the first
            // extra attribute is dropped, and the title attribute is set to Alt.
            _lnkDossierDetailLinkNewTab.Alt = _lnkDossierDetailLinkNewTab.HelpText;
            _lnkDossierDetailLinkNewTab.AddAttributes.Remove(_lnkDossierDetailLinkNewTab.AddAttributes.ElementAt(0).Key);
            _lnkDossierDetailLinkNewTab.AddAttributes[new StringValueWrapper("title")] = _lnkDossierDetailLinkNewTab.Alt;
        }
        public override void InitializeCommonAreaBottom_Line_1_ChangeElement()
        {
            base.InitializeCommonAreaBottom_Line_1_ChangeElement();

            // Changes apply only when the base left the link visible, an opportunity is loaded, no
            // replies were submitted, and interest can be confirmed or unconfirmed. In every other
            // case the base configuration stays as it is.
            if (_lnkCommonAreaBottom_Line_1_Change.IsVisible.Value == true)
            {
                if (Model.CurrentOpportunity != null)
                {
                    // HasSubmittedReplies is read through .Value directly, so it must be set
                    // whenever CurrentOpportunity is present.
                    if (Model.HasSubmittedReplies.Value == false)
                    {
                        if ((Model.CanConfirmInterest.HasValue && Model.CanConfirmInterest.Value == true) || (Model.CanUnConfirmInterest.HasValue && Model.CanUnConfirmInterest.Value == true))
                        {
                            if (Model.CurrentOpportunity.Value.InterestState.HasValue && Model.CurrentOpportunity.Value.InterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Interest)
                            {
                                // Clearing first means the pop-up trigger replaces the base's
                                // click actions rather than running alongside them.
                                _lnkCommonAreaBottom_Line_1_Change.OnClick.Clear();
                                // The trigger is an AJAX GET to OpenShowRequestNotInterestedPopUp
                                // that blocks the form while the request runs.
                                _lnkCommonAreaBottom_Line_1_Change.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = "Tendering", ControllerName = "OpportunityDossierWorkspaceDetail", ActionName = "OpenShowRequestNotInterestedPopUp", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
                            }
                            else
                            {
                                // The link is disabled only when the company is known not to be
                                // small. A null IsSmallCompany or inner value leaves the link
                                // enabled. Example: NotInterest, limit true, IsSmallCompany false
                                // gives a disabled link whose title holds the explanation text.
                                if (Model.CurrentOpportunity.Value.InterestState.HasValue && Model.CurrentOpportunity.Value.InterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.NotInterest && Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.Value == true && Model.IsSmallCompany != null && Model.IsSmallCompany.Value != null && Model.IsSmallCompany.Value.Value == false)
                                {
                                    _lnkCommonAreaBottom_Line_1_Change.IsEnabled = false;
                                    _lnkCommonAreaBottom_Line_1_Change.Title = Model.LimitRepliesToSmallCompaniesAltText;
                                }
                            }
                        }
                    }
                }
            }
        }

        public override void InitializeBuyerCompanyNameValueElement()
        {
            // The name is resolved before the base call so that the generated initializer renders
            // the resolved value. The resolution uses the current company code, the portal code,
            // the stored name and the selected contract notice identifier.
            Model.BuyerCompanyName.Value = OpportunityDossierHelper.GetBuyerCompanyName(this.CurrentUserContext.CurrentCompanyCode, CommonSettings.PortalCode, Model.BuyerCompanyName.Value, Model.SelectedContractNoticeUniqueIdentifier.Value);

            base.InitializeBuyerCompanyNameValueElement();
        }
        public override void InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_LabelElement()
        {
            base.InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_LabelElement();

            // The text depends on the interest state: Interest and NotInterest each get their own
            // message. Any other or missing state keeps the text the base assigned.
            if (Model.CurrentOpportunity != null && Model.CurrentOpportunity.HasValue && Model.CurrentOpportunity.Value.InterestState.HasValue && Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.Interest)
            {
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceInterest.Value);
            }
            else
            {
                if (Model.CurrentOpportunity != null && Model.CurrentOpportunity.HasValue && Model.CurrentOpportunity.Value.InterestState.HasValue && Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.NotInterest)
                {
                    _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNotInterest.Value);
                }
            }

            // Runs for any interest state that has a value, not only the two above, and makes one
            // service call each time the label is initialised.
            if (Model.CurrentOpportunity != null && Model.CurrentOpportunity.HasValue && Model.CurrentOpportunity.Value.InterestState.HasValue)
            {
                // The using block disposes the service client once the response has been read.
                using (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient service = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPIRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPIRequestMessage(this.CurrentUserContext);
                    request.OpportunityDossierUniqueIdentifier = (string)Model.CurrentOpportunity.Value.UniqueIdentifier;
                    AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetOpportunityDossierBuyerRelatedPPIResponseMessage response = service.GetOpportunityDossierBuyerRelatedPPI(request);

                    // The title is set only when the response, its result and a non-empty last
                    // attached message all exist. Otherwise the label has no tooltip from this
                    // call.
                    if (response != null && response.QueryResult != null && !string.IsNullOrEmpty(response.QueryResult.LastAttachedMessage))
                    {
                        _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Title = new StringValueWrapper(response.QueryResult.LastAttachedMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Picks the state used for the coloured bar and stores its CSS class in the model before
        /// the base initializer runs, so the base renders that class. The override state wins only
        /// when ManualStateOverride is true and BaseStateOverride has a value. Example: manual true
        /// with an override set gives the override's class; manual false or null gives the class
        /// for BaseState. With no BaseState the colour value is left unchanged.
        /// </summary>
        public override void InitializeRenderElementOpportunityDossierStateColoredBarElement()
        {
            if (Model.CurrentOpportunity != null && Model.CurrentOpportunity.HasValue && Model.CurrentOpportunity.Value.BaseState != null && Model.CurrentOpportunity.Value.BaseState.HasValue)
            {
                OpportunityDossierStateDataContract? value = Model.CurrentOpportunity.Value.BaseState.Value;
                if (value.HasValue)
                {
                    if (Model.CurrentOpportunity.Value.ManualStateOverride.HasValue && Model.CurrentOpportunity.Value.ManualStateOverride.Value != null)
                    {
                        // When ManualStateOverride is true but no BaseStateOverride is set, the
                        // code falls back to BaseState.
                        if (Model.CurrentOpportunity.Value.ManualStateOverride.Value.Value == true && Model.CurrentOpportunity.Value.BaseStateOverride.HasValue)
                        {
                            Model.OpportunityDossierBaseStateColor.Value = OpportunityDossierHelper.GetColorBaseStateCSS(Model.CurrentOpportunity.Value.BaseStateOverride.Value.Value);
                        }
                        else
                        {
                            Model.OpportunityDossierBaseStateColor.Value = OpportunityDossierHelper.GetColorBaseStateCSS(Model.CurrentOpportunity.Value.BaseState.Value.Value);
                        }
                    }
                    else
                    {
                        Model.OpportunityDossierBaseStateColor.Value = OpportunityDossierHelper.GetColorBaseStateCSS(Model.CurrentOpportunity.Value.BaseState.Value.Value);
                    }
                }
            }

            // Called last so that it sees the colour chosen above.
            base.InitializeRenderElementOpportunityDossierStateColoredBarElement();
        }
    }
}
