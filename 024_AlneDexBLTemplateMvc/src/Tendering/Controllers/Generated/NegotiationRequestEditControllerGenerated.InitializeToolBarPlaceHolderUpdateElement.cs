/*
 * Builds five toolbar buttons for the negotiation request edit page: Update, Finish, Cancel, Edit
 * and a previous-step button. Each initializer runs only while its backing field is still null. It
 * creates an MVCViewButton, attaches it to the toolbar placeholder, adds one or two click triggers
 * that name controller actions, passes those action keys with the button to
 * GetServiceActionConfiguration, and registers the button with AddViewElementInstance. The backing
 * fields, the toolbar placeholder field and the controller's Model are the state these methods
 * share with the rest of the partial controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Dates;
    using Fenlalio.CommonLibrary.Common.References;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Wrappers;
    using Fenlalio.CommonLibrary.Common.Collections;

    using Fenlalio.CommonLibrary.Helpers;





    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Configurations;

    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.Context;







    using Fenlalio.Configuration;

    using AlneDex.Archive.Client;

    using Fenlalio.CommonLibrary.DocumentsManager;

    using Fenlalio.ReferenceData;
    using Fenlalio.ReferenceData.Contracts;
    using Fenlalio.ReferenceData.Mvc;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.ProcurementProcedureProfile.MetaModel;


    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    
    /// <summary>
    /// Represents the generated proxy of controller <see cref="NegotiationRequestEditController"/> (area: Tendering, controller: NegotiationRequestEdit).
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated :
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        
        #region Methods

        /// <summary>
        /// Initializes the view element with identifier: Tendering.NegotiationRequestEdit[btnUpdate].
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateElement()
        {
            // The null check makes the method idempotent. A second call finds the field set and
            // does nothing, so triggers are not added twice and the button is not registered
            // twice.
            if (this._tbToolBarPlaceHolderBtnUpdate == null)
            {
                // One wrapper instance serves as both Text and HelpText, so the caption and the
                // tooltip always carry the same value.
                var __sentenceBuilder_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                
                // ParentElement reads _tbToolBarPlaceHolder at this moment, so the button gets
                // whatever that field holds now, including null if the placeholder has not been
                // created yet. IsVisible is a delegate rather than a fixed value. It is evaluated
                // against this.Model each time it is read, so the button shows only while
                // CurrentPerspective equals NegotiationRequestEditPerspectiveEnum.Update. A null
                // perspective makes object.Equals return false, which hides the button.
                this._tbToolBarPlaceHolderBtnUpdate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnUpdate")
                {
                    /* All the needed properties are set directly here. */
                    
                    Controller = this, 
                    
                    Id = "tbToolBarPlaceHolder_btnUpdate", 
                    
                    CssClass = "btn btn-secondary btn-sm", 
                    
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(this.Model.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update)), 
                    
                    
                    ParentElement = this._tbToolBarPlaceHolder, 
                    
                    HelpText = __sentenceBuilder_0,                    Text = __sentenceBuilder_0
                };
                
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the button gets no such
                // attribute.
                if (this._tbToolBarPlaceHolderBtnUpdate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __valuesList_0 = new List<object>();
                    // The as-cast cannot yield null here, because the is-test just above has
                    // already confirmed the type.
                    var __valueFormat_0 = this._tbToolBarPlaceHolderBtnUpdate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_0 in __valueFormat_0.Values)
                    {
                        // Every entry gets an empty Key, and a wrapper without a value contributes
                        // an empty string rather than null. For example, values "A" and one
                        // missing value become [{Key:"",Value:"A"},{Key:"",Value:""}].
                        __valuesList_0.Add(new { Key = string.Empty, Value = value_0.HasValue ? value_0.Value : String.Empty });
                    }
                
                    // The anonymous-object list is serialized by
                    // JsonHelper.SerializeToHtmlAttribute and stored under a fixed attribute name
                    // on the button. Any rename must match whatever reads data-sentencevalues on
                    // the page.
                    this._tbToolBarPlaceHolderBtnUpdate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valuesList_0);
                }
                // This is the first of two Update triggers and the only one in this file that uses
                // POST and passes arguments. Each argument pulls the JSON of a named view model:
                // BusinessItemValues and PriceListLineValues. The OnClick list holds this
                // SaveViewModel call ahead of the Save postback added next.
                this._tbToolBarPlaceHolderBtnUpdate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering", ControllerName = "NegotiationRequestEdit", ActionName = "SaveViewModel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, 
                    
    
    
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "viewModelsDataJSONStringBusinessItemValues", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues") } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "viewModelsDataJSONPricelistLineValues", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues") } } })
                });
                // The Save postback takes its area and controller from this.AreaName and
                // this.ControllerName, so it follows whatever the running controller reports. The
                // call-action trigger above is fixed to Tendering/NegotiationRequestEdit.
                // BypassFormSubmit is false, so the form is not skipped.
                this._tbToolBarPlaceHolderBtnUpdate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true
                });
                // Both action keys are listed because the button triggers both actions. A new
                // trigger added here needs its key added to this array as well.
                this.GetServiceActionConfiguration(new string[]
                {
                    "NegotiationRequestEdit.SaveViewModel", "NegotiationRequestEdit.Save"
                }, this._tbToolBarPlaceHolderBtnUpdate);
                // The string key is how the button is registered with the controller. It differs
                // from the button's Id and from the resource-style name passed to the constructor.
                this.AddViewElementInstance("ToolBarPlaceHolderUpdate", this._tbToolBarPlaceHolderBtnUpdate);
            }
        }

        
        /// <summary>
        /// Initializes the view element with identifier: Tendering.NegotiationRequestEdit[btnFinishNegotiationRequest].
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderFinishNegotiationRequestElement()
        {
            // Same create-once guard as the Update button. Finish sets no IsVisible here, so its
            // visibility is whatever MVCViewButton uses when the property is left unset.
            if (this._tbToolBarPlaceHolderBtnFinishNegotiationRequest == null)
            {
                // "Finish" is used for both the visible caption and the help text.
                var __sentenceBuilder_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Finish");
                
                this._tbToolBarPlaceHolderBtnFinishNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnFinishNegotiationRequest")
                {
                    /* All the needed properties are set directly here. */
                    
                    Controller = this, 
                    
                    Id = "tbToolBarPlaceHolder_btnFinishNegotiationRequest", 
                    
                    CssClass = "btn btn-secondary btn-sm", 
                    
                    
                    
                    ParentElement = this._tbToolBarPlaceHolder, 
                    
                    HelpText = __sentenceBuilder_1,                    Text = __sentenceBuilder_1
                };
                
                // As for Update, the sentence-values attribute is produced only when Text is a
                // StringFormatValueWrapper.
                if (this._tbToolBarPlaceHolderBtnFinishNegotiationRequest.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __valuesList_1 = new List<object>();
                    var __valueFormat_1 = this._tbToolBarPlaceHolderBtnFinishNegotiationRequest.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_1 in __valueFormat_1.Values)
                    {
                        // Missing values become empty strings and keys stay empty, matching the
                        // shape used by the other buttons.
                        __valuesList_1.Add(new { Key = string.Empty, Value = value_1.HasValue ? value_1.Value : String.Empty });
                    }
                
                    this._tbToolBarPlaceHolderBtnFinishNegotiationRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valuesList_1);
                }
                // Finish has a single trigger: an AJAX GET to the Finish action with no arguments,
                // blocking the form while it runs. Unlike Update, no view model JSON is sent.
                this._tbToolBarPlaceHolderBtnFinishNegotiationRequest.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering", ControllerName = "NegotiationRequestEdit", ActionName = "Finish", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The action key here matches the single Finish trigger.
                this.GetServiceActionConfiguration(new string[]
                {
                    "NegotiationRequestEdit.Finish"
                }, this._tbToolBarPlaceHolderBtnFinishNegotiationRequest);
                // Registered under its own toolbar key, which must stay distinct from the keys of
                // the other buttons.
                this.AddViewElementInstance("ToolBarPlaceHolderFinishNegotiationRequest", this._tbToolBarPlaceHolderBtnFinishNegotiationRequest);
            }
        }

        
        /// <summary>
        /// Initializes the view element with identifier: Tendering.NegotiationRequestEdit[btnCancelNegotiationRequest].
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelNegotiationRequestElement()
        {
            // The create-once guard again. Cancel has no visibility delegate either.
            if (this._tbToolBarPlaceHolderBtnCancelNegotiationRequest == null)
            {
                // The caption and help text share one "Cancel" wrapper instance.
                var __sentenceBuilder_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                
                this._tbToolBarPlaceHolderBtnCancelNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnCancelNegotiationRequest")
                {
                    /* All the needed properties are set directly here. */
                    
                    Controller = this, 
                    
                    Id = "tbToolBarPlaceHolder_btnCancelNegotiationRequest", 
                    
                    CssClass = "btn btn-secondary btn-sm", 
                    
                    
                    
                    ParentElement = this._tbToolBarPlaceHolder, 
                    
                    HelpText = __sentenceBuilder_2,                    Text = __sentenceBuilder_2
                };
                
                // The sentence-values attribute is built only for a StringFormatValueWrapper text.
                if (this._tbToolBarPlaceHolderBtnCancelNegotiationRequest.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __valuesList_2 = new List<object>();
                    var __valueFormat_2 = this._tbToolBarPlaceHolderBtnCancelNegotiationRequest.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_2 in __valueFormat_2.Values)
                    {
                        __valuesList_2.Add(new { Key = string.Empty, Value = value_2.HasValue ? value_2.Value : String.Empty });
                    }
                
                    this._tbToolBarPlaceHolderBtnCancelNegotiationRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valuesList_2);
                }
                // An AJAX GET to the Cancel action with no arguments and form blocking, in the
                // same shape as the Finish trigger.
                this._tbToolBarPlaceHolderBtnCancelNegotiationRequest.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering", ControllerName = "NegotiationRequestEdit", ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                });
                // This key list matches the one action this button calls.
                this.GetServiceActionConfiguration(new string[]
                {
                    "NegotiationRequestEdit.Cancel"
                }, this._tbToolBarPlaceHolderBtnCancelNegotiationRequest);
                // The button is registered so the controller can find it under this key.
                this.AddViewElementInstance("ToolBarPlaceHolderCancelNegotiationRequest", this._tbToolBarPlaceHolderBtnCancelNegotiationRequest);
            }
        }

        
        /// <summary>
        /// Initializes the view element with identifier: Tendering.NegotiationRequestEdit[btnEditNegotiationRequest].
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditNegotiationRequestElement()
        {
            // The create-once guard. Edit, like Finish and Cancel, sets no IsVisible.
            if (this._tbToolBarPlaceHolderBtnEditNegotiationRequest == null)
            {
                // "Edit" serves as both the label and the tooltip.
                var __sentenceBuilder_3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
                
                this._tbToolBarPlaceHolderBtnEditNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnEditNegotiationRequest")
                {
                    /* All the needed properties are set directly here. */
                    
                    Controller = this, 
                    
                    Id = "tbToolBarPlaceHolder_btnEditNegotiationRequest", 
                    
                    CssClass = "btn btn-secondary btn-sm", 
                    
                    
                    
                    ParentElement = this._tbToolBarPlaceHolder, 
                    
                    HelpText = __sentenceBuilder_3,                    Text = __sentenceBuilder_3
                };
                
                // Built only when the text is a StringFormatValueWrapper, as for the other
                // buttons.
                if (this._tbToolBarPlaceHolderBtnEditNegotiationRequest.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __valuesList_3 = new List<object>();
                    var __valueFormat_3 = this._tbToolBarPlaceHolderBtnEditNegotiationRequest.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_3 in __valueFormat_3.Values)
                    {
                        __valuesList_3.Add(new { Key = string.Empty, Value = value_3.HasValue ? value_3.Value : String.Empty });
                    }
                
                    this._tbToolBarPlaceHolderBtnEditNegotiationRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valuesList_3);
                }
                // A single AJAX GET to the Edit action with form blocking and no arguments.
                this._tbToolBarPlaceHolderBtnEditNegotiationRequest.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering", ControllerName = "NegotiationRequestEdit", ActionName = "Edit", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The configuration lookup is given only the Edit action key, in line with the
                // single trigger.
                this.GetServiceActionConfiguration(new string[]
                {
                    "NegotiationRequestEdit.Edit"
                }, this._tbToolBarPlaceHolderBtnEditNegotiationRequest);
                // Registration under the Edit toolbar key completes this button's setup.
                this.AddViewElementInstance("ToolBarPlaceHolderEditNegotiationRequest", this._tbToolBarPlaceHolderBtnEditNegotiationRequest);
            }
        }

        
        /// <summary>
        /// Initializes the view element with identifier: Tendering.NegotiationRequestEdit[btnPreviousStepButton].
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
        {
            // The create-once guard for the step-back button, the only button here that drives the
            // step manager.
            if (this._tbToolBarPlaceHolderBtnPreviousStepButton == null)
            {
                // The caption is the literal "<", and the help text shows the same symbol because
                // it shares this wrapper.
                var __sentenceBuilder_4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
                
                // Visibility needs two conditions. The current step must differ from the first
                // visible step, and the step view mode must not be Wizard. For example, on the
                // second step in a non-wizard mode the button shows, but it hides on the first
                // visible step or whenever the mode is Wizard. The step position is read from
                // this.Model.StepManager, while the view mode is read from
                // _stpmStepManager.RealManager.
                this._tbToolBarPlaceHolderBtnPreviousStepButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnPreviousStepButton")
                {
                    /* All the needed properties are set directly here. */
                    
                    Controller = this, 
                    
                    Id = "tbToolBarPlaceHolder_btnPreviousStepButton", 
                    
                    CssClass = "btn btn-secondary btn-sm", 
                    
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) && this._stpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Wizard), 
                    
                    
                    ParentElement = this._tbToolBarPlaceHolder, 
                    
                    HelpText = __sentenceBuilder_4,                    Text = __sentenceBuilder_4
                };
                
                // The sentence-values attribute is written only for a StringFormatValueWrapper
                // text.
                if (this._tbToolBarPlaceHolderBtnPreviousStepButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __valuesList_4 = new List<object>();
                    var __valueFormat_4 = this._tbToolBarPlaceHolderBtnPreviousStepButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_4 in __valueFormat_4.Values)
                    {
                        // Each value that has no content is sent as an empty string, under an
                        // empty key.
                        __valuesList_4.Add(new { Key = string.Empty, Value = value_4.HasValue ? value_4.Value : String.Empty });
                    }
                
                    this._tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valuesList_4);
                }
                // The click posts back to StepManagerGoToPreviousStep on the current controller's
                // area and controller. Form submission is not bypassed, so the form is still
                // submitted.
                this._tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true
                });
                // The single key matches the step-back action this button posts to.
                this.GetServiceActionConfiguration(new string[]
                {
                    "NegotiationRequestEdit.StepManagerGoToPreviousStep"
                }, this._tbToolBarPlaceHolderBtnPreviousStepButton);
                // The step-back button is registered under its own toolbar key, as the other four
                // buttons are.
                this.AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", this._tbToolBarPlaceHolderBtnPreviousStepButton);
            }
        }
        #endregion
    }
}
