// Stand-in for the product's own generated code (not in the first commit): the builders of the procedure edit's elements that its
// pieces call and no piece holds, and that the other builder pieces beside src/ leave out: the step manager's steps and their
// includes (the pieces' getters of the includes give their types and model creators), the grids' row functions (on the row
// templates the pieces hold under other names), the bidders and more auction settings rounds grids' cells, the amendment options'
// rows, and the rows, cells and panels the edit's pieces rebuild. Each builds the element the callers and the reset piece's element
// list show: its id from its field, the parent its caller or the list gives, the children the list puts under it; where a sibling
// screen builds the same element it is written as there (its comment says which), elsewhere plain (a comment says what no part gives).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;


    public abstract partial class ProcedureEditControllerGenerated
    {
        // The stpRequestSettings step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager registers
        // "stpRequestSettings"), holding its wrapper (the piece that builds the wrapper gives the step as its parent); built as the
        // edit's own steps are (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeRequestSettingsElement()
        {
            // Each step is built once per controller instance. A second call keeps the existing
            // step and skips everything below, so AddStep and the registration run at most once
            // while the field is set.
            if (_stpRequestSettings == null)
            {
                // One empty wrapper is shared as help text and title, so the step shows neither.
                StringValueWrapper _val_default = new StringValueWrapper("");
                // The parent is the step place element. IsLocked starts false and Printable true.
                // The id must equal the id the step manager knows, because GetStepById below looks
                // the step up by the same string.
                _stpRequestSettings = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpRequestSettings") { Controller = this, Id = "stpRequestSettings", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Clicking the step posts StepManagerGoToStep by Ajax without blocking or
                // bypassing the form submit. The command argument is the step id. Four arguments
                // carry the JSON of the BusinessItemValues, PriceListLineValues, EvaluationData
                // and LotValues view models, so edits in those lists travel with the step change.
                _stpRequestSettings.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpRequestSettings"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                // The step is created unlocked just above, so on this path its content is always
                // built and added.
                if (!_stpRequestSettings.IsLocked)
                {
                    // The wrapper's builder takes this step field as its parent, hence the
                    // assignment before this call.
                    InitializeRequestSettingsWrapperElement();
                    _stpRequestSettings.ChildElements.Add(_divRequestSettingsWrapper);
                }
                // The label carries the step's sentence code and the default text "Request
                // Settings"; its id is "RequestSettingsLabel".
                _stpRequestSettings.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpRequestSettings") { Id = "RequestSettingsLabel", Controller = this, Text = new StringValueWrapper("Request Settings") };
                // The step manager element must already be built, since calling AddStep on an
                // unset field throws a NullReferenceException.
                _stpmStepManager.AddStep(_stpRequestSettings);
                // The configuration for this step's navigation key is applied here and may set the
                // resource flags that the next check reads, so the order of these two steps
                // matters.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.RequestSettings" }, _stpRequestSettings);
                // Comparing with true treats a null flag as unset. If either flag is set, the
                // model's step with the same id is marked StepOver.
                if (_stpRequestSettings.DisableByResource == true || _stpRequestSettings.InvisibleByResource == true)
                {
                    // GetStepById uses the same literal id as the element; changing one without
                    // the other would look up a different step.
                    Model.StepManager.GetStepById("stpRequestSettings").StepOver = true;
                }
                // Registration comes last, under "RequestSettings", so the registered step already
                // holds its content and label.
                AddViewElementInstance("RequestSettings", _stpRequestSettings);
            }
        }

        // The stpAttestationDocuments step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager registers
        // "stpAttestationDocuments"), holding the attestation documents include (GetAttestationDocumentsController); built as the
        // edit's own steps are (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeAttestationDocumentsElement()
        {
            // Same once-only guard as the request settings step.
            if (_stpAttestationDocuments == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");
                // "stpAttestationDocuments" is the element id, the click's command argument and
                // the id passed to GetStepById below, so the three must stay equal.
                _stpAttestationDocuments = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpAttestationDocuments") { Controller = this, Id = "stpAttestationDocuments", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Same post of StepManagerGoToStep with the four view-model JSON arguments; only
                // the command argument differs.
                _stpAttestationDocuments.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpAttestationDocuments"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                if (!_stpAttestationDocuments.IsLocked)
                {
                    // The include's builder takes this step as its parent, so the step is assigned
                    // first.
                    InitializeAttestationDocumentsIncludeElement();
                    _stpAttestationDocuments.ChildElements.Add(_incAttestationDocumentsInclude);
                }
                // Default label text "Attestation Documents" under the step's sentence code.
                _stpAttestationDocuments.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpAttestationDocuments") { Id = "AttestationDocumentsLabel", Controller = this, Text = new StringValueWrapper("Attestation Documents") };
                // Adds the step to the step manager element, which must already exist.
                _stpmStepManager.AddStep(_stpAttestationDocuments);
                // The configuration key names this step's navigation; it is applied before the
                // flag check that follows.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.AttestationDocuments" }, _stpAttestationDocuments);
                if (_stpAttestationDocuments.DisableByResource == true || _stpAttestationDocuments.InvisibleByResource == true)
                {
                    // A step disabled or hidden by resources is marked StepOver in the model's
                    // step manager.
                    Model.StepManager.GetStepById("stpAttestationDocuments").StepOver = true;
                }
                // Registered as "AttestationDocuments" once complete.
                AddViewElementInstance("AttestationDocuments", _stpAttestationDocuments);
            }
        }

        // The stpEnvelopesStep step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager registers
        // "stpEnvelopesStep"), holding the envelopes include (GetEnvelopesController); built as the edit's own steps are
        // (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeEnvelopesStepElement()
        {
            // Once-only guard, as for the other steps.
            if (_stpEnvelopesStep == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");
                // The id "stpEnvelopesStep" is repeated as the command argument and the
                // GetStepById key below.
                _stpEnvelopesStep = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpEnvelopesStep") { Controller = this, Id = "stpEnvelopesStep", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Same navigation post and view-model arguments as the other steps.
                _stpEnvelopesStep.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpEnvelopesStep"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                if (!_stpEnvelopesStep.IsLocked)
                {
                    // Builds the envelopes include, whose parent is this step field.
                    InitializeEnvelopesElement();
                    _stpEnvelopesStep.ChildElements.Add(_incEnvelopes);
                }
                _stpEnvelopesStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpEnvelopesStep") { Id = "EnvelopesStepLabel", Controller = this, Text = new StringValueWrapper("Envelopes") };
                // Steps join the step manager in the order their builders run.
                _stpmStepManager.AddStep(_stpEnvelopesStep);
                // The configuration is applied under
                // "ProcedureEdit.StepManagerGoToStep.EnvelopesStep" before the flags are read.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.EnvelopesStep" }, _stpEnvelopesStep);
                if (_stpEnvelopesStep.DisableByResource == true || _stpEnvelopesStep.InvisibleByResource == true)
                {
                    // Marks the model's envelopes step StepOver when resources disable or hide it.
                    Model.StepManager.GetStepById("stpEnvelopesStep").StepOver = true;
                }
                // Registered as "EnvelopesStep".
                AddViewElementInstance("EnvelopesStep", _stpEnvelopesStep);
            }
        }

        // The stpOpeningPhasesStep step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager registers
        // "stpOpeningPhasesStep"), holding the hidden of the opening phases option (the reset piece lists it under this step) and the
        // opening phases include (GetOpeningPhasesController); built as the edit's own steps are (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeOpeningPhasesStepElement()
        {
            // Once-only guard, as for the other steps.
            if (_stpOpeningPhasesStep == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");
                // Both children built below read this field as their parent, so it is set first.
                _stpOpeningPhasesStep = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpOpeningPhasesStep") { Controller = this, Id = "stpOpeningPhasesStep", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Same navigation post as the other steps, with "stpOpeningPhasesStep" as the
                // command argument.
                _stpOpeningPhasesStep.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpOpeningPhasesStep"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                // The step was created unlocked, so both children are always added on this path.
                if (!_stpOpeningPhasesStep.IsLocked)
                {
                    // The hidden comes first, so it precedes the include among the step's
                    // children.
                    InitializeShowOpenOnlyAfterPreviousEnvelopesCheckBoxElement();
                    _stpOpeningPhasesStep.ChildElements.Add(_hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox);
                    // Then the opening phases include, also parented to this step.
                    InitializeOpeningPhasesElement();
                    _stpOpeningPhasesStep.ChildElements.Add(_incOpeningPhases);
                }
                _stpOpeningPhasesStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpOpeningPhasesStep") { Id = "OpeningPhasesStepLabel", Controller = this, Text = new StringValueWrapper("Opening Phases") };
                // Added to the step manager after its children are in place.
                _stpmStepManager.AddStep(_stpOpeningPhasesStep);
                // Resource configuration first, flag check second.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.OpeningPhasesStep" }, _stpOpeningPhasesStep);
                if (_stpOpeningPhasesStep.DisableByResource == true || _stpOpeningPhasesStep.InvisibleByResource == true)
                {
                    // The model's step with this id is marked StepOver when disabled or hidden by
                    // resources.
                    Model.StepManager.GetStepById("stpOpeningPhasesStep").StepOver = true;
                }
                // Registered as "OpeningPhasesStep".
                AddViewElementInstance("OpeningPhasesStep", _stpOpeningPhasesStep);
            }
        }

        // The stpInvitationConfiguration step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager
        // registers "stpInvitationConfiguration"), holding the invitations include (GetInvitationsController; the include's builder
        // gives this step as its parent); built as the edit's own steps are (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeInvitationConfigurationElement()
        {
            // Once-only guard, as for the other steps.
            if (_stpInvitationConfiguration == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");
                // The id must match the command argument and the GetStepById key used below.
                _stpInvitationConfiguration = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpInvitationConfiguration") { Controller = this, Id = "stpInvitationConfiguration", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Same Ajax navigation post, carrying the four view-model JSON arguments.
                _stpInvitationConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpInvitationConfiguration"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                if (!_stpInvitationConfiguration.IsLocked)
                {
                    // Builds the invitations include with this step as its parent.
                    InitializeInvitationsElement();
                    _stpInvitationConfiguration.ChildElements.Add(_incInvitations);
                }
                _stpInvitationConfiguration.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpInvitationConfiguration") { Id = "InvitationConfigurationLabel", Controller = this, Text = new StringValueWrapper("Invitation Configuration") };
                // Requires the step manager element to be built already.
                _stpmStepManager.AddStep(_stpInvitationConfiguration);
                // The configuration key for this step is applied before the flag check reads its
                // result.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.InvitationConfiguration" }, _stpInvitationConfiguration);
                if (_stpInvitationConfiguration.DisableByResource == true || _stpInvitationConfiguration.InvisibleByResource == true)
                {
                    // Marked StepOver when resources disable or hide the step.
                    Model.StepManager.GetStepById("stpInvitationConfiguration").StepOver = true;
                }
                // Registered as "InvitationConfiguration".
                AddViewElementInstance("InvitationConfiguration", _stpInvitationConfiguration);
            }
        }

        // The stpChooseProcedureStep step of the step manager (InitializeStepManagerElement calls it; InitializeStepManager registers
        // "stpChooseProcedureStep"), holding the procedures to choose include (GetProceduresToChooseController); built as the edit's
        // own steps are (stpBuyerDossierInfo, stpAmendment).
        public virtual void InitializeChooseProcedureStepElement()
        {
            // Once-only guard, as for the other steps.
            if (_stpChooseProcedureStep == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");
                // The id "stpChooseProcedureStep" is reused as command argument and lookup id.
                _stpChooseProcedureStep = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpChooseProcedureStep") { Controller = this, Id = "stpChooseProcedureStep", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = false, Printable = true };
                // Same navigation post as the other steps.
                _stpChooseProcedureStep.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpChooseProcedureStep"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });
                if (!_stpChooseProcedureStep.IsLocked)
                {
                    // Builds the procedures-to-choose include under this step.
                    InitializeProceduresToChooseElement();
                    _stpChooseProcedureStep.ChildElements.Add(_incProceduresToChoose);
                }
                _stpChooseProcedureStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpChooseProcedureStep") { Id = "ChooseProcedureStepLabel", Controller = this, Text = new StringValueWrapper("Choose Procedure") };
                // Added to the step manager once its content is in place.
                _stpmStepManager.AddStep(_stpChooseProcedureStep);
                // Configuration before the flag check, as in every step here.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.ChooseProcedureStep" }, _stpChooseProcedureStep);
                if (_stpChooseProcedureStep.DisableByResource == true || _stpChooseProcedureStep.InvisibleByResource == true)
                {
                    // Marked StepOver when resources disable or hide the step.
                    Model.StepManager.GetStepById("stpChooseProcedureStep").StepOver = true;
                }
                // Registered as "ChooseProcedureStep".
                AddViewElementInstance("ChooseProcedureStep", _stpChooseProcedureStep);
            }
        }

        // The include incAttestationDocumentsInclude of the step AttestationDocuments (its getter in the pieces loads it through
        // ProcedureEditAttestationDocumentsModelCreator), built as the contract documents include is; it shows the included screen's
        // element "MainForm" (the one that screen registers as its whole).
        public virtual void InitializeAttestationDocumentsIncludeElement()
        {
            // Built once per controller; later calls keep the same include and model creator.
            if (_incAttestationDocumentsInclude == null)
            {
                // The type arguments are the included controller, its model and this edit's model;
                // the constructor's string argument is empty. RenderElementId "MainForm" names
                // which element of the included screen is rendered.
                _incAttestationDocumentsInclude = new MVCViewInclude<RequestAttestationDocumentsController, RequestAttestationDocumentsModel, ProcedureEditModel>("")
                {
                    Controller = this,
                    Id = "incAttestationDocumentsInclude",
                    Name = "incAttestationDocumentsInclude",
                    ParentElement = _stpAttestationDocuments,
                    RenderElementId = "MainForm",
                };
                // The model creator is built from this controller's model, so the included
                // screen's model is derived from the edit's.
                _incAttestationDocumentsInclude.ModelCreator = new ProcedureEditAttestationDocumentsModelCreator(base.Model);
                // Registered as "AttestationDocumentsInclude".
                AddViewElementInstance("AttestationDocumentsInclude", _incAttestationDocumentsInclude);
            }
        }

        // The include incEnvelopes of the step EnvelopesStep (its getter in the pieces loads it through
        // ProcedureEditEnvelopesModelCreator), built as the contract documents include is; it shows the included screen's element
        // "RenderElement" (the one that screen registers as its whole).
        public virtual void InitializeEnvelopesElement()
        {
            // Once-only guard, as for the other includes.
            if (_incEnvelopes == null)
            {
                // Same include shape with the envelope configuration controller and model; it
                // renders "RenderElement" and sits under the envelopes step.
                _incEnvelopes = new MVCViewInclude<ProcedureRequestEnvelopeConfigController, ProcedureRequestEnvelopeConfigModel, ProcedureEditModel>("")
                {
                    Controller = this,
                    Id = "incEnvelopes",
                    Name = "incEnvelopes",
                    ParentElement = _stpEnvelopesStep,
                    RenderElementId = "RenderElement",
                };
                // Its model creator is also built from the edit's model.
                _incEnvelopes.ModelCreator = new ProcedureEditEnvelopesModelCreator(base.Model);
                // Registered as "Envelopes".
                AddViewElementInstance("Envelopes", _incEnvelopes);
            }
        }

        // The include incOpeningPhases of the step OpeningPhasesStep (its getter in the pieces loads it through
        // ProcedureEditOpeningPhasesModelCreator), built as the contract documents include is; it shows the included screen's element
        // "RenderElement" (the one that screen registers as its whole).
        public virtual void InitializeOpeningPhasesElement()
        {
            // Once-only guard, as for the other includes.
            if (_incOpeningPhases == null)
            {
                // Includes the opening phases configuration screen and renders its
                // "RenderElement", parented to the opening phases step.
                _incOpeningPhases = new MVCViewInclude<ProcedureRequestOpeningPhasesConfigController, ProcedureRequestOpeningPhasesConfigModel, ProcedureEditModel>("")
                {
                    Controller = this,
                    Id = "incOpeningPhases",
                    Name = "incOpeningPhases",
                    ParentElement = _stpOpeningPhasesStep,
                    RenderElementId = "RenderElement",
                };
                // The model creator is built from the edit's model.
                _incOpeningPhases.ModelCreator = new ProcedureEditOpeningPhasesModelCreator(base.Model);
                // Registered as "OpeningPhases".
                AddViewElementInstance("OpeningPhases", _incOpeningPhases);
            }
        }

        // The include incProceduresToChoose of the step ChooseProcedureStep (its getter in the pieces loads it through
        // ProcedureEditProceduresToChooseModelCreator), built as the contract documents include is; it shows the included screen's
        // element "frmProcedureSelection" (the one that screen registers as its whole).
        public virtual void InitializeProceduresToChooseElement()
        {
            // Once-only guard, as for the other includes.
            if (_incProceduresToChoose == null)
            {
                // Includes the procedure choice screen and renders its "frmProcedureSelection"
                // element, parented to the choose procedure step.
                _incProceduresToChoose = new MVCViewInclude<ChooseProcedureEditController, ChooseProcedureEditModel, ProcedureEditModel>("")
                {
                    Controller = this,
                    Id = "incProceduresToChoose",
                    Name = "incProceduresToChoose",
                    ParentElement = _stpChooseProcedureStep,
                    RenderElementId = "frmProcedureSelection",
                };
                // The model creator is built from the edit's model.
                _incProceduresToChoose.ModelCreator = new ProcedureEditProceduresToChooseModelCreator(base.Model);
                // Registered as "ProceduresToChoose".
                AddViewElementInstance("ProceduresToChoose", _incProceduresToChoose);
            }
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeEmptySpanElement()
        		{
        			
        			// Built once per controller.
        			if (_spnEmptySpan == null)
        			{
        						
        				// A plain span with no sentence code; no text is assigned here.
        				_spnEmptySpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
        				
        				_spnEmptySpan.Controller = this;
        			
        						
        					_spnEmptySpan.Id = "spnEmptySpan";
        			
        				// Its parent is row 1 cell 0, the cell that adds this span as its only
        				// child.
        				_spnEmptySpan.ParentElement = _divLotsWrapperTblLotsContentTableTrRow1TdCell0;
        				
        				// The as cast yields null when Text is not a format wrapper; the is check
        				// below guards its use, so a span without format text skips the attribute.
        				var stringFormatValueWrapper = _spnEmptySpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        				
        				if (_spnEmptySpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        								{
        								
        								var values = new System.Collections.Generic.List<object>();
        								foreach(var value in stringFormatValueWrapper.Values)
        								{
        										// Each format value becomes an object with an empty
        										// Name and a Value that holds the value, or an empty
        										// string when it has none.
        										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        								}
        								
        								// The list is serialized into the data-sentencevalues
        								// attribute.
        								_spnEmptySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        								}
        								
        				// Registered as "EmptySpan" whether or not the attribute was written.
        				AddViewElementInstance("EmptySpan", _spnEmptySpan);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeEmptySpan2Element()
        		{
        			
        			// Built once per controller, separately from the first empty span.
        			if (_spnEmptySpan2 == null)
        			{
        						
        				_spnEmptySpan2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
        				
        				_spnEmptySpan2.Controller = this;
        			
        						
        					_spnEmptySpan2.Id = "spnEmptySpan2";
        			
        				// Parented to row 2 cell 0, the cell that adds it.
        				_spnEmptySpan2.ParentElement = _divLotsWrapperTblLotsContentTableTrRow2TdCell0;
        				
        				// Null unless Text is a format wrapper; only used inside the guard below.
        				var stringFormatValueWrapper = _spnEmptySpan2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        				
        				if (_spnEmptySpan2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        								{
        								
        								var values = new System.Collections.Generic.List<object>();
        								foreach(var value in stringFormatValueWrapper.Values)
        								{
        										// Same value shape as the first span: an empty Name
        										// and the value or an empty string.
        										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        								}
        								
        								_spnEmptySpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        								}
        								
        				// Registered as "EmptySpan2".
        				AddViewElementInstance("EmptySpan2", _spnEmptySpan2);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTableDummyLotsElement()
        		{
        			
        			// Built once per controller, with its rows.
        			if (_tblTableDummyLots == null)
        			{
        						
        				_tblTableDummyLots = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
        				
        				_tblTableDummyLots.Controller = this;
        			
        						
        					_tblTableDummyLots.Id = "tblTableDummyLots";
        			
        				// Parented to row 2 cell 1, which adds it as its only child.
        				_tblTableDummyLots.ParentElement = _divLotsWrapperTblLotsContentTableTrRow2TdCell1;
        				
        					// The collection must exist before the rows are added to it below.
        					_tblTableDummyLots.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// The rows are added in order: the order-number row first, then the buyer
        				// catalog add row.
        				InitializeTableDummyLotsRow0Element();
        				_tblTableDummyLots.ChildElements.Add(_tblTableDummyLotsTrRow0);
        				// The add row's builder runs after row 0 exists, so row 0 stays first in
        				// the table.
        				InitializeRowAddFromBuyerCatalogElement();
        				_tblTableDummyLots.ChildElements.Add(_trRowAddFromBuyerCatalog);
        				
        				// Registered as "TableDummyLots" after both rows are in.
        				AddViewElementInstance("TableDummyLots", _tblTableDummyLots);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTableDummyLotsRow0Element()
        		{
        			
        			// Built once per controller.
        			if (_tblTableDummyLotsTrRow0 == null)
        			{
        						
        				_tblTableDummyLotsTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
        				
        				_tblTableDummyLotsTrRow0.Controller = this;
        			
        						
        					_tblTableDummyLotsTrRow0.Id = "tblTableDummyLots_trRow0";
        			
        				// The table must be assigned before this row is built, as the row reads it
        				// here as its parent.
        				_tblTableDummyLotsTrRow0.ParentElement= _tblTableDummyLots;
        				
        				// Rows keep their cells in Cells, not in ChildElements, so the two cells
        				// below go there.
        				_tblTableDummyLotsTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				
        				// The order-number cell comes first, then the span cell.
        				InitializeTableDummyLotsRow0Cell0Element();
        				_tblTableDummyLotsTrRow0.Cells.Add(_tblTableDummyLotsTrRow0TdCell0);
        				InitializeTableDummyLotsRow0Cell1Element();
        				_tblTableDummyLotsTrRow0.Cells.Add(_tblTableDummyLotsTrRow0TdCell1);
        				
        				// Registered as "TableDummyLotsRow0".
        				AddViewElementInstance("TableDummyLotsRow0", _tblTableDummyLotsTrRow0);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTableDummyLotsRow0Cell0Element()
        		{
        			
        			// Built once per controller.
        			if (_tblTableDummyLotsTrRow0TdCell0 == null)
        			{
        						
        				_tblTableDummyLotsTrRow0TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				
        				_tblTableDummyLotsTrRow0TdCell0.Controller = this;
        			
        						
        					_tblTableDummyLotsTrRow0TdCell0.Id = "tblTableDummyLots_trRow0_tdCell0";
        			
        				_tblTableDummyLotsTrRow0TdCell0.ParentElement= _tblTableDummyLotsTrRow0;
        				
        					_tblTableDummyLotsTrRow0TdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// Builds the dummy lot order number span, which goes into this cell.
        				InitializeDummyLotOrderNumberElement();
        				_tblTableDummyLotsTrRow0TdCell0.ChildElements.Add(_spnDummyLotOrderNumber);
        				
        				// Registered as "TableDummyLotsRow0Cell0".
        				AddViewElementInstance("TableDummyLotsRow0Cell0", _tblTableDummyLotsTrRow0TdCell0);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTableDummyLotsRow0Cell1Element()
        		{
        			
        			// Built once per controller.
        			if (_tblTableDummyLotsTrRow0TdCell1 == null)
        			{
        						
        				_tblTableDummyLotsTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				
        				_tblTableDummyLotsTrRow0TdCell1.Controller = this;
        			
        						
        					_tblTableDummyLotsTrRow0TdCell1.Id = "tblTableDummyLots_trRow0_tdCell1";
        			
        				_tblTableDummyLotsTrRow0TdCell1.ParentElement= _tblTableDummyLotsTrRow0;
        				
        					_tblTableDummyLotsTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// Builds the dummy lot span, which goes into this cell.
        				InitializeDummyLotSpanElement();
        				_tblTableDummyLotsTrRow0TdCell1.ChildElements.Add(_spnDummyLotSpan);
        				
        				// Registered as "TableDummyLotsRow0Cell1".
        				AddViewElementInstance("TableDummyLotsRow0Cell1", _tblTableDummyLotsTrRow0TdCell1);
                    }
        		}

        // As ContractNoticeView builds it (on the request's financial settings).
        public virtual void InitializeComplianceRepayValueFieldElement() {
                    // Built once per controller. The limits, digits and node identifier below are
                    // set only when the box is first made.
                    if ((this._nbxComplianceRepayValueField == null)) {
                        // An empty wrapper shared as help text and title.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempElementNoValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        
                        ProcedureEditControllerGenerated tempDerivedClass = this;
        
        				// The numeric box takes its sentence code, a fixed id and name, and the
        				// repay value cell 1 as parent. IsEnabled false makes it read-only.
        				this._nbxComplianceRepayValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceRepayValueField") {
        					Controller = this,
        					Id = "nbxComplianceRepayValueField",
        					Name = "nbxComplianceRepayValueField",
        					ValueNode = ()=>
        						{
        							// The lambda reads the compliance repay value node when the
        							// box asks for it, not at build time.
        							return base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue;
        						}
        					,
        					CssClass = "WidthPixel150 AlignTextRight",
        					IsEnabled = false,
        					ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1,
        					HelpText = tempElementNoValueWrapper,
        					Title = tempElementNoValueWrapper};
                        // Money mask for an amount; the decimal settings follow below.
                        this._nbxComplianceRepayValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.MONEY;
        
                        // These reads don't check HasValue, so the request and its financial
                        // settings must be present when the box is built.
                        this._nbxComplianceRepayValueField.Value = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue;
                        // MinValue is copied only when the node exists, its MinValue wrapper
                        // exists and holds a value; otherwise no minimum is set here.
                        if (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue!=null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue!=null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue.HasValue) {
                        	this._nbxComplianceRepayValueField.MinValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue;
                        }
                        // The same three-part test governs MaxValue.
                        if (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue!=null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue!=null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue.HasValue) {
                        	this._nbxComplianceRepayValueField.MaxValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue;
                        }
                        // Two decimal digits, fixed; negative values are not allowed.
                        this._nbxComplianceRepayValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                        this._nbxComplianceRepayValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                        this._nbxComplianceRepayValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                        // The identifier is set only when the request and financial settings are
                        // present and the node exists and is enabled. Its name equals the box's
                        // name, so the posted field maps back to the node.
                        if (base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled) {
                        	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue);
                        	tempModelNodeIdentifier.Name = "nbxComplianceRepayValueField";
                        	base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValue.NodeId = tempModelNodeIdentifier;
                        } 
                    }
                }

        // As ContractNoticeView builds it (the procedure's currency is the dossier's).
        public virtual void InitializeComplianceRepayValueCurrencyP3GenElement() {
                    // Built once per controller.
                    if ((this._txtComplianceRepayValueCurrencyP3Gen == null)) {
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempElementNoValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        
                        ProcedureEditControllerGenerated tempDerivedClass = this;
        
        				// A read-only text box with a maximum length of 100. Value holds the
        				// currency code's description from the currency reference cache, or an
        				// empty string when the dossier's procedure currency code has no value.
        				this._txtComplianceRepayValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceRepayValueCurrencyP3Gen") {
        					Controller = this,
        					Id = "txtComplianceRepayValueCurrencyP3Gen",
        					Name = "txtComplianceRepayValueCurrencyP3Gen",
        					ValueNode = ()=>
        						{
        							// The value node is the code itself, read lazily, while the
        							// displayed value is its description worked out at build time.
        							return base.Model.CurrentDossier.Value.ProcedureCurrencyCode;
        						}
        					,
        					IsEnabled = false,
        					ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2,
        					HelpText = tempElementNoValueWrapper,
        					Title = tempElementNoValueWrapper,
        					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(base.Model.CurrentDossier.Value.ProcedureCurrencyCode.Value).Description.Value : String.Empty)),
        					MaxLength = 100};
        
                        // The node gets an identifier named after the box only when the dossier is
                        // present and the code node exists and is enabled.
                        if (base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.ProcedureCurrencyCode != null && base.Model.CurrentDossier.Value.ProcedureCurrencyCode.IsEnabled) {
                        	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.ProcedureCurrencyCode);
                        	tempModelNodeIdentifier.Name = "txtComplianceRepayValueCurrencyP3Gen";
                        	base.Model.CurrentDossier.Value.ProcedureCurrencyCode.NodeId = tempModelNodeIdentifier;
                        } 
                    }
                }

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializeRoundNumberColP2GenRoundNumberSpanElement), under its own ids.
        public virtual MVCViewSpan InitializeMoreAuctionSettingsRoundNumberP2GenMoreAuctionSettingsRoundNumberSpanElement(MVCViewElement roundNumberColColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item, int rowIdxMoreAuctionSettingsRoundsGrid)
        		{
        			// A new span is made on every call and not kept in a field, so each grid row
        			// gets its own element and the caller owns it. The id ends with the row index,
        			// so row 0 gives "..._0".
        			MVCViewSpan roundNumberSpan = new MVCViewSpan()
        			{
        				Controller = this,
        				Id = $"tdMoreAuctionSettingsRoundNumberP2Gen_spnMoreAuctionSettingsRoundNumberSpan_{rowIdxMoreAuctionSettingsRoundsGrid}",
        				ParentElement = roundNumberColColumn,
        			};
        			// Text is the round number when the round and its number both have values,
        			// otherwise null. A round without a number ends with null text, and the check
        			// below writes no attribute.
        			roundNumberSpan.Text = item.HasValue && item.Value.RoundNumber.HasValue ? item.Value.RoundNumber : null;
        // Only a format wrapper writes data-sentencevalues; each entry has an empty __regexp and
        // __sentence set to the value, or an empty string.
        if (roundNumberSpan.Text is StringFormatValueWrapper)
        {
        	List<object> dataSentenceValues = new List<object>();
        	StringFormatValueWrapper sentenceFormatTextWrapper = roundNumberSpan.Text as StringFormatValueWrapper;
        
        	foreach (IValueWrapper<string> formatElementValue in sentenceFormatTextWrapper.Values)
        	{
        		dataSentenceValues.Add(new { __regexp = string.Empty, __sentence = formatElementValue.HasValue ? formatElementValue.Value : string.Empty });
        	}
        
        	roundNumberSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
        			// Returned to the row function, which places it under the column it passed in.
        			return roundNumberSpan;
        		}

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializeExpectedRoundStartDateSpanGenElement), under its own ids.
        public virtual MVCViewDateTimeBox InitializeMoreAuctionSettingsExpectedRouP3GenElement(MVCViewElement expectedRoundStartDateColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxMoreAuctionSettingsRoundsGrid)
                {
                    // An empty wrapper shared as help text and title.
                    var expectedRoundStartDateResourceKey = new StringValueWrapper("");
        
                    // A new box per row: both id and name end with the row index, so row 4 gives
                    // "dtmbMoreAuctionSettingsExpectedRouP3Gen_4". The initializer reads
                    // item.Value, so the row function must pass a round that has a value.
                    var dtmbMoreAuctionSettingsExpectedRouP3Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbMoreAuctionSettingsExpectedRouP3Gen@")
                    {
                        Controller = this,
                        Id = string.Format("dtmbMoreAuctionSettingsExpectedRouP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        Name = string.Format("dtmbMoreAuctionSettingsExpectedRouP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        ValueNode = () => item.Value.ExpectedRoundStartDate,
                        IsEnabled = false,
                        ParentElement = expectedRoundStartDateColColumn,
                        HelpText = expectedRoundStartDateResourceKey,    
                        Title = expectedRoundStartDateResourceKey,
                        Value = item.Value.ExpectedRoundStartDate
                    };
        
                    // ValidateWorkingHours gets the box and the key "item_ExpectedRoundStartDate";
                    // its bool result is wrapped once, at build time.
                    dtmbMoreAuctionSettingsExpectedRouP3Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMoreAuctionSettingsExpectedRouP3Gen, "item_ExpectedRoundStartDate"));
        
                    // The node identifier is set only when the round has a value and its start
                    // date node exists and is enabled.
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.ExpectedRoundStartDate,
                            null) && item.Value.ExpectedRoundStartDate.IsEnabled)
                    {
                        // The identifier name puts "_txt_" before the row index, so it differs
                        // from the box id. For row 2 it is
                        // "dtmbMoreAuctionSettingsExpectedRouP3Gen_txt_2", while the box id is
                        // "dtmbMoreAuctionSettingsExpectedRouP3Gen_2".
                        var expectedRoundStartDateNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate)
                            {
                                Name = string.Format("dtmbMoreAuctionSettingsExpectedRouP3Gen_txt_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                            };
                        item.Value.ExpectedRoundStartDate.NodeId = expectedRoundStartDateNodeId;
                    }
                    // Returned to the row function; not stored in any field.
                    return dtmbMoreAuctionSettingsExpectedRouP3Gen;
                }

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializeExpectedRoundEndDateSpanGenElement), under its own ids.
        public virtual MVCViewDateTimeBox InitializeMoreAuctionSettingsExpectedRou1P3GenElement(MVCViewElement expectedRoundEndDateColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxMoreAuctionSettingsRoundsGrid)
                {
                    // An empty wrapper shared as help text and title.
                    var expectedRoundEndDateResourceKey = new StringValueWrapper("");
        
                    // The same per-row shape as the start-date box, for the expected end date. It
                    // is read-only, and its id and name end with the row index.
                    var dtmbMoreAuctionSettingsExpectedRou1P3Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbMoreAuctionSettingsExpectedRou1P3Gen@")
                    {
                        Controller = this,
                        Id = string.Format("dtmbMoreAuctionSettingsExpectedRou1P3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        Name = string.Format("dtmbMoreAuctionSettingsExpectedRou1P3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        ValueNode = () => item.Value.ExpectedRoundEndDate,
                        IsEnabled = false,
                        ParentElement = expectedRoundEndDateColColumn,
                        HelpText = expectedRoundEndDateResourceKey,    
                        Title = expectedRoundEndDateResourceKey,
                        Value = item.Value.ExpectedRoundEndDate
                    };
        
                    // Working-hours validation key "item_ExpectedRoundEndDate", evaluated once at
                    // build time.
                    dtmbMoreAuctionSettingsExpectedRou1P3Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMoreAuctionSettingsExpectedRou1P3Gen, "item_ExpectedRoundEndDate"));
        
                    // The identifier is set only for a round with a value whose end date node
                    // exists and is enabled.
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.ExpectedRoundEndDate,
                            null) && item.Value.ExpectedRoundEndDate.IsEnabled)
                    {
                        // As with the start date, the identifier name uses "_txt_" before the row
                        // index, unlike the box id.
                        var expectedRoundEndDateNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate)
                            {
                                Name = string.Format("dtmbMoreAuctionSettingsExpectedRou1P3Gen_txt_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                            };
                        item.Value.ExpectedRoundEndDate.NodeId = expectedRoundEndDateNodeId;
                    }
                    // Returned to the row function.
                    return dtmbMoreAuctionSettingsExpectedRou1P3Gen;
                }

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializeRoundExtensionTimeSpanGenElement), under its own ids.
        public virtual MvcViewNumericBox InitializeMoreAuctionSettingsRoundExtensP3GenElement(MVCViewElement roundExtensionTimeColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxMoreAuctionSettingsRoundsGrid)
                {
                    // An empty wrapper shared as help text and title.
                    var roundExtensionTimeResourceKey = new StringValueWrapper("");
        
                    // A per-row read-only integer box for the round extension time. The
                    // initializer reads item.Value, so the round must have a value.
                    var nbxMoreAuctionSettingsRoundExtensP3Gen = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMoreAuctionSettingsRoundExtensP3Gen@")
                    {
                        Controller = this,
                        Id = string.Format("nbxMoreAuctionSettingsRoundExtensP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        Name = string.Format("nbxMoreAuctionSettingsRoundExtensP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid),
                        ValueNode = () => item.Value.RoundExtensionTime,
                        IsEnabled = false,
                        ParentElement = roundExtensionTimeColColumn,
                        HelpText = roundExtensionTimeResourceKey,    
                        Title = roundExtensionTimeResourceKey,
                        MaskType = NumberDataMask.Integer,
                        Value = item.Value.RoundExtensionTime
                    };
        
                // The node's own limits win when present. Otherwise the range defaults to 1
                // through 999: a node with MinValue 5 and no MaxValue gives 5 to 999, and a node
                // with neither gives 1 to 999.
                if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null &&
                    item.Value.RoundExtensionTime.MinValue.HasValue)
                    {
                        nbxMoreAuctionSettingsRoundExtensP3Gen.MinValue = item.Value.RoundExtensionTime.MinValue;
                    }
                    else
                    {
                        // Default minimum of 1 when the node gives none.
                        nbxMoreAuctionSettingsRoundExtensP3Gen.MinValue = new LongValueWrapper(1);
                    }
                if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null &&
                    item.Value.RoundExtensionTime.MaxValue.HasValue)
                    {
                        nbxMoreAuctionSettingsRoundExtensP3Gen.MaxValue = item.Value.RoundExtensionTime.MaxValue;
                    }
                    else
                    {
                        // Default maximum of 999 when the node gives none.
                        nbxMoreAuctionSettingsRoundExtensP3Gen.MaxValue = new LongValueWrapper(999);
                    }
                    // Negative values are not allowed, on top of the minimum.
                    nbxMoreAuctionSettingsRoundExtensP3Gen.AllowNegativeValues = new BooleanValueWrapper(false);
        
                    // The node identifier is set only when the round has a value and the node
                    // exists and is enabled.
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.RoundExtensionTime,
                            null) && item.Value.RoundExtensionTime.IsEnabled)
                    {
                        // Unlike the date boxes, the identifier name here equals the box id, with
                        // no "_txt_" part.
                        var roundExtensionTimeNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime)
                            {
                                Name = string.Format("nbxMoreAuctionSettingsRoundExtensP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid)                    
                            };
                        item.Value.RoundExtensionTime.NodeId = roundExtensionTimeNodeId;
                    }
                    // Returned to the row function.
                    return nbxMoreAuctionSettingsRoundExtensP3Gen;
                }

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializeMaximumNumberOfRoundExtensionsGenElement), under its own ids.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeMoreAuctionSettingsMaximumNumbP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement maximumNumberOfRoundExtensionsColColumn
                                            , AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item
                                            , int rowIdxMoreAuctionSettingsRoundsGrid)
                {
                    // An empty wrapper shared as help text and title.
                    var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // A per-row read-only box for the maximum number of round extensions; its id
                    // and name end with the row index.
                    var nbxMoreAuctionSettingsMaximumNumbP3Gen = 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMoreAuctionSettingsMaximumNumbP3Gen@")
                    { 
                        Controller = this
                        , Id = string.Format("nbxMoreAuctionSettingsMaximumNumbP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                        , Name = string.Format("nbxMoreAuctionSettingsMaximumNumbP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                        , ValueNode = () => item.Value.MaximumNumberOfRoundExtensions
                        , IsEnabled = false
                        , ParentElement = maximumNumberOfRoundExtensionsColColumn
                        , HelpText = defaultHelpText
                        , Title = defaultHelpText
                    };
                    // An integer mask; the value is captured from the node at build time below.
                    nbxMoreAuctionSettingsMaximumNumbP3Gen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                                nbxMoreAuctionSettingsMaximumNumbP3Gen.Value = item.Value.MaximumNumberOfRoundExtensions;
                    // The node's MinValue is used when present; otherwise the minimum is 1.
                    if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue)
                    {
                        nbxMoreAuctionSettingsMaximumNumbP3Gen.MinValue = item.Value.MaximumNumberOfRoundExtensions.MinValue;
                    }
                    else
                    {
                        nbxMoreAuctionSettingsMaximumNumbP3Gen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
                    }
                    // The node's MaxValue is used when present; otherwise the maximum is 999. A
                    // node with neither limit gives the range 1 to 999.
                    if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue)
                    {
                        nbxMoreAuctionSettingsMaximumNumbP3Gen.MaxValue = item.Value.MaximumNumberOfRoundExtensions.MaxValue;
                    }
                    else
                    {
                        nbxMoreAuctionSettingsMaximumNumbP3Gen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
                    }
                    // Negative values are not allowed.
                    nbxMoreAuctionSettingsMaximumNumbP3Gen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    // The identifier is set only for an enabled, present node of a round with a
                    // value. Its name equals the box id.
                    if (item.HasValue && item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.IsEnabled)
                    { 
                        var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions);
                        nodeId.Name = string.Format("nbxMoreAuctionSettingsMaximumNumbP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid);
                        item.Value.MaximumNumberOfRoundExtensions.NodeId = nodeId;
                    }
                    // Returned to the row function.
                    return nbxMoreAuctionSettingsMaximumNumbP3Gen;
                }

        // The more auction settings rounds grid's cell (its row function gives column, round and row), built as the auction settings
        // rounds grid's cell of the same round node is (InitializePeriodForRoundExtensionActivatGenElement), under its own ids.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeMoreAuctionSettingsPeriodForRoP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement periodForRoundExtensionActivationColColumn
                                            , AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item
                                            , int rowIdxMoreAuctionSettingsRoundsGrid)
                {
                    // An empty wrapper shared as help text and title.
                    var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // A per-row read-only box for the period for round extension activation; its
                    // id and name end with the row index.
                    var nbxMoreAuctionSettingsPeriodForRoP3Gen = 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMoreAuctionSettingsPeriodForRoP3Gen@")
                    { 
                        Controller = this
                        , Id = string.Format("nbxMoreAuctionSettingsPeriodForRoP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                        , Name = string.Format("nbxMoreAuctionSettingsPeriodForRoP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid)
                        , ValueNode = () => item.Value.PeriodForRoundExtensionActivation
                        , IsEnabled = false
                        , ParentElement = periodForRoundExtensionActivationColColumn
                        , HelpText = defaultHelpText
                        , Title = defaultHelpText
                    };
                    // An integer mask and the node's value at build time.
                    nbxMoreAuctionSettingsPeriodForRoP3Gen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                                nbxMoreAuctionSettingsPeriodForRoP3Gen.Value = item.Value.PeriodForRoundExtensionActivation;
                    // The minimum comes from the node when it holds one, else 1.
                    if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MinValue != null && item.Value.PeriodForRoundExtensionActivation.MinValue.HasValue)
                    {
                        nbxMoreAuctionSettingsPeriodForRoP3Gen.MinValue = item.Value.PeriodForRoundExtensionActivation.MinValue;
                    }
                    else
                    {
                        nbxMoreAuctionSettingsPeriodForRoP3Gen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
                    }
                    // The maximum comes from the node when it holds one, else 999. With a node
                    // MaxValue of 60 and no MinValue, the range is 1 to 60.
                    if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MaxValue != null && item.Value.PeriodForRoundExtensionActivation.MaxValue.HasValue)
                    {
                        nbxMoreAuctionSettingsPeriodForRoP3Gen.MaxValue = item.Value.PeriodForRoundExtensionActivation.MaxValue;
                    }
                    else
                    {
                        nbxMoreAuctionSettingsPeriodForRoP3Gen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
                    }
                    // Negative values are not allowed.
                    nbxMoreAuctionSettingsPeriodForRoP3Gen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    // The node gets an identifier named like the box only when the round has a
                    // value and the node exists and is enabled.
                    if (item.HasValue && item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.IsEnabled)
                    { 
                        var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PeriodForRoundExtensionActivation);
                        nodeId.Name = string.Format("nbxMoreAuctionSettingsPeriodForRoP3Gen_{0}", rowIdxMoreAuctionSettingsRoundsGrid);
                        item.Value.PeriodForRoundExtensionActivation.NodeId = nodeId;
                    }
                    // Returned to the row function.
                    return nbxMoreAuctionSettingsPeriodForRoP3Gen;
                }

        // The small companies (mipyme) row of the mipyme table, rebuilt when the first lot is added or the last removed: label, radio
        // group (the request's limit to small companies) and validation cell.
        public virtual void InitializeMipymeTableRowElement()
        {
            // Built once. To rebuild the row, the field must first be cleared; otherwise this call
            // keeps the old row and cells.
            if (_trMipymeTableRow == null)
            {
                // Parented to the mipyme table, which must already be assigned.
                _trMipymeTableRow = new MVCViewTableRow() { Controller = this, Id = "trMipymeTableRow", ParentElement = _fdsMipymeTblMipymeTable };
                _trMipymeTableRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in order: label, radio group, then the validation cell.
                InitializeMipymeTableRowCell1Element();
                _trMipymeTableRow.Cells.Add(_trMipymeTableRowTdCell1);
                InitializeMipymeTableRowCell2Element();
                _trMipymeTableRow.Cells.Add(_trMipymeTableRowTdCell2);
                InitializeMipymeTableRowCell3Element();
                _trMipymeTableRow.Cells.Add(_trMipymeTableRowTdCell3);
                // Registered as "MipymeTableRow" after all three cells are in.
                AddViewElementInstance("MipymeTableRow", _trMipymeTableRow);
            }
        }

        /// <summary>
        /// The label cell of the mipyme row. The row field must be set first, since this cell reads
        /// it as its parent.
        /// </summary>
        public virtual void InitializeMipymeTableRowCell1Element()
        {
            if (_trMipymeTableRowTdCell1 == null)
            {
                _trMipymeTableRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trMipymeTableRow_tdCell1", ParentElement = _trMipymeTableRow };
                _trMipymeTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the row's label inside this cell.
                InitializeMipymeTableRowLabelElement();
                _trMipymeTableRowTdCell1.ChildElements.Add(_lblMipymeTableRowLabel);
                AddViewElementInstance("MipymeTableRowCell1", _trMipymeTableRowTdCell1);
            }
        }

        /// <summary>
        /// A label with only its sentence code; no default text is given here.
        /// </summary>
        public virtual void InitializeMipymeTableRowLabelElement()
        {
            if (_lblMipymeTableRowLabel == null)
            {
                _lblMipymeTableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMipymeTableRowLabel") { Controller = this, Id = "lblMipymeTableRowLabel", ParentElement = _trMipymeTableRowTdCell1 };
                AddViewElementInstance("MipymeTableRowLabel", _lblMipymeTableRowLabel);
            }
        }

        /// <summary>
        /// The radio cell. Its child, the group, reads this field as its parent, so the cell is
        /// assigned before the group is built.
        /// </summary>
        public virtual void InitializeMipymeTableRowCell2Element()
        {
            if (_trMipymeTableRowTdCell2 == null)
            {
                _trMipymeTableRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trMipymeTableRow_tdCell2", ParentElement = _trMipymeTableRow };
                _trMipymeTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the group, or keeps it, and refreshes its item creator and registration.
                InitializeMipymeTableRowRadioButtonElement();
                _trMipymeTableRowTdCell2.ChildElements.Add(_rdbgMipymeTableRowRadioButton);
                AddViewElementInstance("MipymeTableRowCell2", _trMipymeTableRowTdCell2);
            }
        }

