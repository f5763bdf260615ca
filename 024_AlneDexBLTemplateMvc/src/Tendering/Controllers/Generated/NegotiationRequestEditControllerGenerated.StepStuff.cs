
/*
 * Builds the "Rules" step of a multi-step negotiation request form, once per controller instance.
 * It creates the step element, makes a click on it post back to the step navigation action,
 * attaches three field-set groups, gives it a completion label and registers it with the step
 * manager. It then rebuilds the step's node list from a fixed set of fields on the current
 * negotiation request, giving any unnamed field a translated step name. Last, it applies the
 * service action configuration, marks the step to be stepped over when resources disable or hide
 * it, and registers the element under "Rules". It reads the parent element, the step manager and
 * Model as they stand when it runs, so those must already be set.
 */
using System;

using Fenlalio.CommonLibrary;

using System.Data.Sql;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Mvc;

using System.ServiceModel;

using System.Net.Mail;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.Interfaces;

using System.Web;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationRequestEditModel>
    {
        #region STEP STUFF

        #region First Step Elements

        #region Initialize ViewElement 'Rules'
        /// <summary>
        /// Everything here sits behind the null check on _stpRules, so only the first call builds
        /// anything. Later calls return at once and do not add the click trigger, child groups,
        /// label or step-manager entry a second time. Setting _stpRules to null before a call makes
        /// the next call build and register the step again.
        /// </summary>
        public virtual void InitializeRulesElement()
        {
            if (_stpRules == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the step starts
                // with no help text and no title.
                StringValueWrapper _stringValueWrapperEmpty = new StringValueWrapper("", () => "");
                #region Instance Creation
                var _local = this;
                {
                    {
                        // This screen code is used again for the completion label and as the
                        // translator ScreenCode for every step name below. Changing it here alone
                        // would leave those lookups on the old code.
                        MVCViewStep _element = new MVCViewStep("BusinessLine.Tendering.NegotiationRequestEdit.stpRules");
                        _element.Controller = this;
                        _element.Id = "stpRules";
                        // The parent field is read as is. Whatever it holds at this moment,
                        // including null, becomes the parent.
                        _element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                        _element.HelpText = _stringValueWrapperEmpty;
                        _element.Title = _stringValueWrapperEmpty;
                        // The step starts unlocked. The two later IsLocked checks read the flag
                        // again, so child groups and model nodes are added only while the step is
                        // still unlocked at those points.
                        _element.IsLocked = false;
                        _element.Printable = true;
                        _stpRules = _element;
                    }
                }
                #endregion

                #region Events
                #region OnClick
                // A click posts back by Ajax to StepManagerGoToStep with "stpRules" as its command
                // argument. BypassFormSubmit is false, so the form is submitted with it. BlockForm
                // is false, so the form stays usable while the request runs.
                _stpRules.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpRules") });
                #endregion
                #endregion

                #region Adding ViewElementInstances
                // When the step is locked, no groups are attached. The label, the step-manager
                // registration and the action configuration below still run.
                if (_stpRules.IsLocked == false)
                {
                    #region Base Group Inclusion
                    // Each initializer is called before its field is read, so Add receives
                    // whatever that initializer leaves in the field. The groups are appended in
                    // this order: rules, reply order, schedule.
                    InitializeNegotiationRulesP2GenElement();
                    _stpRules.ChildElements.Add(_fdsNegotiationRulesP2Gen);
                    #endregion

                    #region Base Group Inclusion
                    InitializeReplyOrderP2GenElement();
                    _stpRules.ChildElements.Add(_fdsReplyOrderP2Gen);
                    #endregion

                    #region Base Group Inclusion
                    InitializeNegotiationScheduleP2GenElement();
                    _stpRules.ChildElements.Add(_fdsNegotiationScheduleP2Gen);
                    #endregion
                }
                #endregion
                #region Adding Labels for completion
                {
                    {
                        // The label reuses the step's screen code. Its text is a fixed English
                        // string and, unlike the step names below, does not go through the
                        // translator here.
                        MVCViewLabel _localLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.stpRules");
                        _localLabel.Id = "RulesLabel";
                        _localLabel.Controller = this;
                        _localLabel.Text = new StringValueWrapper("", () => "Define Negotiation Rules"); ;
                        _stpRules.AssociatedLabel = _localLabel;

                    }
                }
                #endregion

                #region Adding StepViewElement into StepManager
                // The step is added to the step manager whether or not it is locked.
                _stpmStepManager.AddStep(_stpRules);
                #endregion

                #region InitializeActionConfiguration
                if (_stpRules.IsLocked == false)
                {
                    // The node list is cleared first, so it holds exactly the fields added below
                    // in this order, not leftovers from before.
                    _stpRules.RealStep.ClearNodes();
                    // The same pattern repeats for twelve fields. If a field's StepName is null or
                    // empty, it gets the translated screen sentence whose default is "Define
                    // Negotiation Rules". The field is then added as a node either way. For
                    // example, a StepName of "" is replaced with the wrapper's Value, while a
                    // StepName already set to "Reply Order" is kept and the field is still added
                    // to this step.
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown.StepName))
                    {
                        {
                            // Every lookup in this method uses the same screen code, SCREEN scope
                            // and default text. So all twelve unnamed fields end up with the same
                            // step name.
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown.StepName = _localWrapper.Value;
                        }
                    }
                    // The node is added after the name check, so every field in this list belongs
                    // to the step whether or not it was renamed.
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.OtherBiddersKnown.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.OtherBiddersKnown.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.OtherBiddersKnown);
                    // The ranking and score fields before, during and after negotiation follow the
                    // same rename-then-add pattern. The node order here decides their place in the
                    // step's node list.
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.RankingBeforeNegotiationKnown.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.RankingBeforeNegotiationKnown.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.RankingBeforeNegotiationKnown);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.ScoreBeforeNegotiationKnown.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.ScoreBeforeNegotiationKnown.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.ScoreBeforeNegotiationKnown);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown);
                    // These two fields are reached through Invitations.Value, so that nested value
                    // must be non-null as well as the current request.
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType);
                    // The time zone node is added before the three date nodes, so it comes first
                    // among the schedule fields in the node list.
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.NegotiationStartDate.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.NegotiationStartDate.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationStartDate);
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.NegotiationEndDate.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.NegotiationEndDate.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationEndDate);
                    // The reply-open date is the last node added. Any new field for this step
                    // belongs inside the unlocked block, with its own name check and AddNode call.
                    if (String.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.StepName))
                    {
                        {
                            TranslatorValueWrapper _localWrapper = (new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpRules", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SCREEN, DefaultValue = new StringValueWrapper("", () => "Define Negotiation Rules") });
                            Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.StepName = _localWrapper.Value;
                        }
                    }
                    _stpRules.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate);
                }
                // The action configuration keyed
                // "NegotiationRequestEdit.StepManagerGoToStep.Rules" is applied to the step
                // outside the unlocked block, so it runs for locked steps too. The resource flags
                // checked next are read after this call.
                GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.StepManagerGoToStep.Rules" }, _stpRules);
                // If either resource flag is true, the model's step with id "stpRules" is marked
                // StepOver. That id must match the Id given to the element above, or GetStepById
                // would look up a different entry.
                if ((_stpRules.DisableByResource == true) || (_stpRules.InvisibleByResource == true))
                {
                    Model.StepManager.GetStepById("stpRules").StepOver = true;
                }
                // The element is registered under "Rules", not under its element id "stpRules".
                // Lookups through the view-element registry need this shorter key.
                AddViewElementInstance("Rules", _stpRules);
                #endregion
            }
        } 
        #endregion

        #endregion



        #endregion

        #region BUTTON MANAGEMENT
        #endregion
    }
}
