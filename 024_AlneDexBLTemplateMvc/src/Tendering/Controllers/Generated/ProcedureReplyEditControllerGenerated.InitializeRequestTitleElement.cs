/*
 * Lazily builds and registers the view elements for part of the procedure reply edit page: a
 * request title span, an opportunity type span and two line breaks inside the post-it container, a
 * content zone that renders the buyer company name, and the step manager with its Amendments step
 * and that step's fieldset. Every Initialize method builds its element only while the backing
 * field is null, fills in its id, CSS, parent and data, and then registers it by name through
 * AddViewElementInstance. Parent fields such as _divPostItContainer are read as they stand, so
 * they must be initialized first or ParentElement stays null. The step manager calls the step
 * initializers, and they call their own children's initializers, so the tree is built top-down in
 * call order.
 */
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using g = System.Collections.Generic;
    
    /// <summary>
    /// Generated controller ProcedureReplyEdit
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        /// <summary>
        /// Initializes view element for 'RequestTitle'
        /// </summary>
        public virtual void InitializeRequestTitleElement()
        {
            // The null check makes the method idempotent. A second call returns without rebuilding
            // the span or registering it twice.
            if ((this._spnRequestTitle == null))
            {
                this._spnRequestTitle = new MVCViewSpan();
                this._spnRequestTitle.Controller = this;
                this._spnRequestTitle.Id = "spnRequestTitle";
                this._spnRequestTitle.CssClass = "Grey_4 ";
                // The container field is read as it is at this moment, so the container must
                // already be initialized for the span to get a parent.
                this._spnRequestTitle.ParentElement = this._divPostItContainer;
                // The request name is used only when both the current contract notice and its
                // RequestName have values; otherwise Text is null. For example, a notice that has
                // no request name gives null, not an empty string.
                this._spnRequestTitle.Text = (this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.RequestName.HasValue ? this.Model.CurrentContractNotice.Value.RequestName : null);
                // When the text is a format wrapper, its placeholder values are serialized into
                // the data-sentencevalues attribute for client-side replacement. Type is always
                // empty, and a value without a value becomes an empty string. For example, two
                // values "A" and one missing give [{Type:"",Value:"A"},{Type:"",Value:""}].
                if ((this._spnRequestTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    g::List<object> spnRequestTitleValues_JSON = new g::List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnRequestTitleWrapper = (this._spnRequestTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Iterate the nodes available at the current time
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spnRequestTitleFormatValue in spnRequestTitleWrapper.Values)
                    {
                        // Add the object with type and value to the list (if the value has a value :))
                        spnRequestTitleValues_JSON.Add(new { Type = string.Empty, Value = (spnRequestTitleFormatValue.HasValue ? spnRequestTitleFormatValue.Value : string.Empty) });
                    }
                    // Add the list of possible values for client-side replacement
                    this._spnRequestTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnRequestTitleValues_JSON);
                }
                // Registration sits inside the null check, so the name "RequestTitle" is bound to
                // the instance only once.
                this.AddViewElementInstance("RequestTitle", this._spnRequestTitle);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'PostItContainerBreakline3'
        /// </summary>
        public virtual void InitializePostItContainerBreakline3Element()
        {
            if ((this._divPostItContainerBrkBreakline3 == null))
            {
                this._divPostItContainerBrkBreakline3 = new MVCViewBreakline();
                this._divPostItContainerBrkBreakline3.Controller = this;
                this._divPostItContainerBrkBreakline3.Id = "divPostItContainer_brkBreakline3";
                // Breakline 3 gets the LineHeight20 class, while breakline 4 gets no CssClass at
                // all.
                this._divPostItContainerBrkBreakline3.CssClass = "LineHeight20 ";
                this._divPostItContainerBrkBreakline3.ParentElement = this._divPostItContainer;
                this.AddViewElementInstance("PostItContainerBreakline3", this._divPostItContainerBrkBreakline3);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'OpportunityType'
        /// </summary>
        public virtual void InitializeOpportunityTypeElement()
        {
            if ((this._spnOpportunityType == null))
            {
                this._spnOpportunityType = new MVCViewSpan();
                this._spnOpportunityType.Controller = this;
                this._spnOpportunityType.Id = "spnOpportunityType";
                this._spnOpportunityType.CssClass = "Grey_2 Bold";
                this._spnOpportunityType.ParentElement = this._divPostItContainer;
                // The whole TypeOfOpportunity wrapper is passed through when it has a value,
                // otherwise null. The check just below therefore tests the runtime type of the
                // model's own wrapper.
                this._spnOpportunityType.Text = (this.Model.TypeOfOpportunity.HasValue ? this.Model.TypeOfOpportunity : null);
                // This uses the same serialization as the request title: every format value
                // becomes an entry with an empty Type, and a missing value becomes an empty
                // string.
                if ((this._spnOpportunityType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    g::List<object> spnOpportunityTypeValues_JSON = new g::List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnOpportunityTypeWrapper = (this._spnOpportunityType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Iterate the nodes available at the current time
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spnOpportunityTypeFormatValue in spnOpportunityTypeWrapper.Values)
                    {
                        // Add the object with type and value to the list (if the value has a value :))
                        spnOpportunityTypeValues_JSON.Add(new { Type = string.Empty, Value = (spnOpportunityTypeFormatValue.HasValue ? spnOpportunityTypeFormatValue.Value : string.Empty) });
                    }
                    // Add the list of possible values for client-side replacement
                    this._spnOpportunityType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnOpportunityTypeValues_JSON);
                }
                this.AddViewElementInstance("OpportunityType", this._spnOpportunityType);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'PostItContainerBreakline4'
        /// </summary>
        public virtual void InitializePostItContainerBreakline4Element()
        {
            if ((this._divPostItContainerBrkBreakline4 == null))
            {
                this._divPostItContainerBrkBreakline4 = new MVCViewBreakline();
                this._divPostItContainerBrkBreakline4.Controller = this;
                this._divPostItContainerBrkBreakline4.Id = "divPostItContainer_brkBreakline4";
                // Unlike breakline 3, no CssClass is assigned here, so this break uses whatever
                // the element's default is.
                this._divPostItContainerBrkBreakline4.ParentElement = this._divPostItContainer;
                this.AddViewElementInstance("PostItContainerBreakline4", this._divPostItContainerBrkBreakline4);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'PostItContainerBuyerCompanyName'
        /// </summary>
        public virtual void InitializePostItContainerBuyerCompanyNameElement()
        {
            if ((this._divPostItContainerCtzBuyerCompanyName == null))
            {
                // The content zone does not hold the company name itself. Its content comes from
                // the CompanyFullName action of the
                // CommonLibrary.Businesscards.CompanyBusinessCard instance.
                this._divPostItContainerCtzBuyerCompanyName = new MVCViewContentZone();
                this._divPostItContainerCtzBuyerCompanyName.Controller = this;
                this._divPostItContainerCtzBuyerCompanyName.Id = "divPostItContainer_ctzBuyerCompanyName";
                this._divPostItContainerCtzBuyerCompanyName.CssClass = "FenlalioBlueButton FontSize12 Bold";
                this._divPostItContainerCtzBuyerCompanyName.ParentElement = this._divPostItContainer;
                // The display mode comes from a static member of ProcedureReplyEditController, not
                // from the model.
                this._divPostItContainerCtzBuyerCompanyName.Mode = AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureReplyEditController.divPostItContainer_ctzBuyerCompanyNameMode;
                this._divPostItContainerCtzBuyerCompanyName.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                this._divPostItContainerCtzBuyerCompanyName.ActionName = "CompanyFullName";
                // Three named arguments go to the action. "code" is the model's buyer company
                // code, and "currentLanguage" and "currentCulture" come from the current user
                // context. Each property is read when this line runs and is then wrapped.
                this._divPostItContainerCtzBuyerCompanyName.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "code", 
                                Value = this.Model.RequestBuyerCompanyCode.AsValueWrapper()}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentLanguage", 
                                Value = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage.AsValueWrapper()}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentCulture", 
                                Value = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode.AsValueWrapper()}});
                // The service action configuration key is applied only after the arguments are set
                // and before the zone is registered.
                GetServiceActionConfiguration(new string[] {
                            "CompanyBusinessCard.CompanyFullName"}, this._divPostItContainerCtzBuyerCompanyName);
                this.AddViewElementInstance("PostItContainerBuyerCompanyName", this._divPostItContainerCtzBuyerCompanyName);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'StepManager'
        /// </summary>
        public virtual void InitializeStepManagerElement()
        {
            if ((this._stpmStepManager == null))
            {
                this._stpmStepManager = new MVCViewStepManager();
                this._stpmStepManager.Controller = this;
                this._stpmStepManager.Id = "stpmStepManager";
                // RealManager is the model's own StepManager. Amendments later queries this same
                // object through GetStepById to mark a step as stepped over.
                this._stpmStepManager.RealManager = this.Model.StepManager;
                this._stpmStepManager.Model = this.Model;
                this._stpmStepManager.ShowProgress = true;
                this._stpmStepManager.ShowValidation = true;
                this._stpmStepManager.ShowStepNumber = true;
                // Call methods to initialize child elements
                this.InitializeAmendmentsElement();
                // _stpmStepManager is already assigned above, which the step initializers need:
                // Amendments calls AddStep on it and would fail if the field were still null. The
                // steps are initialized in this fixed order.
                this.InitializeGeneralInfoElement();
                this.InitializeLotsElement();
                this.InitializeQuestionnaireStepElement();
                this.InitializeEnvelopesElement();
                // Initialize step manager validate link
                this._stpmStepManager.ValidatorButton = new MVCViewLink();
                this._stpmStepManager.ValidatorButton.Id = "stpmStepManager_Validate";
                this._stpmStepManager.ValidatorButton.Controller = this;
                this._stpmStepManager.ValidatorButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = "ProcedureReplyEdit", 
                            ActionName = "StepManagerValidate", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = HttpVerbs.Get});
                // PostElement is the same step-place cell that the Amendments step uses as its
                // parent.
                this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                MVCViewLabel stpmStepManagerAssociatedLabel = new MVCViewLabel(null);
                stpmStepManagerAssociatedLabel.Id = "StepManagerLabel";
                stpmStepManagerAssociatedLabel.Controller = this;
                // The label text comes from the perspective placeholder "Title" and not from a
                // literal string.
                stpmStepManagerAssociatedLabel.Text = this.InitializePerspectivePlaceholderValue("Title", stpmStepManagerAssociatedLabel);
                this._stpmStepManager.AssociatedLabel = stpmStepManagerAssociatedLabel;
                // The manager is also put into ViewData under "stpmStepManager", in addition to
                // the normal registration, so the view can reach it by that key.
                this.ViewData["stpmStepManager"] = this._stpmStepManager;
                this.AddViewElementInstance("StepManager", this._stpmStepManager);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'Amendments'
        /// </summary>
        public virtual void InitializeAmendmentsElement()
        {
            if ((this._stpAmendments == null))
            {
                // This empty value is assigned to both HelpText and Title further down, so the
                // step starts with neither. The visible label comes from AssociatedLabel instead.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stpAmendmentsIsVisible_Value = "";
                this._stpAmendments = new MVCViewStep("BusinessLine.Tendering.ProcedureReplyEdit.stpAmendments");
                this._stpAmendments.Controller = this;
                this._stpAmendments.Id = "stpAmendments";
                // Visibility is a delegate, so it is not computed here. Each time IsVisible is
                // read, it reads HasUnappliedAmendments.Value.Value and passes it to the static
                // resource method.
                this._stpAmendments.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureReplyEditController.stpAmendmentsIsVisibleResource(this.Model.HasUnappliedAmendments.Value.Value));
                this._stpAmendments.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                this._stpAmendments.HelpText = stpAmendmentsIsVisible_Value;
                this._stpAmendments.Title = stpAmendmentsIsVisible_Value;
                // IsLocked is fixed to false here, so both IsLocked checks below pass and the
                // fieldset is always attached and the nodes cleared.
                this._stpAmendments.IsLocked = false;
                this._stpAmendments.Printable = true;
                // Clicking the step posts the form by AJAX to StepManagerGoToStep with
                // "stpAmendments" as its command argument. BypassFormSubmit is false, so the form
                // data goes with it, and BlockForm is false, so the form stays usable during the
                // request.
                this._stpAmendments.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "StepManagerGoToStep", 
                            UseAjax = true, 
                            BlockForm = false, 
                            CommandArguments = "stpAmendments".AsValueWrapper()});
                if ((this._stpAmendments.IsLocked == false))
                {
                    // The fieldset initializer sets its ParentElement to _stpAmendments, which is
                    // already assigned at this point, and then the fieldset is appended as a
                    // child.
                    this.InitializeHeader1P2GenElement();
                    this._stpAmendments.ChildElements.Add(this._fdsHeader1P2Gen);
                }
                MVCViewLabel stpAmendmentsAssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.stpAmendments");
                stpAmendmentsAssociatedLabel.Id = "AmendmentsLabel";
                stpAmendmentsAssociatedLabel.Controller = this;
                stpAmendmentsAssociatedLabel.Text = "Amendments".AsValueWrapper();
                this._stpAmendments.AssociatedLabel = stpAmendmentsAssociatedLabel;
                // This step calls AddStep on _stpmStepManager, so the step manager must be
                // initialized first; InitializeStepManagerElement does this before calling here.
                this._stpmStepManager.AddStep(this._stpAmendments);
                if ((this._stpAmendments.IsLocked == false))
                {
                    // Runs only after AddStep and clears the nodes of RealStep while the step is
                    // unlocked.
                    this._stpAmendments.RealStep.ClearNodes();
                }
                // The resource check that follows reads DisableByResource and InvisibleByResource
                // right after this call, so the call must come first. A null flag counts as false.
                // If either flag is true, the model's "stpAmendments" step is marked StepOver.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.StepManagerGoToStep.Amendments"}, this._stpAmendments);
                // Check if resource has the value disable by resource or invisible by resource to set the step as step over
                if (((this._stpAmendments.DisableByResource ?? false) 
                            || (this._stpAmendments.InvisibleByResource ?? false)))
                {
                    // Disable step by resource
                    this.Model.StepManager.GetStepById("stpAmendments").StepOver = true;
                }
                // The step is registered last, after it has been added to the manager and its
                // resource state applied.
                this.AddViewElementInstance("Amendments", this._stpAmendments);
            }
        }
        
        /// <summary>
        /// Initializes view element for 'Header 1 P2 Gen'
        /// </summary>
        public virtual void InitializeHeader1P2GenElement()
        {
            if ((this._fdsHeader1P2Gen == null))
            {
                this._fdsHeader1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsHeader1P2Gen");
                this._fdsHeader1P2Gen.Controller = this;
                this._fdsHeader1P2Gen.Id = "fdsHeader1P2Gen";
                // The parent is the Amendments step field, which has been assigned when this is
                // called from InitializeAmendmentsElement. Called before that, the parent would be
                // null.
                this._fdsHeader1P2Gen.ParentElement = this._stpAmendments;
                this._fdsHeader1P2Gen.SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsHeader1P2Gen";
                this._fdsHeader1P2Gen.Legend = "Unapplied amendments".AsValueWrapper();
                // A new collection replaces any existing children. The grid is then added before
                // the buttons, and that order is the child order the fieldset holds.
                this._fdsHeader1P2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGridAmendmentNoticesP2GenElement();
                this._fdsHeader1P2Gen.ChildElements.Add(this._grdGridAmendmentNoticesP2Gen);
                this.InitializeHeader1P2GenButtonsElement();
                this._fdsHeader1P2Gen.ChildElements.Add(this._fdsHeader1P2GenDivButtons);
                this.AddViewElementInstance("Header1P2Gen", this._fdsHeader1P2Gen);
            }
        }
    }
}
