/*
 * Builds the "Replies Selection" step of the award edit screen's step manager, and does so only on
 * the first call for a controller instance. It creates the step element with a click trigger,
 * attaches its child field sets and break lines, and gives it a label. It then registers the step
 * with _stpmStepManager and rebuilds the step's node list from model properties, filling any empty
 * StepName with a translated default. Finally it applies service action configuration, marks the
 * step as stepped over when resources disable or hide it, and records the element under a name.
 * The _stpRepliesSelection field is both the result and the guard, so _stpmStepManager, the parent
 * step-place element and the model's nested values must already be set when this runs.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.Util;
using ReferenceData = Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Sorting;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{

	    #region RepliesSelection
		/// <summary>
		/// Builds and registers the step once; any later call finds _stpRepliesSelection set and
		/// does nothing. Besides the controller fields, it reads Model.CurrentAward.Value,
		/// Model.CurrentRequest.Value, Model.CurrentBuyerDossier.Value and
		/// CurrentAward.Value.SIIFIntegration.Value without null checks, so each of these must be
		/// non-null before the call or a NullReferenceException is thrown partway through the
		/// build.
		/// </summary>
		public virtual void InitializeRepliesSelectionElement()
		{
            // The null check makes the whole build a one-time operation per instance, so the
            // trigger, children, label and nodes are never added twice to the same element.
            if (_stpRepliesSelection == null)
            {
                // A single wrapper object is assigned to both HelpText and Title below, so the two
                // properties refer to the same instance.
                var RepliesSelection_HelpText = new StringValueWrapper("");
                // The local replySelection and the field _stpRepliesSelection refer to the same
                // object; the local is used again later only to attach the label. IsLocked starts
                // false, which lets both lock-guarded blocks below run unless something changes
                // the flag first.
                MVCViewStep replySelection = new MVCViewStep("BusinessLine.Tendering.AwardEdit.stpRepliesSelection")
                {
                    Controller = this,
                    Id = "stpRepliesSelection",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = RepliesSelection_HelpText,
                    Title = RepliesSelection_HelpText,
                    IsLocked = false,
                    Printable = true
                };
                // The field must be assigned before the trigger is built, because the trigger's
                // CommandArguments reads _stpRepliesSelection.Id; reading it while the field is
                // still null would throw.
                _stpRepliesSelection = replySelection;
                // Clicking the step posts through Ajax to the StepManagerGoToStep action of this
                // controller's area and controller, with the step Id "stpRepliesSelection" as the
                // command argument. BypassFormSubmit is false, so the form data is submitted, and
                // BlockForm is false, so the form is not blocked while the request runs.
                _stpRepliesSelection.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper(_stpRepliesSelection.Id)
                });
                // Children are built and attached only for an unlocked step. Each Initialize call
                // comes before the Add that uses the matching field, and the order of the Adds
                // sets the children's order: lot selection area, general information, break,
                // classification selection, break, award, break, internal comments, then a final
                // break.
                if (!_stpRepliesSelection.IsLocked)
                {
                    InitializeLotSelectionAreaElement();
                    _stpRepliesSelection.ChildElements.Add(_divLotSelectionArea);
                    InitializeGeneral_Information_FieldSetElement();
                    _stpRepliesSelection.ChildElements.Add(_fdsGeneral_Information_FieldSet);
                    InitializeRepliesSelectionBreakLine7Element();
                    _stpRepliesSelection.ChildElements.Add(_stpRepliesSelectionBrkBreakLine7);
                    InitializeClassification_Selection_FieldSetElement();
                    _stpRepliesSelection.ChildElements.Add(_fdsClassification_Selection_FieldSet);
                    InitializeRepliesSelectionBreakline7_1Element();
                    _stpRepliesSelection.ChildElements.Add(_stpRepliesSelectionBrkBreakline7_1);
                    InitializeAward_FieldSetElement();
                    _stpRepliesSelection.ChildElements.Add(_fdsAward_FieldSet);
                    InitializeRepliesSelectionBreakline8Element();
                    _stpRepliesSelection.ChildElements.Add(_stpRepliesSelectionBrkBreakline8);
                    InitializeAwardInternalCommentsGENElement();
                    _stpRepliesSelection.ChildElements.Add(_fdsAwardInternalCommentsGEN);
                    InitializeRepliesSelectionBreakline10Element();
                    _stpRepliesSelection.ChildElements.Add(_stpRepliesSelectionBrkBreakline10);
                }
                // The label shares the step's screen code but has its own Id,
                // "RepliesSelectionLabel", and fixed text "Replies Selection". It is attached
                // after the children, so a locked step still gets a label.
                replySelection.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.stpRepliesSelection")
                {
                    Id = "RepliesSelectionLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Replies Selection")
                };

                // The step is handed to the step manager only after its trigger, children and
                // label are in place. _stpmStepManager must already exist at this point.
                _stpmStepManager.AddStep(_stpRepliesSelection);
                // The second lock check guards the rebuild of RealStep's node list. For every
                // model property below the pattern is the same: if its StepName is null or empty,
                // it is set from a translator wrapper, and then the property is added as a node of
                // this step.
                if (!_stpRepliesSelection.IsLocked)
                {
                    // Clearing first means RealStep ends with exactly the nodes added below, in
                    // this order, and none it held before.
                    _stpRepliesSelection.RealStep.ClearNodes();
                    // A StepName that is already non-empty is kept, and only a missing one is
                    // filled. For example, if AwardType.StepName is already "Award", it stays
                    // "Award" and the node is added as is; if it is null, it receives the
                    // translator value.
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.AwardType.StepName))
                    {
                        // Each wrapper uses the step's screen code, the EntryPoint sentence scope
                        // and a default of "Replies Selection"; every wrapper in this block is
                        // built the same way, and only its Value is kept.
                        TranslatorValueWrapper stpRepliesSelection010 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.AwardType.StepName = stpRepliesSelection010.Value;
                    }
                    // The node is added after its StepName is settled, so every node in the list
                    // carries a non-empty name unless the translator itself returns one that is
                    // empty.
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.AwardType);
                    // CreatedFromComparativeAnalysis sits directly on the model rather than under
                    // CurrentAward, so this pair of steps works even without the award chain, but
                    // CurrentAward was already dereferenced above.
                    if (string.IsNullOrEmpty(this.Model.CreatedFromComparativeAnalysis.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection020 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CreatedFromComparativeAnalysis.StepName = stpRepliesSelection020.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CreatedFromComparativeAnalysis);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.GenerateBuyerCatalog.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection030 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.GenerateBuyerCatalog.StepName = stpRepliesSelection030.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.GenerateBuyerCatalog);
                    // The following nodes come from Model.CurrentRequest.Value, which must be
                    // non-null from here on.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.Name.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection040 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.Name.StepName = stpRepliesSelection040.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.Name);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.Description.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection050 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.Description.StepName = stpRepliesSelection050.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.Description);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.StateLabel.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection060 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.StateLabel.StepName = stpRepliesSelection060.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.StateLabel);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.ExternalReferences.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection070 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.ExternalReferences.StepName = stpRepliesSelection070.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.ExternalReferences);
                    // StateLabel was already named earlier in this block, so this test is false on
                    // this pass and the same StateLabel node is added to RealStep a second time.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.StateLabel.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection080 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.StateLabel.StepName = stpRepliesSelection080.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.StateLabel);
                    // LegalFrameworkName, TypeOfContractDescription and
                    // DossierLocationStreetAddress are read straight from the model, not through
                    // CurrentRequest or CurrentAward.
                    if (string.IsNullOrEmpty(this.Model.LegalFrameworkName.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection090 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.LegalFrameworkName.StepName = stpRepliesSelection090.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.LegalFrameworkName);
                    if (string.IsNullOrEmpty(this.Model.TypeOfContractDescription.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection100 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.TypeOfContractDescription.StepName = stpRepliesSelection100.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.TypeOfContractDescription);
                    if (string.IsNullOrEmpty(this.Model.DossierLocationStreetAddress.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection110 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.DossierLocationStreetAddress.StepName = stpRepliesSelection110.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.DossierLocationStreetAddress);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.RenewableContract.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection120 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.RenewableContract.StepName = stpRepliesSelection120.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.RenewableContract);
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.DueDateRenewingContract.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection130 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.DueDateRenewingContract.StepName = stpRepliesSelection130.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.DueDateRenewingContract);
                    // BasePrice is tested and added here and again twice further down; only the
                    // first test can find an empty StepName, so it is named once and appears three
                    // times in the node list.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.BasePrice.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection140 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.BasePrice.StepName = stpRepliesSelection140.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.BasePrice);
                    // This node comes from Model.CurrentBuyerDossier.Value, a third model root
                    // that must also be non-null.
                    if (string.IsNullOrEmpty(this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection150 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.StepName = stpRepliesSelection150.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority);
                    // BasePrice was named a few lines up, so the branch is skipped and the node is
                    // added a second time.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.BasePrice.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection160 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.BasePrice.StepName = stpRepliesSelection160.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.BasePrice);
                    // The next nodes go through CurrentAward.Value.SIIFIntegration.Value, so that
                    // nested value must be non-null as well.
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection170 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.StepName = stpRepliesSelection170.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection180 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.StepName = stpRepliesSelection180.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin);
                    // CompanyRegisterInSIIF and PCICode sit directly on the model between the
                    // SIIFIntegration nodes, so the node order mixes the two sources.
                    if (string.IsNullOrEmpty(this.Model.CompanyRegisterInSIIF.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection190 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CompanyRegisterInSIIF.StepName = stpRepliesSelection190.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CompanyRegisterInSIIF);
                    if (string.IsNullOrEmpty(this.Model.PCICode.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection200 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.PCICode.StepName = stpRepliesSelection200.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.PCICode);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection210 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.StepName = stpRepliesSelection210.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection220 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.StepName = stpRepliesSelection220.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection230 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.StepName = stpRepliesSelection230.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection240 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate.StepName = stpRepliesSelection240.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.AllowToEditProcurementContract.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection250 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.AllowToEditProcurementContract.StepName = stpRepliesSelection250.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.AllowToEditProcurementContract);
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.UniqueContractBySupplier.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection260 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.UniqueContractBySupplier.StepName = stpRepliesSelection260.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.UniqueContractBySupplier);
                    // CurrentAwardTotalValue is a model-level property placed between the award
                    // flags and the third BasePrice entry.
                    if (string.IsNullOrEmpty(this.Model.CurrentAwardTotalValue.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection270 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAwardTotalValue.StepName = stpRepliesSelection270.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAwardTotalValue);
                    // This is the third time BasePrice is checked and added; its StepName is
                    // already set by now, so only AddNode has an effect.
                    if (string.IsNullOrEmpty(this.Model.CurrentRequest.Value.BasePrice.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection280 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentRequest.Value.BasePrice.StepName = stpRepliesSelection280.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentRequest.Value.BasePrice);
                    // AwardInternalComments is the last node, so it closes the node list built for
                    // this step.
                    if (string.IsNullOrEmpty(this.Model.CurrentAward.Value.AwardInternalComments.StepName))
                    {
                        TranslatorValueWrapper stpRepliesSelection290 = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.stpRepliesSelection", ScopeCode = SentenceTypeDataContract.EntryPoint, DefaultValue = new StringValueWrapper("Replies Selection") };
                        this.Model.CurrentAward.Value.AwardInternalComments.StepName = stpRepliesSelection290.Value;
                    }
                    _stpRepliesSelection.RealStep.AddNode(this.Model.CurrentAward.Value.AwardInternalComments);
                }
                // Configuration is looked up under the single key
                // "AwardEdit.StepManagerGoToStep.RepliesSelection" and applied to the finished
                // step. It runs before the resource flags are read, so those flags reflect its
                // outcome.
                GetServiceActionConfiguration(new[] { "AwardEdit.StepManagerGoToStep.RepliesSelection" }, _stpRepliesSelection);
                // Either flag being true is enough; for example, DisableByResource true and
                // InvisibleByResource false still marks the step as stepped over. A flag that is
                // false, or null if the property is nullable, does not count.
                if (_stpRepliesSelection.DisableByResource == true || _stpRepliesSelection.InvisibleByResource == true)
                {
                    // The step is looked up by the Id "stpRepliesSelection" in Model.StepManager,
                    // so that Id must match the one given to the element above, or the lookup
                    // result is dereferenced without a check.
                    this.Model.StepManager.GetStepById("stpRepliesSelection").StepOver = true;
                }
                // The element is recorded under the name "RepliesSelection" as the last step,
                // inside the null guard, so it is added once and only after all configuration is
                // applied.
                AddViewElementInstance("RepliesSelection", _stpRepliesSelection);
            }
		}
        #endregion
	}
}
