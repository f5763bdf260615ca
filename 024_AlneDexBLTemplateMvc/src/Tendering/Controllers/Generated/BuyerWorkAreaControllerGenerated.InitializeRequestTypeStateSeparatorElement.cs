/*
 * Lazily builds the view elements for one part of the buyer work area: a separator span, a phase
 * span, a line break, a reference span, a dossier state span, a "see request" button and a
 * container div for base price and object classification. Each Initialize method creates its
 * element only while the backing field is still null. It sets the element's parent, copies any
 * format values into a JSON data-sentencevalues attribute and registers the element through
 * AddViewElementInstance. Parent fields are read when each element is built, so the parent div
 * must be initialized first. The container method calls its children's initializers in a fixed
 * order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Generated;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Mvc.Community.Contacts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///     Controller for the Section BuyerWorkArea .
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {

        /// <summary>
        ///     Initializes the element with Id spnRequestTypeStateSeparator.
        /// </summary>
        public virtual void InitializeRequestTypeStateSeparatorElement()
        {
            // The null check makes the method idempotent: a second call keeps the first instance
            // and does not register it again.
            if (_spnRequestTypeStateSeparator == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same " | " string.
                StringValueWrapper spnRequestTypeStateSeparatorHelpText = new StringValueWrapper(" | ");
                BuyerWorkAreaControllerGenerated controller = this;
                // IsVisible is a delegate, so its condition is checked each time visibility is
                // read rather than once here. For example, with RequestType set and NumberOfPhases
                // 2 the separator shows; with 1 it hides. ParentElement, by contrast, takes the
                // current value of _divRequestTypeAndState, which stays null if that div has not
                // been initialized yet.
                _spnRequestTypeStateSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnRequestTypeStateSeparator") { Controller = this , Id = "spnRequestTypeStateSeparator" , CssClass = "RequestTypeAndState" , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.RequestType.HasValue && Model.NumberOfPhases.Value.Value > 1)  , ParentElement = _divRequestTypeAndState , HelpText = spnRequestTypeStateSeparatorHelpText , Title = spnRequestTypeStateSeparatorHelpText , Text = spnRequestTypeStateSeparatorHelpText }; ; ;
                
                // This block runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_spnRequestTypeStateSeparator.Text is StringFormatValueWrapper)
                {
                    List<object> spnRequestTypeStateSeparatorSentenceValues = new List<object>();
                    StringFormatValueWrapper spnRequestTypeStateSeparatorText = _spnRequestTypeStateSeparator.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty key, and a value with no
                    // content becomes an empty string. For example, values "A" and an empty
                    // wrapper give [{key:"",value:"A"},{key:"",value:""}].
                    foreach (IValueWrapper<string> currentValueWrapper in spnRequestTypeStateSeparatorText.Values) { spnRequestTypeStateSeparatorSentenceValues.Add(new { key = string.Empty, value = (currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty) }); }
                    // The list is serialized through the library's HTML-attribute JSON helper and
                    // stored on the element's Attributes.
                    _spnRequestTypeStateSeparator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestTypeStateSeparatorSentenceValues);
                }
                // The element is registered under its Id without the "spn" prefix.
                AddViewElementInstance("RequestTypeStateSeparator", _spnRequestTypeStateSeparator);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id spnRequestPhase.
        /// </summary>
        public virtual void InitializeRequestPhaseElement()
        {
            if (_spnRequestPhase == null)
            {
                BuyerWorkAreaControllerGenerated controller = this;
                // Unlike the separator, this span's visibility depends only on NumberOfPhases
                // being greater than 1, with no RequestType check.
                _spnRequestPhase = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this , Id = "spnRequestPhase" , CssClass = "RequestTypeAndState" , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.NumberOfPhases.Value.Value > 1))  , ParentElement = _divRequestTypeAndState }; ; ;
                // The choice between the ProcedurePhase wrapper and null is made once, at
                // initialization. With no phase, Text stays null.
                _spnRequestPhase.Text = Model.ProcedurePhase.HasValue ? Model.ProcedurePhase : null;
                
                // A null Text fails the type test, so a span without a phase gets no
                // data-sentencevalues attribute.
                if (_spnRequestPhase.Text is StringFormatValueWrapper)
                {
                    List<object> spnRequestPhaseSentenceValues = new List<object>();
                    StringFormatValueWrapper spnRequestPhaseText = _spnRequestPhase.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValueWrapper in spnRequestPhaseText.Values) { spnRequestPhaseSentenceValues.Add(new { key = string.Empty, value = (currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty) }); }
                    _spnRequestPhase.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestPhaseSentenceValues);
                }
                AddViewElementInstance("RequestPhase", _spnRequestPhase);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id brkRequestTypeAndStateBreakLine1.
        /// </summary>
        public virtual void InitializeRequestTypeAndStateBreakLine1Element()
        {
            if (_brkRequestTypeAndStateBreakLine1 == null)
            {
                BuyerWorkAreaControllerGenerated controller = this;
                // The break line carries no text or visibility rule, only its Id and parent.
                _brkRequestTypeAndStateBreakLine1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() { Controller = this , Id = "brkRequestTypeAndStateBreakLine1" , ParentElement = _divRequestTypeAndState }; ;;;
                AddViewElementInstance("RequestTypeAndStateBreakLine1", _brkRequestTypeAndStateBreakLine1);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id spnRequestReference.
        /// </summary>
        public virtual void InitializeRequestReferenceElement()
        {
            if (_spnRequestReference == null)
            {
                BuyerWorkAreaControllerGenerated controller = this;
                // No IsVisible is given, so this span keeps the element's default visibility.
                _spnRequestReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this , Id = "spnRequestReference" , CssClass = "RequestReference" , ParentElement = _divRequestTypeAndState }; ;;
                // As with the phase span, the reference wrapper is used only when it has a value,
                // and null otherwise.
                _spnRequestReference.Text = Model.RequestReference.HasValue ? Model.RequestReference : null;
                
                if (_spnRequestReference.Text is StringFormatValueWrapper)
                {
                    List<object> spnRequestReferenceSentenceValues = new List<object>();
                    StringFormatValueWrapper spnRequestReferenceText = _spnRequestReference.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValueWrapper in spnRequestReferenceText.Values) { spnRequestReferenceSentenceValues.Add(new { key = string.Empty, value = (currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty) }); }
                    _spnRequestReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestReferenceSentenceValues);
                }
                // The inline white-space: pre style keeps the reference text's spaces and line
                // breaks exactly as stored when the browser renders it. AddAttributes is keyed by
                // a wrapper, not a plain string.
                _spnRequestReference.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("white-space: pre");;
                AddViewElementInstance("RequestReference", _spnRequestReference);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id spnRequestInformationDossierState.
        /// </summary>
        public virtual void InitializeRequestInformationDossierStateElement()
        {
            if (_spnRequestInformationDossierState == null)
            {
                // The help text is its own "({0})" format wrapper around the selected request's
                // StateLabel, so a label "Open" reads "(Open)". Building it reads
                // Model.SelectedRequest.Value, so it relies on a selected request being available
                // when this runs.
                StringFormatValueWrapper spnRequestInformationDossierStateHelpText = new StringFormatValueWrapper() {  FormatString = new StringValueWrapper("({0})") ,Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.SelectedRequest.Value.StateLabel})};;
                BuyerWorkAreaControllerGenerated controller = this;
                // Text gets a separate, equal "({0})" wrapper rather than the help-text instance,
                // and Alt holds the bare state label without parentheses.
                _spnRequestInformationDossierState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnRequestInformationDossierState") { Controller = this , Id = "spnRequestInformationDossierState" , ParentElement = _divRequestTypeAndState , HelpText = spnRequestInformationDossierStateHelpText , Title = spnRequestInformationDossierStateHelpText , Text = new StringFormatValueWrapper() {  FormatString = new StringValueWrapper("({0})") ,Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.SelectedRequest.Value.StateLabel})} , Alt = Model.SelectedRequest.Value.StateLabel}; ; ;
                
                if (_spnRequestInformationDossierState.Text is StringFormatValueWrapper)
                {
                    // Here the single entry is built straight from StateLabel instead of looping
                    // over Text.Values. The resulting shape is the same: one empty key and the
                    // label's string, or an empty string when the label has no value.
                    List<object> spnRequestInformationDossierStateSentenceValues = new List<object>() { new { key = string.Empty, value = (Model.SelectedRequest.Value.StateLabel.HasValue ? Model.SelectedRequest.Value.StateLabel.Value.ToString() : string.Empty) } };;
                    _spnRequestInformationDossierState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestInformationDossierStateSentenceValues);
                }
                // An extra ellipsisfactor attribute with the value 6 is added to the rendered
                // span.
                _spnRequestInformationDossierState.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("6");;
                AddViewElementInstance("RequestInformationDossierState", _spnRequestInformationDossierState);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id btnSeeRequestButton.
        /// </summary>
        public virtual void InitializeSeeRequestButtonElement()
        {
            if (_btnSeeRequestButton == null)
            {
                // As with the separator, one wrapper supplies the button's HelpText, Title and
                // Text.
                StringValueWrapper btnSeeRequestButtonHelpText = new StringValueWrapper("see request");
                BuyerWorkAreaControllerGenerated controller = this;
                _btnSeeRequestButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnSeeRequestButton") { Controller = this , Id = "btnSeeRequestButton" , CssClass = "VortalGreyButton" , ParentElement = _divRequestTypeAndState , HelpText = btnSeeRequestButtonHelpText , Title = btnSeeRequestButtonHelpText , Text = btnSeeRequestButtonHelpText }; ; ;
                
                if (_btnSeeRequestButton.Text is StringFormatValueWrapper)
                {
                    List<object> btnSeeRequestButtonSentenceValues = new List<object>();
                    StringFormatValueWrapper btnSeeRequestButtonText = _btnSeeRequestButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValueWrapper in btnSeeRequestButtonText.Values) { btnSeeRequestButtonSentenceValues.Add(new { key = string.Empty, value = (currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty) }); }
                    _btnSeeRequestButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnSeeRequestButtonSentenceValues);
                }
                // Clicking redirects to the View action of the ProcedureEdit controller in this
                // AREA_NAME. It passes docUniqueIdentifier from SelectedRequestUniqueIdentifier,
                // prevCtxLbl from CurrentPageName and prevCtxUrl from CurrentUrl, so the target
                // page can link back to the current one. The argument values are taken from the
                // model when the button is initialized.
                _btnSeeRequestButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger{Controller = this,AreaName = AREA_NAME,ControllerName="ProcedureEdit",ActionName = "View",Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="docUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier} ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxLbl", Value = Model.CurrentPageName} ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxUrl", Value = Model.CurrentUrl})});;;;
                // Applies the service action configuration for "ProcedureEdit.View", the same
                // controller and action the click trigger targets, to the button. This runs after
                // the trigger is attached and before registration.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.View"}, _btnSeeRequestButton);
                AddViewElementInstance("SeeRequestButton", _btnSeeRequestButton);
            }
        }
        

        /// <summary>
        ///     Initializes the element with Id divRequestBasePriceAndObjectClassification.
        /// </summary>
        public virtual void InitializeRequestBasePriceAndObjectClassificationElement()
        {
            if (_divRequestBasePriceAndObjectClassification == null)
            {
                BuyerWorkAreaControllerGenerated controller = this;
                // Unlike the request type spans, this div hangs under
                // _divRequestMainInfoContainer, which must be initialized before this method runs
                // for the parent to be set.
                _divRequestBasePriceAndObjectClassification = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this , Id = "divRequestBasePriceAndObjectClassification" , CssClass = "AlignLeft" , ParentElement = _divRequestMainInfoContainer }; ; ;
                // A fresh child collection is created before any child is added, replacing
                // whatever the div held.
                _divRequestBasePriceAndObjectClassification.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Each child's initializer runs just before its field is added, so the field is no
                // longer null when added. If a child was initialized earlier, that existing
                // instance is the one added.
                InitializeBasePriceLabelElement();
                // The Add calls fix the child order: base price label, spacer, base price value,
                // pipe, object label, spacer, object value.
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_spnBasePriceLabel);;
                
                InitializeRequestBasePriceAndObjectClassificationSpacer9Element();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_divRequestBasePriceAndObjectClassificationLitSpacer9);;
                
                InitializeBasePriceValueElement();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_cbxBasePriceValue);;
                
                InitializeBasePricePipeElement();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_spnBasePricePipe);;
                
                // The object classification part starts here, after the pipe that separates it
                // from the base price part.
                InitializeObjectLabelElement();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_spnObjectLabel);;
                
                InitializeRequestBasePriceAndObjectClassificationSpacer2Element();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_divRequestBasePriceAndObjectClassificationLitSpacer2);;
                
                InitializeObjectValueElement();
                _divRequestBasePriceAndObjectClassification.ChildElements.Add(_spnObjectValue);;
                // The container is registered only after all seven children have been added to it.
                AddViewElementInstance("RequestBasePriceAndObjectClassification", _divRequestBasePriceAndObjectClassification);
            }
        }
    }
}
