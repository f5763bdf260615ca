/*
 * Builds, on demand, part of the view element tree for the opportunity work area. It covers a span
 * that reads "{type}, with {n} phase(s)", and a right-hand container div that holds a phases div,
 * a show-interest div and a state div. The phases div wraps a button that opens a modal, and the
 * show-interest div holds a context menu, a pin image, a label and a link. Each Initialize method
 * builds its element only while its field is null, sets the controller and the parent element,
 * then initializes and adds children in a fixed order, and finally registers the element by name.
 * A child's ParentElement is read from the parent's field when the child is built, so children
 * must be initialized through their parent (or after it) to get a non-null parent.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> {
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationTypeAndPhases
        /// </summary>
        public virtual void InitializeDossierMainInformationTypeAndPhasesElement() {
            // The null check makes repeated calls do nothing, so the element is built and
            // registered at most once per controller instance.
            if ((_spnDossierMainInformationTypeAndPhases == null)) {
                // One wrapper is shared by HelpText and Title, while Alt and Text below get their
                // own identical wrappers. With the type rendering as "A" and the phase count as
                // "2", each produces "A, with 2 phase(s)".
                StringFormatValueWrapper __helpTextAndToolTipTextAndAltTextAndTitleText = new StringFormatValueWrapper {
                    FormatString = new StringValueWrapper("{0}, with {1} phase(s)"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            Model.TypeOfOpportunity,
                            Model.NumberOfPhases})};
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                // ParentElement takes whatever _divDossierMainInformationTitleContainer holds at
                // this moment, which is null if that container has not been built yet.
                this._spnDossierMainInformationTypeAndPhases = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInformationTypeAndPhases") {
                    Controller = thisInstance, 
                    Id = "spnDossierMainInformationTypeAndPhases", 
                    CssClass = "pull-left  DossierMainInformationTypeAndPhases", 
                    Alt = new StringFormatValueWrapper {
                            FormatString = new StringValueWrapper("{0}, with {1} phase(s)"), 
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                    Model.TypeOfOpportunity, 
                                    Model.NumberOfPhases})}, 
                    ParentElement = _divDossierMainInformationTitleContainer, 
                    HelpText = __helpTextAndToolTipTextAndAltTextAndTitleText, 
                    Title = __helpTextAndToolTipTextAndAltTextAndTitleText, 
                    Text = new StringFormatValueWrapper {
                            FormatString = new StringValueWrapper("{0}, with {1} phase(s)"), 
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                    Model.TypeOfOpportunity, 
                                    Model.NumberOfPhases})}};
                // Text was assigned a StringFormatValueWrapper just above, so the sentence
                // arguments are exposed to the page here.
                if ((_spnDossierMainInformationTypeAndPhases.Text is StringFormatValueWrapper)) {
                    // Holds one pair per placeholder in the format string, in placeholder order
                    // ({0} = type, {1} = phases). Item1 is left empty and Item2 carries the value
                    // as text.
                    var formatArgs = new List<object> {
                            new {
                                    // A model value without HasValue becomes an empty string
                                    // instead of its Value being read.
                                    Item1 = string.Empty, 
                                    Item2 = (Model.TypeOfOpportunity.HasValue ? Model.TypeOfOpportunity.Value.ToString() : string.Empty)},
                            new {
                                    Item1 = string.Empty, 
                                    Item2 = (Model.NumberOfPhases.HasValue ? Model.NumberOfPhases.Value.ToString() : string.Empty)}};
                    // The attribute holds a JSON array of two objects, for example Item2 = "2" for
                    // the phase count, encoded for use inside an HTML attribute.
                    _spnDossierMainInformationTypeAndPhases.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatArgs);
                }
                // Registration comes after the attribute is set, so the registered instance
                // already carries data-sentencevalues.
                AddViewElementInstance("DossierMainInformationTypeAndPhases", _spnDossierMainInformationTypeAndPhases);
            }
        }
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationRightContainer
        /// </summary>
        public virtual void InitializeDossierMainInformationRightContainerElement() {
            if ((_divDossierMainInformationRightContainer == null)) {
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                // The field is assigned before any child is initialized, because each child reads
                // this field as its ParentElement.
                this._divDossierMainInformationRightContainer = new MVCViewDiv {
                    Controller = thisInstance, 
                    Id = "divDossierMainInformationRightContainer", 
                    CssClass = "FloatRight", 
                    ParentElement = _divDossierMainInformationParentContainer};
                // The order of the Add calls below fixes the order of the children in the
                // collection: phases, then show-interest, then state.
                this._divDossierMainInformationRightContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is initialized first so its field is non-null when added; if it
                // already existed, Initialize does nothing and the existing instance is added.
                this.InitializeDossierMainInformationPhasesElement();
                this._divDossierMainInformationRightContainer.ChildElements.Add(_divDossierMainInformationPhases);
                this.InitializeDossierMainInformationShowInterestContainerElement();
                this._divDossierMainInformationRightContainer.ChildElements.Add(_divDossierMainInformationShowInterestContainer);
                this.InitializeDossierMainInformationStateElement();
                this._divDossierMainInformationRightContainer.ChildElements.Add(_divDossierMainInformationState);
                AddViewElementInstance("DossierMainInformationRightContainer", _divDossierMainInformationRightContainer);
            }
        }
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationPhases
        /// </summary>
        public virtual void InitializeDossierMainInformationPhasesElement() {
            if ((_divDossierMainInformationPhases == null)) {
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                this._divDossierMainInformationPhases = new MVCViewDiv {
                    Controller = thisInstance, 
                    Id = "divDossierMainInformationPhases", 
                    CssClass = "DossierMainInformationPhases", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.NumberOfContractNotices.Value.Value > 1))), 
                    ParentElement = _divDossierMainInformationRightContainer};
                // The phases div has a single child, the button, which is built next and reads
                // this div's field as its parent.
                this._divDossierMainInformationPhases.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierMainInformationPhasesButtonElement();
                this._divDossierMainInformationPhases.ChildElements.Add(_btnDossierMainInformationPhasesButton);
                AddViewElementInstance("DossierMainInformationPhases", _divDossierMainInformationPhases);
            }
        }
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationPhasesButton
        /// </summary>
        public virtual void InitializeDossierMainInformationPhasesButtonElement() {
            if ((_btnDossierMainInformationPhasesButton == null)) {
                // A plain, unformatted wrapper is used for the help text, title and button text.
                StringValueWrapper __helpTextAndToolTipTextAndAltTextAndTitleText = new StringValueWrapper("Phases");
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                this._btnDossierMainInformationPhasesButton = new MVCViewButton("BusinessLine.Tendering.OpportunityWorkArea.btnDossierMainInformationPhasesButton") {
                    Controller = thisInstance, 
                    Id = "btnDossierMainInformationPhasesButton", 
                    CssClass = "DossierMainInformationPhasesButton", 
                    ParentElement = _divDossierMainInformationPhases, 
                    HelpText = __helpTextAndToolTipTextAndAltTextAndTitleText, 
                    Title = __helpTextAndToolTipTextAndAltTextAndTitleText, 
                    Text = __helpTextAndToolTipTextAndAltTextAndTitleText};
                // This branch builds the sentence arguments generically from the wrapper's own
                // Values, one entry per value. It runs only when Text is a
                // StringFormatValueWrapper.
                if ((_btnDossierMainInformationPhasesButton.Text is StringFormatValueWrapper)) {
                    var formatArgs = new List<object>();
                    StringFormatValueWrapper text = (this._btnDossierMainInformationPhasesButton.Text as StringFormatValueWrapper);
                    // A value without HasValue is written as an empty string, keeping the list
                    // aligned with the format placeholders.
                    foreach (IValueWrapper<string> item in text.Values) {
                        formatArgs.Add(new {
                                    Item1 = string.Empty, 
                                    Item2 = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _btnDossierMainInformationPhasesButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatArgs);
                }
                // Clicking opens a modal with id "DisplayPhasesModal" that loads the View action
                // of DisplayExistingPhasesSupport in this area. The scroll bar, iframe scroll bar
                // and Esc-to-close options are off, while ModalClose and the title are on. The
                // callback URL points at RefreshContractNotice on OpportunityWorkArea and is built
                // once, here, from the ModelKey value current at initialization.
                this._btnDossierMainInformationPhasesButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
                            ModalDialogId = "DisplayPhasesModal", 
                            ScrollBar = false, 
                            EscClose = false, 
                            ModalClose = true, 
                            ShowTitle = true, 
                            IframeScrollBar = false, 
                            AreaName = AREA_NAME, 
                            ControllerName = "DisplayExistingPhasesSupport", 
                            ActionName = "View", 
                            CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityWorkArea", "RefreshContractNotice", false)});
                // The button is registered only after its click trigger is attached.
                AddViewElementInstance("DossierMainInformationPhasesButton", _btnDossierMainInformationPhasesButton);
            }
        }
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationShowInterestContainer
        /// </summary>
        public virtual void InitializeDossierMainInformationShowInterestContainerElement() {
            if ((_divDossierMainInformationShowInterestContainer == null)) {
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                // As with the other containers, the field is set before the four children are
                // built so each picks it up as its ParentElement.
                this._divDossierMainInformationShowInterestContainer = new MVCViewDiv {
                    Controller = thisInstance, 
                    Id = "divDossierMainInformationShowInterestContainer", 
                    CssClass = "DossierMainInformationShowInterestContainer", 
                    ParentElement = _divDossierMainInformationRightContainer};
                // Children are added in this order: context menu, interest pin image,
                // not-interested label, change link.
                this._divDossierMainInformationShowInterestContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierMainInformationShowInterestContextMenuElement();
                this._divDossierMainInformationShowInterestContainer.ChildElements.Add(_cmDossierMainInformationShowInterestContextMenu);
                this.InitializeDossierMainInformationInterestPinElement();
                this._divDossierMainInformationShowInterestContainer.ChildElements.Add(_imgDossierMainInformationInterestPin);
                this.InitializeDossierMainInformationNotInterestedLabelElement();
                this._divDossierMainInformationShowInterestContainer.ChildElements.Add(_spnDossierMainInformationNotInterestedLabel);
                this.InitializeDossierMainInformationNotInterestedChangeElement();
                this._divDossierMainInformationShowInterestContainer.ChildElements.Add(_lnkDossierMainInformationNotInterestedChange);
                AddViewElementInstance("DossierMainInformationShowInterestContainer", _divDossierMainInformationShowInterestContainer);
            }
        }
        
        /// <summary>
        /// API entry point for creating element DossierMainInformationShowInterestContextMenu
        /// </summary>
        public virtual void InitializeDossierMainInformationShowInterestContextMenuElement() {
            if ((_cmDossierMainInformationShowInterestContextMenu == null)) {
                OpportunityWorkAreaControllerGenerated thisInstance = this;
                this._cmDossierMainInformationShowInterestContextMenu = new MVCViewContextMenu {
                    Controller = thisInstance, 
                    Id = "cmDossierMainInformationShowInterestContextMenu", 
                    CssClass = "ContextMenu ContextMenuRightAligned", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((object.Equals(this.Model.CanConfirmInterest.Value, true) && (object.Equals(RelatedPPIStateDataContract.VDIState, this.Model.CurrentDossier.Value.InterestState.Value) && !object.Equals(this.Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.ExpressionWizard))))), 
                    Alt = Model.LimitRepliesToSmallCompaniesAltText, 
                    ParentElement = _divDossierMainInformationShowInterestContainer};
                // The context menu is a leaf element, so it is registered without building a
                // ChildElements collection.
                AddViewElementInstance("DossierMainInformationShowInterestContextMenu", _cmDossierMainInformationShowInterestContextMenu);
            }
        }
    }
}
