/*
 * Builds, on demand, the view elements of the interest area in the bottom common area of the
 * opportunity dossier detail page: a context menu for showing interest, and a div that holds a pin
 * image, a bold label and a "Change" link. Each Initialize method builds its element only while
 * the backing field is still null, so repeated calls reuse the first instance. It binds the
 * element to this controller, sets its id, visibility lambda and parent, and registers it by name
 * through AddViewElementInstance. The div initializer calls the three child initializers itself,
 * so calling it alone builds the whole group. The visibility lambdas read Model each time they are
 * invoked, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
    {
        #region Elements initialization functions


        /// <summary>
        /// Builds the show-interest context menu once. It is visible only when the user can confirm
        /// interest, the current opportunity's interest state is NoInterest, and its source is not
        /// ManuallyCreated.
        /// </summary>
        public virtual void InitializeShowInterestContextMenuElement()
        {
            if (_cmShowInterestContextMenu == null)
            {
                _cmShowInterestContextMenu = new MVCViewContextMenu(null);
                _cmShowInterestContextMenu.Controller = this;
                _cmShowInterestContextMenu.Id = "cmShowInterestContextMenu";
                _cmShowInterestContextMenu.CssClass = "ContextMenu ContextMenuRightAligned";
                _cmShowInterestContextMenu.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // object.Equals is used, so a null CanConfirmInterest, InterestState or
                        // Source value compares unequal rather than throwing. For example, a null
                        // CanConfirmInterest hides the menu.
                        return object.Equals(Model.CanConfirmInterest.Value, true) &&
                               object.Equals(Model.CurrentOpportunity.Value.InterestState.Value,
                                             RelatedPPIStateDataContract.NoInterest) &&
                               !object.Equals(Model.CurrentOpportunity.Value.Source.Value,
                                              OpportunitySourceDataContract.ManuallyCreated);
                    });
                // Unlike IsVisible, Alt is not a lambda: it stores whatever
                // Model.LimitRepliesToSmallCompaniesAltText holds when this method runs.
                _cmShowInterestContextMenu.Alt = Model.LimitRepliesToSmallCompaniesAltText;
                // The ShowInterest div field is read as it stands now, so it must be initialized
                // before this call, or the menu's ParentElement is set to null.
                _cmShowInterestContextMenu.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest;
                // The registration key drops the "cm" prefix that the Id carries, so lookups by
                // name must use this key and not the Id.
                AddViewElementInstance("ShowInterestContextMenu", _cmShowInterestContextMenu);
            }
        }

        /// <summary>
        /// Builds the right-floated container for the interest pin, label and Change link. It
        /// shares its parent with the context menu.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_1_FirstDiv_InterestElement()
        {
            if (_divCommonAreaBottom_Line_1_FirstDiv_Interest == null)
            {
                // The field is assigned before the child initializers run, so each child sets its
                // ParentElement to this div and not to null.
                _divCommonAreaBottom_Line_1_FirstDiv_Interest = new MVCViewDiv(null);
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.Controller = this;
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.Id = "divCommonAreaBottom_Line_1_FirstDiv_Interest";
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest;
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;margin-right:10px;");
                // After the three calls below, the children collection holds the pin, the label
                // and the link, in that order. Each child initializer returns early if its field
                // already exists, but the existing instance is still added here.
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_PinElement();
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.ChildElements.Add(_imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin);
                InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_LabelElement();
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.ChildElements.Add(_spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label);
                InitializeCommonAreaBottom_Line_1_ChangeElement();
                _divCommonAreaBottom_Line_1_FirstDiv_Interest.ChildElements.Add(_lnkCommonAreaBottom_Line_1_Change);
                AddViewElementInstance("CommonAreaBottom_Line_1_FirstDiv_Interest", _divCommonAreaBottom_Line_1_FirstDiv_Interest);
            }
        }

        /// <summary>
        /// Builds the yellow pin image, which is visible only when CanConfirmInterest is exactly
        /// true. Null or false hides it.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_PinElement()
        {
            // The help-text wrapper is created on every call, even when the image already exists
            // and the value goes unused.
            var HelpText_9cd2fe0a = new StringValueWrapper("Interested");
            if (_imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin == null)
            {
                // The constructor argument is a resource key for the image's alt text, while the
                // Alt property below is also set to the literal "Interested".
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_PinAlt");
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Controller = this;
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Id = "imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin";
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.CanConfirmInterest.Value == true;
                    });
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Alt = new StringValueWrapper("Interested");
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_Interest;
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.HelpText = HelpText_9cd2fe0a;
                // The image path goes through GenerateContentUrl rather than being used as a raw
                // relative path.
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Source = new StringValueWrapper(GenerateContentUrl("Images\\pin-yellow.png"));
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Title = new StringValueWrapper("Interested");
                AddViewElementInstance("CommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin", _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin);
            }
        }

        /// <summary>
        /// Builds the bold label beside the pin. Its text is not assigned in this method.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_LabelElement()
        {
            if (_spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label == null)
            {
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label = new MVCViewSpan(null);
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Controller = this;
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Id = "spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label";
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The label requires CanConfirmInterest to be true, plus any one of the
                        // following: a withdraw right, a null ConfirmedInterestInReplying, or a
                        // true ConfirmedInterestInReplying. Example: CanConfirmInterest true,
                        // CanUnConfirmInterest false and ConfirmedInterestInReplying false gives
                        // (false or false or false) and true, so the label is hidden. The same
                        // inputs with a null ConfirmedInterestInReplying show it. This reads
                        // Model.ConfirmedInterestInReplying, while the Change link reads the value
                        // on CurrentOpportunity.
                        return (Model.CanUnConfirmInterest.Value == true || Model.ConfirmedInterestInReplying.Value == null ||
                                Model.ConfirmedInterestInReplying.Value == true) && Model.CanConfirmInterest.Value == true;
                    });
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_Interest;
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.CssClass = "Bold cursorDefault";

                // When the text is a format wrapper, each format value becomes a pair with an
                // empty key and its value, or an empty string when it has none. The list is
                // serialized into the data-sentencevalues HTML attribute for use on the client
                // side.
                if (_spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Text is StringFormatValueWrapper)
                {
                    var lstSentencesValuesAsJson_5dfd18c7 = new List<object>();
                    var csfVal5dfd18c7 = (_spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Text as StringFormatValueWrapper);
                    foreach (var val in csfVal5dfd18c7.Values)
                    {
                        lstSentencesValuesAsJson_5dfd18c7.Add(new KeyValuePair<String, String>(String.Empty,
                                val.HasValue ? val.Value : String.Empty));
                    }
                    _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentencesValuesAsJson_5dfd18c7);
                }
                // This inline margin is added on top of the Bold and cursorDefault CSS classes.
                _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:2px;");
                AddViewElementInstance("CommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label", _spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label);
            }
        }

        /// <summary>
        /// Builds the "Change" button-styled link, which opens the interest request popup through
        /// Ajax.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_1_ChangeElement()
        {
            // These three wrappers are built on every call but are used only when the link is
            // first created.
            var HelpText_18cd782a = new StringValueWrapper("Change");
            var Title_18cd782a = new StringValueWrapper("Change");
            var Text_18cd782a = new StringValueWrapper("Change");
            if (_lnkCommonAreaBottom_Line_1_Change == null)
            {
                _lnkCommonAreaBottom_Line_1_Change = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.lnkCommonAreaBottom_Line_1_Change");
                _lnkCommonAreaBottom_Line_1_Change.Controller = this;
                _lnkCommonAreaBottom_Line_1_Change.Id = "lnkCommonAreaBottom_Line_1_Change";
                _lnkCommonAreaBottom_Line_1_Change.CssClass = "FenlalioBlueButton";
                _lnkCommonAreaBottom_Line_1_Change.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only while the opportunity has no confirmed interest in replying
                        // (null or false), no reply has been submitted, the user can both confirm
                        // and withdraw interest, the state is Interested or NotInterested, and the
                        // source is not ManuallyCreated. A null CanUnConfirmInterest value counts
                        // as no withdraw right.
                        return (!Model.CurrentOpportunity.Value.ConfirmedInterestInReplying.HasValue || (bool)Model.CurrentOpportunity.Value.ConfirmedInterestInReplying.Value == false) && (Model.HasSubmittedReplies.Value == false && (Model.CanConfirmInterest.Value == true && (Model.CanUnConfirmInterest.Value == true &&
                               (object.Equals(Model.CurrentOpportunity.Value.InterestState.Value,
                                             RelatedPPIStateDataContract.Interested) || object.Equals(Model.CurrentOpportunity.Value.InterestState.Value,
                                             RelatedPPIStateDataContract.NotInterested)) &&
                               !object.Equals(Model.CurrentOpportunity.Value.Source.Value,
                                             OpportunitySourceDataContract.ManuallyCreated))));
                    });
                _lnkCommonAreaBottom_Line_1_Change.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_Interest;
                _lnkCommonAreaBottom_Line_1_Change.HelpText = HelpText_18cd782a;
                _lnkCommonAreaBottom_Line_1_Change.Title = Title_18cd782a;
                _lnkCommonAreaBottom_Line_1_Change.Text = Text_18cd782a;
                // OpenInNewWindow is a lambda that always returns false, so the link never opens a
                // new window.
                _lnkCommonAreaBottom_Line_1_Change.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    });
                // This uses the same sentence-values serialization as the label, applied to the
                // link text assigned just above.
                if (_lnkCommonAreaBottom_Line_1_Change.Text is StringFormatValueWrapper)
                {
                    var lstSentencesValuesAsJson_18cd782a = new List<object>();
                    var csfVal18cd782a = (_lnkCommonAreaBottom_Line_1_Change.Text as StringFormatValueWrapper);
                    foreach (var val in csfVal18cd782a.Values)
                    {
                        lstSentencesValuesAsJson_18cd782a.Add(new KeyValuePair<String, String>(String.Empty,
                                val.HasValue ? val.Value : String.Empty));
                    }
                    _lnkCommonAreaBottom_Line_1_Change.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentencesValuesAsJson_18cd782a);
                }
                _lnkCommonAreaBottom_Line_1_Change.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:2px");
                // On click, the link sends an Ajax GET to OpenShowRequestInterestedPopUp on the
                // OpportunityDossierWorkspaceDetail controller in AREA_NAME. BlockForm is set to
                // true on the request.
                _lnkCommonAreaBottom_Line_1_Change.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierWorkspaceDetail",
                        ActionName = "OpenShowRequestInterestedPopUp",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // This passes the same controller-and-action pair as the click trigger, in
                // "Controller.Action" form. Renaming the action means changing both this string
                // and the trigger's ActionName.
                GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspaceDetail.OpenShowRequestInterestedPopUp" }, _lnkCommonAreaBottom_Line_1_Change);
                // The link is registered under its name without the "lnk" prefix, which matches
                // the naming of the other registrations in this region.
                AddViewElementInstance("CommonAreaBottom_Line_1_Change", _lnkCommonAreaBottom_Line_1_Change);
            }
        }



        #endregion
    }
}