/// <summary>
/// Only construction and the click trigger are guarded. The item creator, node identifier, service
/// configuration and registration run on every call, so a repeat call rebinds the items to the node
/// as it is then.
/// </summary>
public virtual void InitializeMipymeTableRowRadioButtonElement()
        {
            // The request's limit of the replies to small companies (the action OnLimitRepliesToSmallCompaniesChanged takes it and no
            // other element of the pieces posts it), built as the by-lot limit's group is (InitializeLimitToSmallCompaniesByLotP2GenElement).
            var rdbgMipymeTableRowRadioButtonHelpText = new StringValueWrapper("");
            // The group and its single click trigger are made once, so repeat calls don't stack
            // triggers.
            if (_rdbgMipymeTableRowRadioButton == null)
            {
                // IsEnabled is worked out once, at construction: true only when the node is
                // enabled and the perspective is not ViewProcedure. It reads the node's IsEnabled
                // directly, so the request and node must be present here.
                _rdbgMipymeTableRowRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgMipymeTableRowRadioButton")
                {
                    Controller = this,
                    Id = "rdbgMipymeTableRowRadioButton",
                    Name = "rdbgMipymeTableRowRadioButton",
                    ValueNode = () => this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies,
                    IsEnabled = this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.IsEnabled && !this.Model.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure),
                    ParentElement = _trMipymeTableRowTdCell2,
                    HelpText = rdbgMipymeTableRowRadioButtonHelpText,
                    Title = rdbgMipymeTableRowRadioButtonHelpText,
                };
                // A click calls OnLimitRepliesToSmallCompaniesChanged on ProcedureEdit by Ajax GET
                // and blocks the form. The limitRepliesToSmallCompanies argument takes the group's
                // form value, URI-encoded; the element lambda reads the field when the trigger
                // runs.
                _rdbgMipymeTableRowRadioButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "OnLimitRepliesToSmallCompaniesChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "limitRepliesToSmallCompanies",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._rdbgMipymeTableRowRadioButton,
                                AddEncodeUri = true
                            }
                        },
                    })
                });
            }
            // Replaced on every call, bound to the node as it is now, with Yes/No default texts
            // and their sentence codes.
            this._rdbgMipymeTableRowRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeTableRowRadioButton, this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgMipymeTableRowRadioButtonTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgMipymeTableRowRadioButtonFalseText");
            // Each call gives an enabled node an identifier named "rdbgMipymeTableRowRadioButton",
            // matching the group's name so the posted value maps back.
            if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies != null && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.IsEnabled)
            {
                var nodeIdentifierrdbgMipymeTableRowRadioButton = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies);
                nodeIdentifierrdbgMipymeTableRowRadioButton.Name = "rdbgMipymeTableRowRadioButton";
                this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.NodeId = nodeIdentifierrdbgMipymeTableRowRadioButton;
            }
            // The configuration for the change action is applied to the group on each call.
            GetServiceActionConfiguration(new[] { "ProcedureEdit.OnLimitRepliesToSmallCompaniesChanged" }, this._rdbgMipymeTableRowRadioButton);
            this.AddViewElementInstance("MipymeTableRowRadioButton", this._rdbgMipymeTableRowRadioButton);
        }

        /// <summary>
        /// The validation cell. It gets an empty children collection and no content here.
        /// </summary>
        public virtual void InitializeMipymeTableRowCell3Element()
        {
            if (_trMipymeTableRowTdCell3 == null)
            {
                _trMipymeTableRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trMipymeTableRow_tdCell3", ParentElement = _trMipymeTableRow };
                _trMipymeTableRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MipymeTableRowCell3", _trMipymeTableRowTdCell3);
            }
        }

        // The number of rounds row of the negotiation and auctions table (its cells' builders are in the pieces).
        public virtual void InitializeMoreAuctionSettingsNumberOfRoundsRowElement()
        {
            // Built once. Its parent, the negotiation and auctions table, must be assigned first.
            if (_trMoreAuctionSettingsNumberOfRoundsRow == null)
            {
                _trMoreAuctionSettingsNumberOfRoundsRow = new MVCViewTableRow() { Controller = this, Id = "trMoreAuctionSettingsNumberOfRoundsRow", ParentElement = _tblNegotiationAndAuctionsTable };
                _trMoreAuctionSettingsNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
                // The three cells are built and added in column order 1, 2, 3.
                InitializeMoreAuctionSettingsNumberOfRoundsRowCell1Element();
                _trMoreAuctionSettingsNumberOfRoundsRow.Cells.Add(_trMoreAuctionSettingsNumberOfRoundsRowTdCell1);
                InitializeMoreAuctionSettingsNumberOfRoundsRowCell2Element();
                _trMoreAuctionSettingsNumberOfRoundsRow.Cells.Add(_trMoreAuctionSettingsNumberOfRoundsRowTdCell2);
                InitializeMoreAuctionSettingsNumberOfRoundsRowCell3Element();
                _trMoreAuctionSettingsNumberOfRoundsRow.Cells.Add(_trMoreAuctionSettingsNumberOfRoundsRowTdCell3);
                // Registered as "MoreAuctionSettingsNumberOfRoundsRow".
                AddViewElementInstance("MoreAuctionSettingsNumberOfRoundsRow", _trMoreAuctionSettingsNumberOfRoundsRow);
            }
        }

        // The negotiation and auctions table (the more auction settings row's piece gives it as its parent), rebuilt after the
        // auction's reset; it holds the rows of the reset piece's list whose builders the pieces hold (the allow negotiation/auction
        // rows and the auction dates rows before the publishing date have none: not built here).
        public virtual void InitializeNegotiationAndAuctionsTableElement()
        {
            // Built once. A rebuild needs this field cleared first.
            if (_tblNegotiationAndAuctionsTable == null)
            {
                // Parented to the negotiation and auctions fieldset.
                _tblNegotiationAndAuctionsTable = new MVCViewTable() { Controller = this, Id = "tblNegotiationAndAuctionsTable", ParentElement = _fdsNegotiationAndAuctions };
                _tblNegotiationAndAuctionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row order is online negotiation, auction publishing date, number of rounds,
                // then more auction settings. Each builder keeps an existing row, so a rebuilt
                // table can reuse rows already built.
                InitializeOnlineNegotiationRowElement();
                _tblNegotiationAndAuctionsTable.ChildElements.Add(_trOnlineNegotiationRow);
                InitializeAuctionPublishingDateRowElement();
                _tblNegotiationAndAuctionsTable.ChildElements.Add(_trAuctionPublishingDateRow);
                InitializeMoreAuctionSettingsNumberOfRoundsRowElement();
                _tblNegotiationAndAuctionsTable.ChildElements.Add(_trMoreAuctionSettingsNumberOfRoundsRow);
                InitializeMoreAuctionSettingsRowElement();
                _tblNegotiationAndAuctionsTable.ChildElements.Add(_trMoreAuctionSettingsRow);
                // Registered after its four rows are in.
                AddViewElementInstance("NegotiationAndAuctionsTable", _tblNegotiationAndAuctionsTable);
            }
        }

        // The buyer catalog lookup row of the framework agreement table, rebuilt when the origin changes: label, the lookup (its
        // hidden, text and button are its own parts) and the validation cell.
        public virtual void InitializeOriginBuyerCatalogSelectRowElement()
        {
            // Built once per controller.
            if (_trOriginBuyerCatalogSelectRow == null)
            {
                // Parented to the framework agreement table.
                _trOriginBuyerCatalogSelectRow = new MVCViewTableRow() { Controller = this, Id = "trOriginBuyerCatalogSelectRow", ParentElement = _fdsFrameworkAgreementTblFrameworkAgreementTable };
                _trOriginBuyerCatalogSelectRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in order: label cell, lookup cell, validation cell.
                InitializeOriginBuyerCatalogSelectRowCell1Element();
                _trOriginBuyerCatalogSelectRow.Cells.Add(_trOriginBuyerCatalogSelectRowTdCell1);
                InitializeOriginBuyerCatalogSelectRowCell2Element();
                _trOriginBuyerCatalogSelectRow.Cells.Add(_trOriginBuyerCatalogSelectRowTdCell2);
                InitializeOriginBuyerCatalogSelectRowCell3Element();
                _trOriginBuyerCatalogSelectRow.Cells.Add(_trOriginBuyerCatalogSelectRowTdCell3);
                // Registered as "OriginBuyerCatalogSelectRow".
                AddViewElementInstance("OriginBuyerCatalogSelectRow", _trOriginBuyerCatalogSelectRow);
            }
        }

        /// <summary>
        /// The label cell. It reads the row field as its parent, so the row must be assigned first.
        /// </summary>
        public virtual void InitializeOriginBuyerCatalogSelectRowCell1Element()
        {
            if (_trOriginBuyerCatalogSelectRowTdCell1 == null)
            {
                _trOriginBuyerCatalogSelectRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trOriginBuyerCatalogSelectRow_tdCell1", ParentElement = _trOriginBuyerCatalogSelectRow };
                _trOriginBuyerCatalogSelectRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label inside this cell.
                InitializeOriginBuyerCatalogGenElement();
                _trOriginBuyerCatalogSelectRowTdCell1.ChildElements.Add(_lblOriginBuyerCatalogGen);
                AddViewElementInstance("OriginBuyerCatalogSelectRowCell1", _trOriginBuyerCatalogSelectRowTdCell1);
            }
        }

        /// <summary>
        /// A label with only its sentence code; no default text.
        /// </summary>
        public virtual void InitializeOriginBuyerCatalogGenElement()
        {
            if (_lblOriginBuyerCatalogGen == null)
            {
                _lblOriginBuyerCatalogGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOriginBuyerCatalogGen") { Controller = this, Id = "lblOriginBuyerCatalogGen", ParentElement = _trOriginBuyerCatalogSelectRowTdCell1 };
                AddViewElementInstance("OriginBuyerCatalogGen", _lblOriginBuyerCatalogGen);
            }
        }

        /// <summary>
        /// The lookup cell of the buyer catalog row.
        /// </summary>
        public virtual void InitializeOriginBuyerCatalogSelectRowCell2Element()
        {
            if (_trOriginBuyerCatalogSelectRowTdCell2 == null)
            {
                _trOriginBuyerCatalogSelectRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trOriginBuyerCatalogSelectRow_tdCell2", ParentElement = _trOriginBuyerCatalogSelectRow };
                _trOriginBuyerCatalogSelectRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the buyer catalog lookup, which is added as the cell's only child.
                InitializeOriginBuyerCatalogSelectElement();
                _trOriginBuyerCatalogSelectRowTdCell2.ChildElements.Add(_lkpOriginBuyerCatalogSelect);
                AddViewElementInstance("OriginBuyerCatalogSelectRowCell2", _trOriginBuyerCatalogSelectRowTdCell2);
            }
        }

        // The framework agreement points row of the budget settings table (beside its pillars row, which the pieces build under the
        // same table): label, select (no piece gives its options: built plain) and validation cell.
        public virtual void InitializeFrameworkAgreementPointsRowElement()
        {
            // Built once per controller.
            if (_trFrameworkAgreementPointsRow == null)
            {
                // Parented to the budget settings table.
                _trFrameworkAgreementPointsRow = new MVCViewTableRow() { Controller = this, Id = "trFrameworkAgreementPointsRow", ParentElement = _fdsBudgetSettingsTblBugetSettingsTable };
                _trFrameworkAgreementPointsRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in order: label, select, validation.
                InitializeFrameworkAgreementPointsRowCell1Element();
                _trFrameworkAgreementPointsRow.Cells.Add(_trFrameworkAgreementPointsRowTdCell1);
                InitializeFrameworkAgreementPointsRowCell2Element();
                _trFrameworkAgreementPointsRow.Cells.Add(_trFrameworkAgreementPointsRowTdCell2);
                InitializeFrameworkAgreementPointsRowCell3Element();
                _trFrameworkAgreementPointsRow.Cells.Add(_trFrameworkAgreementPointsRowTdCell3);
                // Registered as "FrameworkAgreementPointsRow".
                AddViewElementInstance("FrameworkAgreementPointsRow", _trFrameworkAgreementPointsRow);
            }
        }

        /// <summary>
        /// The label cell; the row must be assigned before it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPointsRowCell1Element()
        {
            if (_trFrameworkAgreementPointsRowTdCell1 == null)
            {
                _trFrameworkAgreementPointsRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trFrameworkAgreementPointsRow_tdCell1", ParentElement = _trFrameworkAgreementPointsRow };
                _trFrameworkAgreementPointsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label that goes into this cell.
                InitializeFrameworkAgreementPointsLabelElement();
                _trFrameworkAgreementPointsRowTdCell1.ChildElements.Add(_lblFrameworkAgreementPointsLabel);
                AddViewElementInstance("FrameworkAgreementPointsRowCell1", _trFrameworkAgreementPointsRowTdCell1);
            }
        }

        /// <summary>
        /// A label with only its sentence code.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPointsLabelElement()
        {
            if (_lblFrameworkAgreementPointsLabel == null)
            {
                _lblFrameworkAgreementPointsLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblFrameworkAgreementPointsLabel") { Controller = this, Id = "lblFrameworkAgreementPointsLabel", ParentElement = _trFrameworkAgreementPointsRowTdCell1 };
                AddViewElementInstance("FrameworkAgreementPointsLabel", _lblFrameworkAgreementPointsLabel);
            }
        }

        /// <summary>
        /// The select cell; its child reads this field as its parent.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPointsRowCell2Element()
        {
            if (_trFrameworkAgreementPointsRowTdCell2 == null)
            {
                _trFrameworkAgreementPointsRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trFrameworkAgreementPointsRow_tdCell2", ParentElement = _trFrameworkAgreementPointsRow };
                _trFrameworkAgreementPointsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the select, then adds it to the cell.
                InitializeFrameworkAgreementPointsSelectElement();
                _trFrameworkAgreementPointsRowTdCell2.ChildElements.Add(_selFrameworkAgreementPointsSelect);
                AddViewElementInstance("FrameworkAgreementPointsRowCell2", _trFrameworkAgreementPointsRowTdCell2);
            }
        }

        /// <summary>
        /// The select gets a sentence code, id and parent only; no options, value node or trigger
        /// are set here.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPointsSelectElement()
        {
            if (_selFrameworkAgreementPointsSelect == null)
            {
                _selFrameworkAgreementPointsSelect = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selFrameworkAgreementPointsSelect") { Controller = this, Id = "selFrameworkAgreementPointsSelect", ParentElement = _trFrameworkAgreementPointsRowTdCell2 };
                AddViewElementInstance("FrameworkAgreementPointsSelect", _selFrameworkAgreementPointsSelect);
            }
        }

        /// <summary>
        /// The validation cell, with an empty children collection.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPointsRowCell3Element()
        {
            if (_trFrameworkAgreementPointsRowTdCell3 == null)
            {
                _trFrameworkAgreementPointsRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trFrameworkAgreementPointsRow_tdCell3", ParentElement = _trFrameworkAgreementPointsRow };
                _trFrameworkAgreementPointsRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("FrameworkAgreementPointsRowCell3", _trFrameworkAgreementPointsRowTdCell3);
            }
        }

        // The dismissed integration's panel of the content row, beside the publishing/failed integration panels, with its message
        // span.
        public virtual void InitializeDismissIntegrationPanelElement()
        {
            // Built once per controller.
            if (_divDismissIntegrationPanel == null)
            {
                // Parented to the content row's first cell.
                _divDismissIntegrationPanel = new MVCViewDiv() { Controller = this, Id = "divDismissIntegrationPanel", ParentElement = _trRowContentTdCell1 };
                _divDismissIntegrationPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The message span reads this panel field as its parent, so the panel is assigned
                // first.
                InitializeDismissIntegrationMessageElement();
                _divDismissIntegrationPanel.ChildElements.Add(_spnDismissIntegrationMessage);
                AddViewElementInstance("DismissIntegrationPanel", _divDismissIntegrationPanel);
            }
        }

        /// <summary>
        /// The message span, built once.
        /// </summary>
        public virtual void InitializeDismissIntegrationMessageElement()
        {
            if (_spnDismissIntegrationMessage == null)
            {
                // A span with a sentence code and no value node, so it shows its sentence only.
                _spnDismissIntegrationMessage = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnDismissIntegrationMessage") { Controller = this, Id = "spnDismissIntegrationMessage", ParentElement = _divDismissIntegrationPanel };
                _spnDismissIntegrationMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("DismissIntegrationMessage", _spnDismissIntegrationMessage);
            }
        }

        // The integrations table of the external integration region (its national/international rows' pieces give it as their parent).
        public virtual void InitializeExternalIntegrationRegionIntegrationsTableElement()
        {
            // Built once per controller.
            if (_fdsExternalIntegrationRegionTblIntegrationsTable == null)
            {
                // Parented to the external integration region.
                _fdsExternalIntegrationRegionTblIntegrationsTable = new MVCViewTable() { Controller = this, Id = "fdsExternalIntegrationRegion_tblIntegrationsTable", ParentElement = _fdsExternalIntegrationRegion };
                _fdsExternalIntegrationRegionTblIntegrationsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in order: integrate, national, then international. Each row's
                // builder reads this table field as its parent.
                InitializeIntegrateRowElement();
                _fdsExternalIntegrationRegionTblIntegrationsTable.ChildElements.Add(_trIntegrateRow);
                InitializeIntegrateNationalRowElement();
                _fdsExternalIntegrationRegionTblIntegrationsTable.ChildElements.Add(_trIntegrateNationalRow);
                InitializeIntegrateInternationalRowElement();
                _fdsExternalIntegrationRegionTblIntegrationsTable.ChildElements.Add(_trIntegrateInternationalRow);
                // Registered as "ExternalIntegrationRegionIntegrationsTable".
                AddViewElementInstance("ExternalIntegrationRegionIntegrationsTable", _fdsExternalIntegrationRegionTblIntegrationsTable);
            }
        }

        // The integrate row of the integrations table (its cells' builders are in the pieces).
        public virtual void InitializeIntegrateRowElement()
        {
            // Built once per controller.
            if (_trIntegrateRow == null)
            {
                // Parented to the integrations table field.
                _trIntegrateRow = new MVCViewTableRow() { Controller = this, Id = "trIntegrateRow", ParentElement = _fdsExternalIntegrationRegionTblIntegrationsTable };
                _trIntegrateRow.Cells = new MVCViewTableCellCollection();
                // The three cells are added in column order.
                InitializeIntegrateRowCell1Element();
                _trIntegrateRow.Cells.Add(_trIntegrateRowTdCell1);
                InitializeIntegrateRowCell2Element();
                _trIntegrateRow.Cells.Add(_trIntegrateRowTdCell2);
                InitializeIntegrateRowCell3Element();
                _trIntegrateRow.Cells.Add(_trIntegrateRowTdCell3);
                AddViewElementInstance("IntegrateRow", _trIntegrateRow);
            }
        }

        // The international integration row's validation cell.
        public virtual void InitializeIntegrateInternationalRowCell3Element()
        {
            // The validation cell of the international row, with empty children.
            if (_trIntegrateInternationalRowTdCell3 == null)
            {
                // Its parent is the international row field, which must already be assigned.
                _trIntegrateInternationalRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trIntegrateInternationalRow_tdCell3", ParentElement = _trIntegrateInternationalRow };
                _trIntegrateInternationalRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("IntegrateInternationalRowCell3", _trIntegrateInternationalRowTdCell3);
            }
        }

        // The canceled request panel's second and third rows' cells, with the external and internal comments spans (the edit's piece
        // builds each span only when the request's cancel data holds its comments; the span shows them).
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2Cell1Element()
        {
            // Built once per controller.
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1 == null)
            {
                // Parented to row 2 of the cancel table, inside the canceled panel.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow2_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2 };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The edit builds the span only when the cancel data holds the comments (its override of the span's builder).
                InitializeCancelDataExternalCommentsElement();
                // The null test means that when the span's builder leaves the field unset, the
                // cell stays empty rather than holding a null child.
                if (_spnCancelDataExternalComments != null)
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1.ChildElements.Add(_spnCancelDataExternalComments);
                // Registered whether or not the span was added.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2Cell1", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeCancelDataExternalCommentsElement()
        {
            if (_spnCancelDataExternalComments == null)
            {
                // The value node reads the cancel data's external comments lazily, so the request
                // and its cancel data must be present when the span is rendered.
                _spnCancelDataExternalComments = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCancelDataExternalComments") { Controller = this, Id = "spnCancelDataExternalComments", ValueNode = () => Model.CurrentRequest.Value.ProcedureRequestCancelData.Value.ExternalComments, ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1 };
                _spnCancelDataExternalComments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("CancelDataExternalComments", _spnCancelDataExternalComments);
            }
        }

        /// <summary>
        /// Built once. Its parent is the cancel table field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3 == null)
            {
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow3", ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3.Cells = new MVCViewTableCellCollection();
                // Its single cell holds the internal comments.
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3Cell1Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3.Cells.Add(_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1);
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3);
            }
        }

        /// <summary>
        /// Built once. Its parent is row 3.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow3_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3 };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The edit builds the span only when the cancel data holds the comments (its override of the span's builder).
                InitializeCancelDataInternalCommentsElement();
                // Adds the span only if its field is set after the builder call, so an unset span
                // leaves the cell empty.
                if (_spnCancelDataInternalComments != null)
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1.ChildElements.Add(_spnCancelDataInternalComments);
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3Cell1", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeCancelDataInternalCommentsElement()
        {
            if (_spnCancelDataInternalComments == null)
            {
                // The value node reads the cancel data's internal comments when the span asks for
                // it; the request and cancel data must be present then.
                _spnCancelDataInternalComments = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCancelDataInternalComments") { Controller = this, Id = "spnCancelDataInternalComments", ValueNode = () => Model.CurrentRequest.Value.ProcedureRequestCancelData.Value.InternalComments, ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1 };
                _spnCancelDataInternalComments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("CancelDataInternalComments", _spnCancelDataInternalComments);
            }
        }

        // The hidden of the opening phases option under the opening phases step (the reset piece lists it there), posting the model's
        // option back as the amendment options' hiddens post theirs
        // (InitializeOptionsP2GenOptionsTableRow5Cell1HdnChangeQuestionnaireElement).
        public virtual void InitializeShowOpenOnlyAfterPreviousEnvelopesCheckBoxElement()
        {
            // Built once per controller.
            if (_hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox == null)
            {
                // The hidden carries the model's option node both as its value and as its value
                // node. Its parent is the opening phases step, so that step's builder assigns the
                // step before calling this.
                _hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox = new MVCViewHidden()
                    {
                        Controller = this,
                        Id = @"hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox",
                        Name = @"hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox",
                        ValueNode = () => Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox,
                        ParentElement = _stpOpeningPhasesStep,
                        Value = Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox
                    };
                // The option node gets an identifier only when it exists and is enabled. The
                // identifier's name equals the hidden's name, so the posted value returns to that
                // node.
                if (!object.ReferenceEquals(Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox, null) && Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox);
                    nodeId.Name = "hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox";
                    Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.NodeId = nodeId;
                }
                // Registered as "ShowOpenOnlyAfterPreviousEnvelopesCheckBox".
                AddViewElementInstance("ShowOpenOnlyAfterPreviousEnvelopesCheckBox", _hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox);
            }
        }

        // The Confirm button of the no published plan dialog, built as its Cancel button is (the dialog's builder adds Confirm after
        // Cancel): it closes the dialog and posts NoPAAPublishedCurrentYearConfirmPlan, the action the pieces hold for it.
        public virtual void InitializeNoPAAPublishedCurrentYearConfirmDialogModalElement()
        {
            // Built once, so its two click triggers are added only once.
            if (_btnNoPAAPublishedCurrentYearConfirmDialogModal == null)
            {
                // "Confirm" is the help text, title and text.
                var btnNoPAAPublishedCurrentYearConfirmDialogModaltext = new StringValueWrapper("Confirm");
                // Parented to the no-published-plan validation dialog, with its button CSS
                // classes.
                _btnNoPAAPublishedCurrentYearConfirmDialogModal = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnNoPAAPublishedCurrentYearConfirmDialogModal")
                {
                    Controller = this,
                    Id = "btnNoPAAPublishedCurrentYearConfirmDialogModal",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialog,
                    HelpText = btnNoPAAPublishedCurrentYearConfirmDialogModaltext,
                    Title = btnNoPAAPublishedCurrentYearConfirmDialogModaltext,
                    Text = btnNoPAAPublishedCurrentYearConfirmDialogModaltext,
                };
                // A format text writes data-sentencevalues, where each entry has an empty name and
                // the value or an empty string. A plain text writes nothing.
                if (_btnNoPAAPublishedCurrentYearConfirmDialogModal.Text is StringFormatValueWrapper)
                {
                    var btnNoPAAPublishedCurrentYearConfirmDialogModaltextArgs = new List<object>();
                    foreach (var btnNoPAAPublishedCurrentYearConfirmDialogModaltextValue in (_btnNoPAAPublishedCurrentYearConfirmDialogModal.Text as StringFormatValueWrapper).Values)
                    {
                        btnNoPAAPublishedCurrentYearConfirmDialogModaltextArgs.Add(new { name = "", value = btnNoPAAPublishedCurrentYearConfirmDialogModaltextValue.HasValue ? btnNoPAAPublishedCurrentYearConfirmDialogModaltextValue.Value : string.Empty });
                    }
                    _btnNoPAAPublishedCurrentYearConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnNoPAAPublishedCurrentYearConfirmDialogModaltextArgs);
                }
                // Triggers run in the order added. First CloseModalDialog is called in JavaScript
                // with the element literal as its first argument.
                _btnNoPAAPublishedCurrentYearConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true,
                });
                // Then NoPAAPublishedCurrentYearConfirmPlan is posted by Ajax, blocking the form
                // without bypassing its submit, with no extra arguments.
                _btnNoPAAPublishedCurrentYearConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "NoPAAPublishedCurrentYearConfirmPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The configuration for the confirm action is applied to the button.
                GetServiceActionConfiguration(new[] { "ProcedureEdit.NoPAAPublishedCurrentYearConfirmPlan" }, _btnNoPAAPublishedCurrentYearConfirmDialogModal);
                // Registered as "NoPAAPublishedCurrentYearConfirmDialogModal".
                AddViewElementInstance("NoPAAPublishedCurrentYearConfirmDialogModal", _btnNoPAAPublishedCurrentYearConfirmDialogModal);
            }
        }

        // The request's cancel button of the top tool bar (the edit hides it when it creates; its place holder twin is
        // _tbToolBarPlaceHolderBtnCancelRequest). No piece says which cancel dialog it opens (before or after publishing), so it is
        // built without a trigger.
        public virtual void InitializeCancelRequestElement()
        {
            // Built once per controller.
            if (_btnCancelRequest == null)
            {
                var btnCancelRequesttext = new StringValueWrapper("Cancel Request");
                // Parented to the top toolbar. "Cancel Request" is its help text, title and text.
                _btnCancelRequest = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnCancelRequest")
                {
                    Controller = this,
                    Id = "btnCancelRequest",
                    ParentElement = _trRowToolbarTopTdCell1TbToolBar,
                    HelpText = btnCancelRequesttext,
                    Title = btnCancelRequesttext,
                    Text = btnCancelRequesttext,
                };
                // Registered as "CancelRequest".
                AddViewElementInstance("CancelRequest", _btnCancelRequest);
            }
        }

        // The eligibility condition's rule type details link, built under the element the caller gives (the edit's piece rebuilds it
        // with no node: no piece says which node it details, so the link carries none).
        public virtual MVCViewLink InitializeEligibilityConditionRuleTypeDetailsElement(MVCViewElement parent, INode item)
        {
            // The link is cached in the field, so only the first call's parent is used. Later
            // calls return that same link whatever parent they pass.
            if (_lnkEligibilityConditionRuleTypeDetails == null)
            {
                var lnkEligibilityConditionRuleTypeDetailstext = new StringValueWrapper("Details");
                // The default text "Details" serves as help text, title and text.
                _lnkEligibilityConditionRuleTypeDetails = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkEligibilityConditionRuleTypeDetails")
                {
                    Controller = this,
                    Id = "lnkEligibilityConditionRuleTypeDetails",
                    ParentElement = parent,
                    HelpText = lnkEligibilityConditionRuleTypeDetailstext,
                    Title = lnkEligibilityConditionRuleTypeDetailstext,
                    Text = lnkEligibilityConditionRuleTypeDetailstext,
                };
                AddViewElementInstance("EligibilityConditionRuleTypeDetails", _lnkEligibilityConditionRuleTypeDetails);
            }
            // The cached link is returned on every call, including the first.
            return _lnkEligibilityConditionRuleTypeDetails;
        }

        // The view options' context menu of the tool bar place holder, as the top tool bar's
        // (InitializeViewOptionsContextMenuElement): the edit's override fills both with the same links.
        public virtual void InitializeToolBarPlaceHolderViewOptionsContextMenuElement()
        {
            // Built once per controller.
            if (_tbToolBarPlaceHolderCmViewOptionsContextMenu == null)
            {
                // Visibility is a delegate, so it is worked out each time it is read. It is true
                // only in the ViewProcedure perspective, for a present request whose base state
                // has a value other than Draft, Created, InApproval or Canceled. The same state in
                // another perspective, or a request with no base state, keeps the menu hidden.
                _tbToolBarPlaceHolderCmViewOptionsContextMenu = new MVCViewContextMenu(null)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_cmViewOptionsContextMenu",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.BaseState.HasValue && !Equals(Model.CurrentRequest.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Draft) && !Equals(Model.CurrentRequest.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Created) && !Equals(Model.CurrentRequest.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.InApproval) && !Equals(Model.CurrentRequest.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Canceled)),
                    ParentElement = _tbToolBarPlaceHolder,
                };
                AddViewElementInstance("ToolBarPlaceHolderViewOptionsContextMenu", _tbToolBarPlaceHolderCmViewOptionsContextMenu);
            }
        }

        // Row functions of the grids whose row templates the pieces hold under other names (the generated templates of the additional
        // locations, chosen languages, documents and warranty documents grids): each grid's builder names the row function.
        protected virtual MVCViewGridRow CreateAdditionalLocationsGridRow(int rowIdxAdditionalLocationsGrid, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item)
        {
            // The row index and location item are passed unchanged to the generated row template,
            // and its row is returned.
            return initializeTmpl6c35dadfAbb542c0bf495609f73d299d(rowIdxAdditionalLocationsGrid, item);
        }

        protected virtual MVCViewGridRow CreateChosenLanguagesRow(int rowIdxChosenLanguages, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item)
        {
            // Passes the index and language pair to pdb and returns its row.
            return pdb(rowIdxChosenLanguages, item);
        }

        protected virtual MVCViewGridRow NewRow_GridDocumentList(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, long pos)
        {
            // The arguments are reordered, with the position first, and narrowed to int. Under the
            // default unchecked arithmetic, a position above int.MaxValue would wrap.
            return pei((int)pos, item);
        }

        protected virtual MVCViewGridRow CreateWarrantyDocumentsGridRow(int rowIdxWarrantyDocumentsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item)
        {
            // The warranty document row comes from the warranty document control builder, with the
            // same index and item.
            return InitializeWarrantyDocumentControlElement(rowIdxWarrantyDocumentsGrid, item);
        }

        // The bidders grid's cells (its row function in the pieces gives column, related procedure instance and row): each element
        // under the column given, its id from its name and the row. Where the related procedure instance holds the node the cell's
        // name shows (first/last viewer, confirmed interest) the cell shows it; the manual invitation, interest and replies have no
        // node on it and no piece says what they show, so those cells are built with their sentence code only.
        public virtual MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> InitializeBiddersGridColumnContactsSupplierContactsIncludeElement(MVCViewElement biddersGridColumnContactsColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            // A new include per row. Its id and name end with the row index, so row 3 gives
            // "tdBiddersGridColumnContacts_incSupplierContactsInclude_3". It renders the included
            // screen's "SupplierContactTable" element.
            var supplierContactsInclude = new MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel>(string.Empty)
            {
                Controller = this,
                Id = string.Format("tdBiddersGridColumnContacts_incSupplierContactsInclude_{0}", rowIdxBiddersInterestedInvitedGrid),
                Name = string.Format("tdBiddersGridColumnContacts_incSupplierContactsInclude_{0}", rowIdxBiddersInterestedInvitedGrid),
                ParentElement = biddersGridColumnContactsColumn,
                RenderElementId = "SupplierContactTable"
            };
            // The supplier's business cards of the same row, as the supplier column's card (the edit's one model creator of the
            // business cards on a related procedure instance).
            supplierContactsInclude.ModelCreator = new ProcedureEditSupplierBusinessCard2ModelCreator(this.Model, item, rowIdxBiddersInterestedInvitedGrid);
            // Returned to the row function; not stored in a field.
            return supplierContactsInclude;
        }

        /// <summary>
        /// The first viewer block of a bidder row, new on each call.
        /// </summary>
        public virtual MVCViewDiv InitializeBiddersGridColumnFirstLastViewFirstViewerDivElement(MVCViewElement biddersGridColumnFirstLastViewColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            // The id ends with the row index, and the parent is the column passed in.
            var firstViewerDiv = new MVCViewDiv("BusinessLine.Tendering.ProcedureEdit.divBiddersGridColumnFirstLastViewFirstViewerDiv@")
            {
                Controller = this,
                Id = string.Format("divBiddersGridColumnFirstLastViewFirstViewerDiv_{0}", rowIdxBiddersInterestedInvitedGrid),
                ParentElement = biddersGridColumnFirstLastViewColumn
            };
            // The collection is created before the two spans are added.
            firstViewerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date span reads FirstViewerDate lazily, from the row's related procedure
            // instance.
            firstViewerDiv.ChildElements.Add(new MVCViewSpan() { Controller = this, Id = string.Format("spnBiddersGridColumnFirstViewerDate_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = firstViewerDiv, ValueNode = () => item.Value.FirstViewerDate });
            // The user span reads FirstViewerUserCode, the code rather than a display name.
            firstViewerDiv.ChildElements.Add(new MVCViewSpan() { Controller = this, Id = string.Format("spnBiddersGridColumnFirstViewerUser_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = firstViewerDiv, ValueNode = () => item.Value.FirstViewerUserCode });
            return firstViewerDiv;
        }

        /// <summary>
        /// The last viewer block, built like the first viewer one.
        /// </summary>
        public virtual MVCViewDiv InitializeBiddersGridColumnFirstLastViewLastViewerDivElement(MVCViewElement biddersGridColumnFirstLastViewColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            var lastViewerDiv = new MVCViewDiv("BusinessLine.Tendering.ProcedureEdit.divBiddersGridColumnFirstLastViewLastViewerDiv@")
            {
                Controller = this,
                Id = string.Format("divBiddersGridColumnFirstLastViewLastViewerDiv_{0}", rowIdxBiddersInterestedInvitedGrid),
                ParentElement = biddersGridColumnFirstLastViewColumn
            };
            lastViewerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date span reads LastViewerDate.
            lastViewerDiv.ChildElements.Add(new MVCViewSpan() { Controller = this, Id = string.Format("spnBiddersGridColumnLastViewerDate_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = lastViewerDiv, ValueNode = () => item.Value.LastViewerDate });
            // The user span reads LastViewerUserDisplayName, unlike the first viewer's user code.
            lastViewerDiv.ChildElements.Add(new MVCViewSpan() { Controller = this, Id = string.Format("spnBiddersGridColumnLastViewerUser_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = lastViewerDiv, ValueNode = () => item.Value.LastViewerUserDisplayName });
            return lastViewerDiv;
        }

        /// <summary>
        /// A span with only its sentence code and a per-row id; it has no value node.
        /// </summary>
        public virtual MVCViewSpan InitializeBiddersGridColumnManuallyInvitedSpanElement(MVCViewElement biddersGridColumnManuallyInvitedColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            return new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnBiddersGridColumnManuallyInvited@") { Controller = this, Id = string.Format("spnBiddersGridColumnManuallyInvited_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = biddersGridColumnManuallyInvitedColumn };
        }

        /// <summary>
        /// Also parented to the manually invited column, with its own sentence code and id.
        /// </summary>
        public virtual MVCViewSpan InitializeBiddersGridColumnNoManuallyInvitedSpanElement(MVCViewElement biddersGridColumnManuallyInvitedColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            return new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnBiddersGridColumnNoManuallyInvited@") { Controller = this, Id = string.Format("spnBiddersGridColumnNoManuallyInvited_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = biddersGridColumnManuallyInvitedColumn };
        }

        /// <summary>
        /// A per-row div with an empty children collection; nothing is added to it here.
        /// </summary>
        public virtual MVCViewDiv InitializeBiddersGridColumnInterestedDivElement(MVCViewElement biddersGridColumnInterestedColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            var interestedDiv = new MVCViewDiv("BusinessLine.Tendering.ProcedureEdit.divBiddersGridColumnInterestedDiv@") { Controller = this, Id = string.Format("divBiddersGridColumnInterestedDiv_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = biddersGridColumnInterestedColumn };
            interestedDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            return interestedDiv;
        }

        // The register to reply column's second span: the answer when the supplier gave one (its first span, the dash, shows while
        // ConfirmedInterestInReplying holds none).
        public virtual MVCViewSpan InitializeBiddersGridColumnRegisterToReplySpan2Element(MVCViewElement biddersGridColumnRegisterToReplyColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            // The value node is the row's ConfirmedInterestInReplying. It is visible only when
            // that node exists, has a value and its inner value has one; a node whose inner value
            // is null keeps the span hidden.
            return new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnBiddersGridColumnRegisterToReplySpan2@")
            {
                Controller = this,
                Id = string.Format("spnBiddersGridColumnRegisterToReplySpan2_{0}", rowIdxBiddersInterestedInvitedGrid),
                ParentElement = biddersGridColumnRegisterToReplyColumn,
                ValueNode = () => item.Value.ConfirmedInterestInReplying,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ConfirmedInterestInReplying != null && item.Value.ConfirmedInterestInReplying.HasValue && item.Value.ConfirmedInterestInReplying.Value.HasValue)
            };
        }

        /// <summary>
        /// A per-row repeater under the replied column, with its sentence code and no item source
        /// set here.
        /// </summary>
        public virtual MVCViewRepeater InitializeRepeaterBiddersGridRepliesElement(MVCViewElement biddersGridColumnRepliedColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            return new MVCViewRepeater("BusinessLine.Tendering.ProcedureEdit.rptBiddersGridReplies@") { Controller = this, Id = string.Format("rptBiddersGridReplies_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = biddersGridColumnRepliedColumn };
        }

        /// <summary>
        /// A per-row span under the same replied column, showing its sentence code only.
        /// </summary>
        public virtual MVCViewSpan InitializespnBiddersGridRepliesDivElement(MVCViewElement biddersGridColumnRepliedColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
        {
            return new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnBiddersGridReplies@") { Controller = this, Id = string.Format("spnBiddersGridReplies_{0}", rowIdxBiddersInterestedInvitedGrid), ParentElement = biddersGridColumnRepliedColumn };
        }

        // The amendment options table's rows after the change evaluation option (the table's piece adds rows 12, 7, 8, 9, 10 after row
        // 11, and the reset piece lists their elements): the evaluation option's description (12), the contract documents option and
        // its description (7, 8), the attestation documents option and its description (9, 10). Written as the pieces write rows 5, 6
        // and 11: an option row holds the link going to its step and the hidden posting its option node; a description row holds its
        // span and shows while the option does and the amendment is not limited. The descriptions' texts are their sentences' (no part
        // gives a default text for them).
        public virtual void InitializeOptionsP2GenOptionsTableRow12Element()
        {
            // Built once per controller.
            if (_fdsOptionsP2GenTblOptionsTableTrRow12 == null)
            {
                // A description row. Its visibility is a delegate, so it is worked out again each
                // time it is read.
                _fdsOptionsP2GenTblOptionsTableTrRow12 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow12",
                        CssClass = @"OptionDescription",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {
                            // It shows when the change-evaluation option is visible and the
                            // amendment is not limited. A LimitedAmendment with no value, or with
                            // false, follows the option; a value of true hides the row.
                            return ((bool)Model.ShowAmendmentChangeEvaluation.IsVisible) && (Model.LimitedAmendment.HasValue == false || Model.LimitedAmendment.Value.Value != true);
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow12.Cells = new MVCViewTableCellCollection();
                // The description row has one cell.
                InitializeOptionsP2GenOptionsTableRow12Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow12.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow12TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow12", _fdsOptionsP2GenTblOptionsTableTrRow12);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow12Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow12TdCell1 == null)
            {
                // ColumnSpan 2 lets the description span both columns under its option row.
                _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow12_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow12,
                        ColumnSpan = 2,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the description span inside this cell.
                InitializeThisTypeOfChangeWillAllowYouTo4GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1.ChildElements.Add(_spnThisTypeOfChangeWillAllowYouTo4Gen);
                AddViewElementInstance("OptionsP2GenOptionsTableRow12Cell1", _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeThisTypeOfChangeWillAllowYouTo4GenElement()
        {
            if (_spnThisTypeOfChangeWillAllowYouTo4Gen == null)
            {
                // A span with a sentence code and no default text.
                _spnThisTypeOfChangeWillAllowYouTo4Gen = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnThisTypeOfChangeWillAllowYouTo4Gen")
                    {
                        Controller = this,
                        Id = @"spnThisTypeOfChangeWillAllowYouTo4Gen",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1,
                    };
                AddViewElementInstance("ThisTypeOfChangeWillAllowYouTo4Gen", _spnThisTypeOfChangeWillAllowYouTo4Gen);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow7Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow7 == null)
            {
                // An option title row. Its visibility follows only the contract documents option,
                // and LimitedAmendment plays no part.
                _fdsOptionsP2GenTblOptionsTableTrRow7 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow7",
                        CssClass = @"OptionTitle",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {
                            return (bool)Model.ShowAmendmentChangeContractDocuments.IsVisible;
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow7.Cells = new MVCViewTableCellCollection();
                // A single cell holds both the link and the hidden.
                InitializeOptionsP2GenOptionsTableRow7Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow7.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow7TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow7", _fdsOptionsP2GenTblOptionsTableTrRow7);
            }
        }

        /// <summary>
        /// Built once per controller; no column span.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow7Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow7TdCell1 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow7_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow7,
                    };
                // The link goes in first and the hidden second.
                _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeChangeContractDocsP3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1.ChildElements.Add(_lnkChangeContractDocsP3Gen);
                InitializeOptionsP2GenOptionsTableRow7Cell1HdnChangeContractDocumentsElement();
                _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1.ChildElements.Add(_fdsOptionsP2GenTblOptionsTableTrRow7TdCell1HdnHdnChangeContractDocuments);
                AddViewElementInstance("OptionsP2GenOptionsTableRow7Cell1", _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1);
            }
        }

        /// <summary>
        /// Built once, so its navigation trigger is added only once.
        /// </summary>
        public virtual void InitializeChangeContractDocsP3GenElement()
        {
            if (_lnkChangeContractDocsP3Gen == null)
            {
                // "Change Contract Documents" is the help text, title and text.
                StringValueWrapper helpTextText = Utilities.CreateValueWrapper<string>("Change Contract Documents");
                _lnkChangeContractDocsP3Gen = new MVCViewLink(@"BusinessLine.Tendering.ProcedureEdit.lnkChangeContractDocsP3Gen")
                        {
                            Controller = this,
                            Id = @"lnkChangeContractDocsP3Gen",
                            ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1,
                            HelpText = helpTextText,
                            Title = helpTextText,
                            Text = helpTextText,
                            OpenInNewWindow = Utilities.CreateValueWrapper<bool>(delegate() {
                                // The delegate always returns false, so the link never opens a new
                                // window.
                                return false;
                            }),
                        };
                // A click posts StepManagerGotoStep by Ajax and blocks the form, with command
                // argument "stpContractDocumentsStep", the step the link moves to.
                _lnkChangeContractDocsP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "StepManagerGotoStep",
                            UseAjax = true,
                            BlockForm = true,
                            CommandArguments = Utilities.CreateValueWrapper<string>(@"stpContractDocumentsStep"),
                        });
                // The configuration for the navigation action is applied to the link.
                GetServiceActionConfiguration(new string[] {@"ProcedureEdit.StepManagerGotoStep"}, _lnkChangeContractDocsP3Gen);
                AddViewElementInstance("ChangeContractDocsP3Gen", _lnkChangeContractDocsP3Gen);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow7Cell1HdnChangeContractDocumentsElement()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow7TdCell1HdnHdnChangeContractDocuments == null)
            {
                // The hidden takes the contract documents option node as both its value and its
                // value node.
                _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1HdnHdnChangeContractDocuments = new MVCViewHidden()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow7_tdCell1_hdnHdnChangeContractDocuments",
                        Name = @"fdsOptionsP2Gen_tblOptionsTable_trRow7_tdCell1_hdnHdnChangeContractDocuments",
                        ValueNode = () => Model.ShowAmendmentChangeContractDocuments,
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1,
                        Value = Model.ShowAmendmentChangeContractDocuments
                    };
                // The node gets an identifier named like the hidden only when it exists and is
                // enabled, so the posted value maps back to it.
                if (!object.ReferenceEquals(Model.ShowAmendmentChangeContractDocuments, null) && Model.ShowAmendmentChangeContractDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier @GeneratedNodeId0 = new MVCViewElementNodeIdentifier(Model.ShowAmendmentChangeContractDocuments);
                    @GeneratedNodeId0.Name = "fdsOptionsP2Gen_tblOptionsTable_trRow7_tdCell1_hdnHdnChangeContractDocuments";
                    Model.ShowAmendmentChangeContractDocuments.NodeId = @GeneratedNodeId0;
                }
                AddViewElementInstance("OptionsP2GenOptionsTableRow7Cell1HdnChangeContractDocuments", _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1HdnHdnChangeContractDocuments);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow8Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow8 == null)
            {
                // The description for the contract documents option.
                _fdsOptionsP2GenTblOptionsTableTrRow8 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow8",
                        CssClass = @"OptionDescription",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {
                            // Shown while the contract documents option is visible, unless
                            // LimitedAmendment holds true.
                            return ((bool)Model.ShowAmendmentChangeContractDocuments.IsVisible) && (Model.LimitedAmendment.HasValue == false || Model.LimitedAmendment.Value.Value != true);
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow8.Cells = new MVCViewTableCellCollection();
                InitializeOptionsP2GenOptionsTableRow8Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow8.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow8TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow8", _fdsOptionsP2GenTblOptionsTableTrRow8);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow8Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow8TdCell1 == null)
            {
                // Spans two columns, as the other description cells do.
                _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow8_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow8,
                        ColumnSpan = 2,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the description span inside this cell.
                InitializeThisTypeOfChangeWillAllowYouTo2GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1.ChildElements.Add(_spnThisTypeOfChangeWillAllowYouTo2Gen);
                AddViewElementInstance("OptionsP2GenOptionsTableRow8Cell1", _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeThisTypeOfChangeWillAllowYouTo2GenElement()
        {
            if (_spnThisTypeOfChangeWillAllowYouTo2Gen == null)
            {
                // A span with only its sentence code.
                _spnThisTypeOfChangeWillAllowYouTo2Gen = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnThisTypeOfChangeWillAllowYouTo2Gen")
                    {
                        Controller = this,
                        Id = @"spnThisTypeOfChangeWillAllowYouTo2Gen",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1,
                    };
                AddViewElementInstance("ThisTypeOfChangeWillAllowYouTo2Gen", _spnThisTypeOfChangeWillAllowYouTo2Gen);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow9Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow9 == null)
            {
                // An option title row for the attestation documents option.
                _fdsOptionsP2GenTblOptionsTableTrRow9 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow9",
                        CssClass = @"OptionTitle",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {
                            // Visible whenever that option is visible, regardless of
                            // LimitedAmendment.
                            return (bool)Model.ShowAmendmentChangeAttestationDocuments.IsVisible;
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow9.Cells = new MVCViewTableCellCollection();
                InitializeOptionsP2GenOptionsTableRow9Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow9.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow9TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow9", _fdsOptionsP2GenTblOptionsTableTrRow9);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow9Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow9TdCell1 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow9_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow9,
                    };
                // The link goes in first, then the hidden.
                _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeChangeAttestationDocumentsP3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1.ChildElements.Add(_lnkChangeAttestationDocumentsP3Gen);
                InitializeOptionsP2GenOptionsTableRow9Cell1HdnChangeAttestationDocumentsElement();
                _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1.ChildElements.Add(_fdsOptionsP2GenTblOptionsTableTrRow9TdCell1HdnHdnChangeAttestationDocuments);
                AddViewElementInstance("OptionsP2GenOptionsTableRow9Cell1", _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeChangeAttestationDocumentsP3GenElement()
        {
            if (_lnkChangeAttestationDocumentsP3Gen == null)
            {
                // "Change Attestation Documents" is the help text, title and text.
                StringValueWrapper helpTextText = Utilities.CreateValueWrapper<string>("Change Attestation Documents");
                _lnkChangeAttestationDocumentsP3Gen = new MVCViewLink(@"BusinessLine.Tendering.ProcedureEdit.lnkChangeAttestationDocumentsP3Gen")
                        {
                            Controller = this,
                            Id = @"lnkChangeAttestationDocumentsP3Gen",
                            ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1,
                            HelpText = helpTextText,
                            Title = helpTextText,
                            Text = helpTextText,
                            OpenInNewWindow = Utilities.CreateValueWrapper<bool>(delegate() {
                                // Always false, so the link never opens a new window.
                                return false;
                            }),
                        };
                // A click posts StepManagerGotoStep by Ajax and blocks the form, with command
                // argument "stpAttestationDocuments", the attestation documents step's id.
                _lnkChangeAttestationDocumentsP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "StepManagerGotoStep",
                            UseAjax = true,
                            BlockForm = true,
                            CommandArguments = Utilities.CreateValueWrapper<string>(@"stpAttestationDocuments"),
                        });
                // The configuration for the navigation action is applied to the link.
                GetServiceActionConfiguration(new string[] {@"ProcedureEdit.StepManagerGotoStep"}, _lnkChangeAttestationDocumentsP3Gen);
                AddViewElementInstance("ChangeAttestationDocumentsP3Gen", _lnkChangeAttestationDocumentsP3Gen);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow9Cell1HdnChangeAttestationDocumentsElement()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow9TdCell1HdnHdnChangeAttestationDocuments == null)
            {
                // The hidden carries the attestation documents option node as its value and value
                // node.
                _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1HdnHdnChangeAttestationDocuments = new MVCViewHidden()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow9_tdCell1_hdnHdnChangeAttestationDocuments",
                        Name = @"fdsOptionsP2Gen_tblOptionsTable_trRow9_tdCell1_hdnHdnChangeAttestationDocuments",
                        ValueNode = () => Model.ShowAmendmentChangeAttestationDocuments,
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1,
                        Value = Model.ShowAmendmentChangeAttestationDocuments
                    };
                // An enabled, present node gets an identifier named like the hidden.
                if (!object.ReferenceEquals(Model.ShowAmendmentChangeAttestationDocuments, null) && Model.ShowAmendmentChangeAttestationDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier @GeneratedNodeId0 = new MVCViewElementNodeIdentifier(Model.ShowAmendmentChangeAttestationDocuments);
                    @GeneratedNodeId0.Name = "fdsOptionsP2Gen_tblOptionsTable_trRow9_tdCell1_hdnHdnChangeAttestationDocuments";
                    Model.ShowAmendmentChangeAttestationDocuments.NodeId = @GeneratedNodeId0;
                }
                AddViewElementInstance("OptionsP2GenOptionsTableRow9Cell1HdnChangeAttestationDocuments", _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1HdnHdnChangeAttestationDocuments);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow10Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow10 == null)
            {
                // The description for the attestation documents option.
                _fdsOptionsP2GenTblOptionsTableTrRow10 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow10",
                        CssClass = @"OptionDescription",
                        IsVisible = Utilities.CreateValueWrapper<bool?>(delegate() {
                            // Shown while that option is visible and the amendment is not limited
                            // to true.
                            return ((bool)Model.ShowAmendmentChangeAttestationDocuments.IsVisible) && (Model.LimitedAmendment.HasValue == false || Model.LimitedAmendment.Value.Value != true);
                        }),
                        ParentElement = _fdsOptionsP2GenTblOptionsTable,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow10.Cells = new MVCViewTableCellCollection();
                InitializeOptionsP2GenOptionsTableRow10Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow10.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow10TdCell1);
                AddViewElementInstance("OptionsP2GenOptionsTableRow10", _fdsOptionsP2GenTblOptionsTableTrRow10);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow10Cell1Element()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow10TdCell1 == null)
            {
                // Spans two columns under its option row.
                _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = @"fdsOptionsP2Gen_tblOptionsTable_trRow10_tdCell1",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow10,
                        ColumnSpan = 2,
                    };
                _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the description span into this cell.
                InitializeThisTypeOfChangeWillAllowYouTo3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1.ChildElements.Add(_spnThisTypeOfChangeWillAllowYouTo3Gen);
                AddViewElementInstance("OptionsP2GenOptionsTableRow10Cell1", _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1);
            }
        }

        /// <summary>
        /// Built once per controller.
        /// </summary>
        public virtual void InitializeThisTypeOfChangeWillAllowYouTo3GenElement()
        {
            if (_spnThisTypeOfChangeWillAllowYouTo3Gen == null)
            {
                // A span with only its sentence code; no default text.
                _spnThisTypeOfChangeWillAllowYouTo3Gen = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnThisTypeOfChangeWillAllowYouTo3Gen")
                    {
                        Controller = this,
                        Id = @"spnThisTypeOfChangeWillAllowYouTo3Gen",
                        ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1,
                    };
                AddViewElementInstance("ThisTypeOfChangeWillAllowYouTo3Gen", _spnThisTypeOfChangeWillAllowYouTo3Gen);
            }
        }

        // The amortization plan's add button (the layout's builder) asks the edit whether the amendment's amortization value reached
        // its maximum; the edit's controller answers (as the amendment settings dialog's generated controller leaves it to its
        // controller).
        protected abstract bool MaximumAmortizationValueAmendmentReached();
    }
}
