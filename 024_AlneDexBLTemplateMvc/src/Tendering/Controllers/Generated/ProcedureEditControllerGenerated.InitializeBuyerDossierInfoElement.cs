/*
 * Builds the "BuyerDossierInfo" step of the procedure edit view the first time it is asked for,
 * and keeps it in _stpBuyerDossierInfo so later calls reuse it. The step gets a click trigger that
 * posts back over Ajax to StepManagerGoToStep, carrying four client view models as JSON. It also
 * gets the procedure information table as a child and a label, and is registered with
 * _stpmStepManager. Its RealStep is then refilled with 48 AddNode calls on model values, and any
 * blank StepName gets a translated default first. Last, service-action configuration is applied to
 * the step, the step may be marked StepOver, and it is registered as a view element instance.
 * _stpmStepManager and Model, including CurrentDossier.Value and the other .Value paths read
 * below, must be non-null before this method runs.
 */
#region DNA generated code region 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {

    /// <summary>
    /// Initializes BuyerDossierInfo element
    /// </summary>    
    public virtual void InitializeBuyerDossierInfoElement() 
    { 
      // The field doubles as a build-once cache. Once it is set, every later call returns here
      // without building, registering with the step manager or adding nodes again, so the step is
      // never added twice to _stpmStepManager or to the view element instances. The field is
      // assigned before the child table, the step manager and the nodes are touched. If any of
      // those later steps throws, the half-built step stays in the field and later calls still
      // return here.
      if(_stpBuyerDossierInfo != null)
      {
        // Returning early also skips the resource check at the end, so StepOver is only evaluated
        // during the first build.
        return;
      }

      // Comment wrapper_View_Element_BuyerDossierInfo.Id
      Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper BuyerDossierInfoLabel_Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BuyerDossierInfo");

      // Initialize wrapper_View_Element_BuyerDossierInfo
      _stpBuyerDossierInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo")
      {
        Id = "stpBuyerDossierInfo",
        Controller = this,
        ParentElement = _stphStepPlace,
        HelpText = BuyerDossierInfoLabel_Label,
        Title = BuyerDossierInfoLabel_Label,
        IsLocked = false,     
        Printable = true,     
        OnClick = 
        {
          new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
          {
            // AreaName and ControllerName come from this controller, so the click posts back to
            // the same area and controller. Only ActionName picks StepManagerGoToStep, and
            // CommandArguments carries the step id "stpBuyerDossierInfo", which matches the Id
            // given to the step. UseAjax true with BypassFormSubmit and BlockForm false means the
            // form is submitted asynchronously and the page is not blocked while the request runs.
            AreaName = AreaName,
            ControllerName = ControllerName,
            BypassFormSubmit = false,
            ActionName = "StepManagerGoToStep",
            UseAjax = true,
            BlockForm = false,            
            CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpBuyerDossierInfo"), 
            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
            {
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
              {
                // Each argument pairs a posted key (Name) with the JSON of a client view model
                // (ViewModelName). The key and the view model name are separate strings, so a key
                // can be renamed without renaming the view model and the other way round. Whatever
                // reads the post must use the key strings exactly as written here, including their
                // casing.
                Name = "viewModelsDataJSONStringBusinessItemValues",
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                {
                  ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues"),
                }
              },
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
              {
                Name = "viewModelsDataJSONPricelistLineValues",
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                {
                  ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues"),
                }
              },
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
              {
                Name = "viewModelsDataJSONStringEvaluation",
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                {
                  ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData"),
                }
              },
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
              {
                Name = "viewModelsDataJSONLotValues",
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                {
                  ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LotValues"),
                }
              }
            }
          }
        }      
      };

      // IsLocked is assigned false in the initializer just above, so under the code shown here
      // this branch runs. If a step were created locked, it would get neither the procedure
      // information table nor the nodes added at 97.
      if(!_stpBuyerDossierInfo.IsLocked) 
      {
        // This call must come before the Add on the next line, because the Add reads
        // _tblProcedureInformationTable, and this call is what sets it up for this step.
        InitializeProcedureInformationTableElement(); // Initialize child element Natural
        // The table becomes a child of this step, while this step itself is parented to
        // _stphStepPlace. This gives the element tree place holder → step → table.
        _stpBuyerDossierInfo.ChildElements.Add(_tblProcedureInformationTable); // Add child element to parent
      }

      // Initialize view element label(s)
      _stpBuyerDossierInfo.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo")
      {
        Id = "BuyerDossierInfoLabel",
        Controller = this,
        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data"),
      };   

      // Registration happens after the label and child table are attached but before RealStep is
      // filled, so the step manager already holds the step when its node list is rebuilt below. If
      // _stpmStepManager is null this line throws, and the guard at 13 then keeps the half-built
      // step.
      _stpmStepManager.AddStep(_stpBuyerDossierInfo);

      // This is the same lock test as at 81, repeated because the label and step-manager
      // registration run in between. Only unlocked steps get their RealStep node list rebuilt.
      if(!_stpBuyerDossierInfo.IsLocked) 
      {
        // Clearing first means RealStep ends up holding exactly the nodes added below, in this
        // order, whatever it held before. Removing this line would leave any earlier nodes ahead
        // of the ones added here.
        _stpBuyerDossierInfo.RealStep.ClearNodes();
        // Each node follows the same two steps: give it a StepName only if it has none (null or
        // empty), then add it to RealStep. A name that is already set is never overwritten. For
        // example, a node whose StepName is "" gets the translator value, and one already named by
        // other code keeps its name unchanged.
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.SubProcedureTypeCode.StepName))
        {
          // The wrapper is keyed by this step's screen code with scope Other and default text
          // "General Data". Every wrapper in this method is built with these same three inputs, so
          // each blank node gets the same text, whichever field it stands for.
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSubProcedureTypeCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          // The assignment changes the node object reached through Model, so the name stays on the
          // model after this method returns, and a later blank-check on the same node finds it
          // set.
          Model.CurrentDossier.Value.SubProcedureTypeCode.StepName = templateSubProcedureTypeCodeWrapper.Value;
        }
    
        // AddNode runs after the name is filled in, so the node already has its StepName when it
        // joins the step. SubProcedureTypeCode is the first of the 48 AddNode calls, and their
        // order is the order of the calls below.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
        // This node and most of the following ones are read through Model.CurrentDossier.Value, so
        // that value must be non-null. A null there throws here, after the step is already
        // registered at 95 and stored in the field.
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ProcedurePurpose.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateProcedurePurposeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ProcedurePurpose.StepName = templateProcedurePurposeWrapper.Value;
        }
    
        // ProcedurePurpose is the second AddNode call. The name check uses string.IsNullOrEmpty,
        // so a StepName of a single space counts as set and is kept as it is.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ProcedurePurpose);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ContractScope.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateContractScopeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ContractScope.StepName = templateContractScopeWrapper.Value;
        }
    
        // ContractScope is added third and ContractPriority comes next, so any code that reads
        // RealStep's nodes in order sees this sequence.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ContractScope);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ContractPriority.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateContractPriorityWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ContractPriority.StepName = templateContractPriorityWrapper.Value;
        }
    
        // ContractPriority gets the shared default only when its name is blank, like every other
        // node in this method.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ContractPriority);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.Reference.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateReferenceWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.Reference.StepName = templateReferenceWrapper.Value;
        }
    
        // Reference is the fifth AddNode call. A new TranslatorValueWrapper is created inside each
        // block, and only when that block's StepName is blank, so fields that already have names
        // create no wrapper at all.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.Reference);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.Name.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateNameWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.Name.StepName = templateNameWrapper.Value;
        }
    
        // Name, the sixth call, means the dossier's own Name property, not the StepName property
        // that is checked and set on it.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.Name);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.Description.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateDescriptionWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.Description.StepName = templateDescriptionWrapper.Value;
        }
    
        // Description is added right after Name, as the seventh AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.Description);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.IsRelatedToBuyerDossier.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateIsRelatedToBuyerDossierWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.IsRelatedToBuyerDossier.StepName = templateIsRelatedToBuyerDossierWrapper.Value;
        }
    
        // IsRelatedToBuyerDossier, the eighth call, follows the same check-then-add steps with no
        // special handling.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.IsRelatedToBuyerDossier);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.WithProposalsPresentationPhase.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateWithProposalsPresentationPhaseWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.WithProposalsPresentationPhase.StepName = templateWithProposalsPresentationPhaseWrapper.Value;
        }
    
        // WithProposalsPresentationPhase is the ninth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.WithProposalsPresentationPhase);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.UniqueIdentifier.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateUniqueIdentifierWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.UniqueIdentifier.StepName = templateUniqueIdentifierWrapper.Value;
        }
    
        // UniqueIdentifier is the tenth call. Its StepName, if blank, gets the same "General Data"
        // based text as the fields before it.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.UniqueIdentifier);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.LegalFrameworkCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateLegalFrameworkCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.LegalFrameworkCode.StepName = templateLegalFrameworkCodeWrapper.Value;
        }
    
        // LegalFrameworkCode is added just before SpecificLegalFrameworkCode, and the two stay
        // next to each other in RealStep.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.SpecificLegalFrameworkCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSpecificLegalFrameworkCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.SpecificLegalFrameworkCode.StepName = templateSpecificLegalFrameworkCodeWrapper.Value;
        }
    
        // SpecificLegalFrameworkCode is the twelfth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.SpecificLegalFrameworkCode);
        // This path goes one level deeper, through VirtualCategory.Value, so VirtualCategory.Value
        // must also be non-null. The node added is its MetaModelUniqueName member, not
        // VirtualCategory itself.
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateVirtualCategoryWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.StepName = templateVirtualCategoryWrapper.Value;
        }
    
        // This is the thirteenth AddNode call, and the first node here that does not sit directly
        // on the dossier.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateAcquisitionFromAnnualPurchasingPlanWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.StepName = templateAcquisitionFromAnnualPurchasingPlanWrapper.Value;
        }
    
        // AcquisitionFromAnnualPurchasingPlan is the fourteenth call and the last dossier field
        // before the plan-based nodes.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
        // This block reads Model.CurrentYearAnnualPurchasingPlan.Value instead of the dossier, so
        // that value must also be non-null for the build to get past this point.
        if(string.IsNullOrEmpty(Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateMissionVisionWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision.StepName = templateMissionVisionWrapper.Value;
        }
    
        // MissionVision is the fifteenth AddNode call and comes from the current-year plan.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision);
        // AcquisitionsEstimatedTotalValue sits directly on Model, with no .Value step, so only
        // Model itself needs to be non-null for this block.
        if(string.IsNullOrEmpty(Model.AcquisitionsEstimatedTotalValue.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateAcquisitionsEstimatedTotalValueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.AcquisitionsEstimatedTotalValue.StepName = templateAcquisitionsEstimatedTotalValueWrapper.Value;
        }
    
        // This is the sixteenth AddNode call, placed between the plan's MissionVision and its
        // budget values.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.AcquisitionsEstimatedTotalValue);
        // BudgetMenorQuantia and the BudgetMinimaQuantia block that follows both read the
        // current-year plan again, after the Model-level node.
        if(string.IsNullOrEmpty(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBudgetMenorQuantiaWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName = templateBudgetMenorQuantiaWrapper.Value;
        }
    
        // BudgetMenorQuantia is the seventeenth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia);
        if(string.IsNullOrEmpty(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBudgetMinimaQuantiaWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName = templateBudgetMinimaQuantiaWrapper.Value;
        }
    
        // BudgetMinimaQuantia is the eighteenth call. After it the blocks go back to reading
        // CurrentDossier.Value.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.OnlyPublicity.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateOnlyPublicityWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.OnlyPublicity.StepName = templateOnlyPublicityWrapper.Value;
        }
    
        // OnlyPublicity is the nineteenth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.AwardedCompanyCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateAwardedCompanyCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.AwardedCompanyCode.StepName = templateAwardedCompanyCodeWrapper.Value;
        }
    
        // AwardedCompanyCode is the twentieth call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateContractingAuthorityIsTheManagingAuthorityWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.StepName = templateContractingAuthorityIsTheManagingAuthorityWrapper.Value;
        }
    
        // ContractingAuthorityIsTheManagingAuthority is added just before
        // ManagingAuthorityGroupId, so the two stay next to each other in the node order.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ManagingAuthorityGroupId.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateManagingAuthorityGroupIdWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ManagingAuthorityGroupId.StepName = templateManagingAuthorityGroupIdWrapper.Value;
        }
    
        // ManagingAuthorityGroupId is the twenty-second AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ManagingAuthorityGroupId);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.TypeOfContractCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateTypeOfContractCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.TypeOfContractCode.StepName = templateTypeOfContractCodeWrapper.Value;
        }
    
        // TypeOfContractCode, SubTypeOfContractCode and the two justification fields are added as
        // a run of four calls, the twenty-third to the twenty-sixth.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.SubTypeOfContractCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSubTypeOfContractCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.SubTypeOfContractCode.StepName = templateSubTypeOfContractCodeWrapper.Value;
        }
    
        // SubTypeOfContractCode follows TypeOfContractCode directly.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.JustificationTypeOfContractCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateJustificationTypeOfContractCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.JustificationTypeOfContractCode.StepName = templateJustificationTypeOfContractCodeWrapper.Value;
        }
    
        // JustificationTypeOfContractCode is the twenty-fifth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateJustificationTypeOfContractFreeTextWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.StepName = templateJustificationTypeOfContractFreeTextWrapper.Value;
        }
    
        // JustificationTypeOfContractFreeText is added right after the coded justification, as the
        // twenty-sixth call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.IsPublic.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateIsPublicWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.IsPublic.StepName = templateIsPublicWrapper.Value;
        }
    
        // IsPublic is the twenty-seventh call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.IsPublic);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ObjectDescription.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateObjectDescriptionWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ObjectDescription.StepName = templateObjectDescriptionWrapper.Value;
        }
    
        // ObjectDescription is the twenty-eighth call. It comes before the three duration and
        // end-date nodes.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ObjectDescription);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.Duration.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateDurationWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.Duration.StepName = templateDurationWrapper.Value;
        }
    
        // Duration and DurationType are added as a pair, the twenty-ninth and thirtieth calls.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.Duration);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.DurationType.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateDurationTypeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.DurationType.StepName = templateDurationTypeWrapper.Value;
        }
    
        // DurationType follows Duration directly.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.DurationType);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ContractEndDate.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateContractEndDateWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ContractEndDate.StepName = templateContractEndDateWrapper.Value;
        }
    
        // ContractEndDate is the thirty-first AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ContractEndDate);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.SameAddressOfOperation.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSameAddressOfOperationWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.SameAddressOfOperation.StepName = templateSameAddressOfOperationWrapper.Value;
        }
    
        // SameAddressOfOperation is added directly before the main-location node.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.SameAddressOfOperation);
        // This block reads Model.DossierMainLocation.Value, so that value must be non-null. Its Id
        // member is the node that gets named and added.
        if(string.IsNullOrEmpty(Model.DossierMainLocation.Value.Id.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateIdWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.DossierMainLocation.Value.Id.StepName = templateIdWrapper.Value;
        }
    
        // This is the thirty-third AddNode call and the only node here taken from
        // DossierMainLocation.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.DossierMainLocation.Value.Id);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.CommercialAgreement.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateCommercialAgreementWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.CommercialAgreement.StepName = templateCommercialAgreementWrapper.Value;
        }
    
        // CommercialAgreement is the thirty-fourth call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.CommercialAgreement);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.MinNumberOfLanguages.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateMinNumberOfLanguagesWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.MinNumberOfLanguages.StepName = templateMinNumberOfLanguagesWrapper.Value;
        }
    
        // MinNumberOfLanguages is the thirty-fifth call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.MinNumberOfLanguages);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateProcedureLocalizationCurrencyCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.StepName = templateProcedureLocalizationCurrencyCodeWrapper.Value;
        }
    
        // ProcedureLocalizationCurrencyCode is the thirty-sixth call, taken from the dossier.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode);
        // This block reads Model.SelectedLanguageRefData.Value, which must be non-null. Its Code
        // member is the node that gets named and added.
        if(string.IsNullOrEmpty(Model.SelectedLanguageRefData.Value.Code.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.SelectedLanguageRefData.Value.Code.StepName = templateCodeWrapper.Value;
        }
    
        // This is the thirty-seventh AddNode call and the last node here taken from
        // SelectedLanguageRefData.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.SelectedLanguageRefData.Value.Code);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.BudgetItem.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBudgetItemWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.BudgetItem.StepName = templateBudgetItemWrapper.Value;
        }
    
        // BudgetItem is the thirty-eighth AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.BudgetItem);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.BudgetItem.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBudgetItemWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.BudgetItem.StepName = templateBudgetItemWrapper.Value;
        }
    
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.BudgetItem);
        // SelectedBudgetChoiceExact sits directly on Model, with no .Value step, like
        // AcquisitionsEstimatedTotalValue.
        if(string.IsNullOrEmpty(Model.SelectedBudgetChoiceExact.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSelectedBudgetChoiceExactWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.SelectedBudgetChoiceExact.StepName = templateSelectedBudgetChoiceExactWrapper.Value;
        }
    
        // This is the fortieth AddNode call. After it come BasePrice and ProcedureCurrencyCode.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.SelectedBudgetChoiceExact);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.BasePrice.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBasePriceWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.BasePrice.StepName = templateBasePriceWrapper.Value;
        }
    
        // BasePrice is the forty-first call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.BasePrice);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ProcedureCurrencyCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateProcedureCurrencyCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ProcedureCurrencyCode.StepName = templateProcedureCurrencyCodeWrapper.Value;
        }
    
        // ProcedureCurrencyCode is the forty-second call. Its range counterpart,
        // ProcedureCurrencyRangeCode, is added separately near the end.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ProcedureCurrencyCode);
        // SelectedBudgetChoiceRange is read directly from Model, like SelectedBudgetChoiceExact,
        // and starts the run of range nodes.
        if(string.IsNullOrEmpty(Model.SelectedBudgetChoiceRange.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateSelectedBudgetChoiceRangeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.SelectedBudgetChoiceRange.StepName = templateSelectedBudgetChoiceRangeWrapper.Value;
        }
    
        // This is the forty-third call. BasePriceFrom and BasePriceTo follow it in that order.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.SelectedBudgetChoiceRange);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.BasePriceFrom.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBasePriceFromWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.BasePriceFrom.StepName = templateBasePriceFromWrapper.Value;
        }
    
        // BasePriceFrom is the forty-fourth call, directly before BasePriceTo.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.BasePriceFrom);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.BasePriceTo.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateBasePriceToWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.BasePriceTo.StepName = templateBasePriceToWrapper.Value;
        }
    
        // BasePriceTo is the forty-fifth call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.BasePriceTo);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateProcedureCurrencyRangeCodeWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.StepName = templateProcedureCurrencyRangeCodeWrapper.Value;
        }
    
        // ProcedureCurrencyRangeCode is the forty-sixth call and closes the run of range nodes.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.ProcedureCurrencyRangeCode);
        if(string.IsNullOrEmpty(Model.CurrentDossier.Value.DismissWorkflow.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templateDismissWorkflowWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.CurrentDossier.Value.DismissWorkflow.StepName = templateDismissWorkflowWrapper.Value;
        }
    
        // DismissWorkflow is the forty-seventh AddNode call.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.CurrentDossier.Value.DismissWorkflow);
        // PerformerComment sits directly on Model and gets the same blank-only default as every
        // other node.
        if(string.IsNullOrEmpty(Model.PerformerComment.StepName))
        {
          Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper templatePerformerCommentWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
          {
            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpBuyerDossierInfo",
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data")
          };

          Model.PerformerComment.StepName = templatePerformerCommentWrapper.Value;
        }
    
        // This is the forty-eighth and last AddNode call, so RealStep's node list is complete
        // after this line.
        _stpBuyerDossierInfo.RealStep.AddNode(Model.PerformerComment);
      } 
      // This runs only after the step is fully built, registered and filled with nodes, and before
      // the two resource flags are read on the next line. It receives the step together with a
      // single key that names this step's StepManagerGoToStep action.
      GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "ProcedureEdit.StepManagerGoToStep.BuyerDossierInfo" }, _stpBuyerDossierInfo);
      // The explicit "== true" also compiles when the flags are nullable, and then a null flag
      // counts as not set. For example, DisableByResource null and InvisibleByResource true still
      // leads to StepOver, while both false or both null leaves the step alone.
      if(_stpBuyerDossierInfo.DisableByResource == true || _stpBuyerDossierInfo.InvisibleByResource == true)
      {
        // The step is found by the id string "stpBuyerDossierInfo", the same value given as the
        // step's Id and as the click trigger's command argument, so all three must change
        // together. GetStepById is called on Model.StepManager, not on _stpmStepManager.
        Model.StepManager.GetStepById("stpBuyerDossierInfo").StepOver = true;
      }
      // The step is registered under "BuyerDossierInfo" even when it was just marked StepOver, so
      // the instance exists either way. Thanks to the guard at 13, this registration happens at
      // most once per controller instance.
      AddViewElementInstance("BuyerDossierInfo", _stpBuyerDossierInfo);
    }

  }
}

#endregion // DNA generated code endregion
