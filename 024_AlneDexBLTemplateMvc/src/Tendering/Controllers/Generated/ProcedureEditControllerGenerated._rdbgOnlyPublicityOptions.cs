/*
 * Gives the edit controller lazy access to the controllers of its included sub-views, plus small
 * accessors that the dossier fields on the edit form read. Each include getter builds its include
 * element on first use, then has the element's ModelCreator load the included model if no
 * controller is attached yet, and returns that element's IncludedController. The option builders
 * turn support-data items into select options, marking an option as selected when it matches the
 * code stored on the current dossier. All dossier accessors read Model.CurrentDossier.Value
 * without a HasValue check, so they expect a current dossier to be present.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public  abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
{
    /// <summary>
    /// Radio group for the only-publicity choice; GetOnlyPublicityOptionsElement hands it out, and
    /// it stays null until something assigns it.
    /// </summary>
    protected MVCViewRadioButtonGroup _rdbgOnlyPublicityOptions;
    /// <summary>
    /// Select elements for the type of contract and its justification;
    /// GetTypeOfContractSelectElement and GetJustificationTypeOfContractSelectElement return them
    /// as they stand.
    /// </summary>
    protected MVCViewSelect _selTypeOfContractSelect;
    protected MVCViewSelect _selJustificationTypeOfContractSelected;
    /// <summary>
    /// Each include field below pairs an included controller type and its model with
    /// ProcedureEditModel as the host model, and each is built lazily by its matching
    /// Get...Controller method.
    /// </summary>
    protected MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, ProcedureEditModel> _tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails;
    protected MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureEditModel> _incIdentifiersSummaryWidget;
    protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ProcedureEditModel> _incQuestionnaire;
    protected MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, ProcedureEditModel> _incEvaluation;
    protected MVCViewInclude<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel> _incContractDocuments;
    protected MVCViewInclude<RequestAttestationDocumentsController, RequestAttestationDocumentsModel, ProcedureEditModel> _incAttestationDocumentsInclude;
    protected MVCViewInclude<ProcedureRequestEnvelopeConfigController, ProcedureRequestEnvelopeConfigModel, ProcedureEditModel> _incEnvelopes;
    protected MVCViewInclude<ProcedureRequestOpeningPhasesConfigController, ProcedureRequestOpeningPhasesConfigModel, ProcedureEditModel> _incOpeningPhases;
    protected MVCViewInclude<InvitationConfigurationEditController, InvitationConfigurationEditModel, ProcedureEditModel> _incInvitations;
    protected MVCViewInclude<ChooseProcedureEditController, ChooseProcedureEditModel, ProcedureEditModel> _incProceduresToChoose;

    /// <summary>
    /// Both checks must run in this order. The include element has to exist before its ModelCreator
    /// is reached; otherwise the second check would dereference a null field. LoadModel runs only
    /// while IncludedController is still null, so later calls return the controller already
    /// attached to the element instead of loading again.
    /// </summary>
    protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController GetDataSheetManagerItemsBoxController()
    {
        if (this._incDataSheetManagerItemsBox == null)
            this.InitializeDataSheetManagerItemsBoxElement();
        if (this._incDataSheetManagerItemsBox.IncludedController == null)
            this._incDataSheetManagerItemsBox.ModelCreator.LoadModel(this._incDataSheetManagerItemsBox);
        return this._incDataSheetManagerItemsBox.IncludedController;
    }

    /// <summary>
    /// The categorization include lives in a div row rather than under an _inc field, but it is
    /// built and loaded the same way: initialize if null, load if no controller, then return.
    /// </summary>
    protected AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController GetDossierCategorizationController()
    {
        if (this._divCategorizationRowIncDossierCategorization == null)
            this.InitializeCategorizationRowDossierCategorizationElement();
        if (this._divCategorizationRowIncDossierCategorization.IncludedController == null)
            this._divCategorizationRowIncDossierCategorization.ModelCreator.LoadModel(this._divCategorizationRowIncDossierCategorization);
        return this._divCategorizationRowIncDossierCategorization.IncludedController;
    }

    /// <summary>
    /// The location details include sits in row 3, cell 1 of the same-address table, which is why
    /// its field and initializer names carry that path.
    /// </summary>
    protected AlneDex.Mvc.Marketplace.Common.Controllers.LocationEditInMarketplaceController GetDossierLocationDetailsController()
    {
        if (this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails == null)
            this.InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
        if (this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.IncludedController == null)
            this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.ModelCreator.LoadModel(this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
        return this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.IncludedController;
    }

    protected AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController GetProcedureWorkflowDossierViewController()
    {
        if (this._incProcedureWorkflowDossierView == null)
            this.InitializeProcedureWorkflowDossierViewElement();
        if (this._incProcedureWorkflowDossierView.IncludedController == null)
            this._incProcedureWorkflowDossierView.ModelCreator.LoadModel(this._incProcedureWorkflowDossierView);
        return this._incProcedureWorkflowDossierView.IncludedController;
    }

    /// <summary>
    /// The identifiers summary widget follows the same lazy pattern, so the first caller pays for
    /// initialization and model loading.
    /// </summary>
    protected IdentifiersSummaryWidgetController GetIdentifiersSummaryWidgetController()
    {
        if (this._incIdentifiersSummaryWidget == null)
            this.InitializeIdentifiersSummaryWidgetElement();
        if (this._incIdentifiersSummaryWidget.IncludedController == null)
            this._incIdentifiersSummaryWidget.ModelCreator.LoadModel(this._incIdentifiersSummaryWidget);
        return this._incIdentifiersSummaryWidget.IncludedController;
    }

    /// <summary>
    /// The questionnaire include is backed by a DataSheetManagerController, a different type from
    /// the items-box controller returned above.
    /// </summary>
    protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuestionnaireController()
    {
        if (this._incQuestionnaire == null)
            this.InitializeQuestionnaireElement();
        if (this._incQuestionnaire.IncludedController == null)
            this._incQuestionnaire.ModelCreator.LoadModel(this._incQuestionnaire);
        return this._incQuestionnaire.IncludedController;
    }

    protected EvaluationConfigEditController GetEvaluationController()
    {
        if (this._incEvaluation == null)
            this.InitializeEvaluationElement();
        if (this._incEvaluation.IncludedController == null)
            this._incEvaluation.ModelCreator.LoadModel(this._incEvaluation);
        return this._incEvaluation.IncludedController;
    }

    protected RequestContractDocumentsController GetContractDocumentsController()
    {
        if (this._incContractDocuments == null)
            this.InitializeContractDocumentsElement();
        if (this._incContractDocuments.IncludedController == null)
            this._incContractDocuments.ModelCreator.LoadModel(this._incContractDocuments);
        return this._incContractDocuments.IncludedController;
    }

    protected RequestAttestationDocumentsController GetAttestationDocumentsController()
    {
        if (this._incAttestationDocumentsInclude == null)
            this.InitializeAttestationDocumentsIncludeElement();
        if (this._incAttestationDocumentsInclude.IncludedController == null)
            this._incAttestationDocumentsInclude.ModelCreator.LoadModel(this._incAttestationDocumentsInclude);
        return this._incAttestationDocumentsInclude.IncludedController;
    }

    /// <summary>
    /// The envelopes and opening-phases getters are independent of each other. Calling one does not
    /// initialize the other's include.
    /// </summary>
    protected ProcedureRequestEnvelopeConfigController GetEnvelopesController()
    {
        if (this._incEnvelopes == null)
            this.InitializeEnvelopesElement();
        if (this._incEnvelopes.IncludedController == null)
            this._incEnvelopes.ModelCreator.LoadModel(this._incEnvelopes);
        return this._incEnvelopes.IncludedController;
    }

    protected ProcedureRequestOpeningPhasesConfigController GetOpeningPhasesController()
    {
        if (this._incOpeningPhases == null)
            this.InitializeOpeningPhasesElement();
        if (this._incOpeningPhases.IncludedController == null)
            this._incOpeningPhases.ModelCreator.LoadModel(this._incOpeningPhases);
        return this._incOpeningPhases.IncludedController;
    }

    protected InvitationConfigurationEditController GetInvitationsController()
    {
        if (this._incInvitations == null)
            this.InitializeInvitationsElement();
        if (this._incInvitations.IncludedController == null)
            this._incInvitations.ModelCreator.LoadModel(this._incInvitations);
        return this._incInvitations.IncludedController;
    }

    protected ChooseProcedureEditController GetProceduresToChooseController()
    {
        if (this._incProceduresToChoose == null)
            this.InitializeProceduresToChooseElement();
        if (this._incProceduresToChoose.IncludedController == null)
            this._incProceduresToChoose.ModelCreator.LoadModel(this._incProceduresToChoose);
        return this._incProceduresToChoose.IncludedController;
    }

    /// <summary>
    /// Returns the dossier's sub-procedure type code as a tree node so the form can bind to it.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSubProcedureTypeCodeNode()
    {
        return base.Model.CurrentDossier.Value.SubProcedureTypeCode;
    }

    /// <summary>
    /// Builds one option per sub-procedure type item, with the item's description as text and its
    /// UniqueIdentifier as value. Selected is true only when the dossier code has a value and
    /// equals the item's identifier value. For example, with a dossier code "A" and items "A" and
    /// "B", only the first option is selected, and with no dossier code none is.
    /// </summary>
    private MVCViewOption CreateSubProcedureTypeOption(SubProcedureTypeItemModelValueNode item)
    {
        return new MVCViewOption((string)null)
        {
            Text = item.Value.Description,
            Value = item.Value.UniqueIdentifier,
            Selected = base.Model.CurrentDossier.Value.SubProcedureTypeCode.HasValue && base.Model.CurrentDossier.Value.SubProcedureTypeCode.Value.Equals(item.Value.UniqueIdentifier.Value)
        };
    }

    private MVCViewElement GetSubProcedureTypeSelectElement()
    {
        return this._selSubProcedureTypeSelected;
    }

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetIsRelatedToBuyerDossierNode()
    {
        return base.Model.CurrentDossier.Value.IsRelatedToBuyerDossier;
    }

    /// <summary>
    /// A fixed true that does not look at the model, so the related-to-buyer-dossier condition
    /// always holds.
    /// </summary>
    private static bool IsRelatedToBuyerDossierCondition()
    {
        return true;
    }

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetAcquisitionFromAnnualPurchasingPlanNode()
    {
        return base.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan;
    }

    private MVCViewElement GetAcquisitionFromAnnualPurchasingPlanRadioElement()
    {
        return this._rdbgAcquisitionFromAnnualPurchasingPlanRadio;
    }

    /// <summary>
    /// True only when the plan node exists, has a value, its Year node exists and the year value is
    /// not 0 under Object.Equals. A plan whose year is 0 gives false. The result is wrapped in a
    /// nullable but is never null.
    /// </summary>
    private System.Nullable<System.Boolean> HasCurrentYearAnnualPurchasingPlan()
    {
        return new System.Nullable<System.Boolean>(base.Model.CurrentYearAnnualPurchasingPlan != null && base.Model.CurrentYearAnnualPurchasingPlan.HasValue && base.Model.CurrentYearAnnualPurchasingPlan.Value.Year != null && !System.Object.Equals(base.Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value, 0));
    }

    /// <summary>
    /// Constant true, like the buyer-dossier condition; it ignores the plan state computed above.
    /// </summary>
    private static bool AnnualPurchasingPlanCondition()
    {
        return true;
    }

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectAllAcqItemsNode()
    {
        return base.Model.SelectAllAcqItems;
    }

    /// <summary>
    /// Constant false, so the select-all condition never holds.
    /// </summary>
    private static bool SelectAllAcqItemsCondition()
    {
        return false;
    }

    /// <summary>
    /// Editable only when the plan field is enabled and the current perspective is UpdateProcedure.
    /// Object.Equals compares the boxed enum values. If the field is disabled, the perspective is
    /// not checked.
    /// </summary>
    private System.Nullable<System.Boolean> IsAcquisitionPlanEditableOnUpdate()
    {
        return new System.Nullable<System.Boolean>(base.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled && System.Object.Equals(base.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure));
    }

    /// <summary>
    /// Adds a count check between the two conditions above. Because &amp;&amp; short-circuits,
    /// PlanedAcquisitionCount is read only when the plan field is enabled. For example, enabled
    /// with a count of 0 gives false, and enabled with a count of 3 under UpdateProcedure gives
    /// true.
    /// </summary>
    private System.Nullable<System.Boolean> HasPlanedAcquisitionsEditableOnUpdate()
    {
        return new System.Nullable<System.Boolean>(base.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled && base.Model.PlanedAcquisitionCount.Value.Value > 0 && System.Object.Equals(base.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure));
    }

    /// <summary>
    /// Returns the only-publicity node that the radio group returned by the next method binds to.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOnlyPublicityNode()
    {
        return base.Model.CurrentDossier.Value.OnlyPublicity;
    }

    private MVCViewElement GetOnlyPublicityOptionsElement()
    {
        return this._rdbgOnlyPublicityOptions;
    }

    /// <summary>
    /// Returns the dossier node for whether the contracting authority is the managing authority. No
    /// element accessor for it appears here.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetContractingAuthorityIsTheManagingAuthorityNode()
    {
        return base.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority;
    }

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetTypeOfContractCodeNode()
    {
        return base.Model.CurrentDossier.Value.TypeOfContractCode;
    }

    /// <summary>
    /// Same selection rule as the sub-procedure options, but compared against TypeOfContractCode.
    /// An option is marked only when that code has a value equal to the item's identifier.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateTypeOfContractOption(AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNode item)
    {
        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption((string)null)
        {
            Text = item.Value.Description,
            Value = item.Value.UniqueIdentifier,
            Selected = base.Model.CurrentDossier.Value.TypeOfContractCode.HasValue && base.Model.CurrentDossier.Value.TypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
        };
    }

    private MVCViewElement GetTypeOfContractSelectElement()
    {
        return this._selTypeOfContractSelect;
    }

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetJustificationTypeOfContractCodeNode()
    {
        return base.Model.CurrentDossier.Value.JustificationTypeOfContractCode;
    }

    /// <summary>
    /// Justification options are matched against JustificationTypeOfContractCode, so the
    /// justification select and the contract type select keep their selections separately.
    /// </summary>
    private MVCViewOption CreateJustificationTypeOfContractOption(JustificationTypeOfContractItemModelValueNode item)
    {
        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption((string)null)
        {
            Text = item.Value.Description,
            Value = item.Value.UniqueIdentifier,
            Selected = base.Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && base.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
        };
    }

    private MVCViewElement GetJustificationTypeOfContractSelectElement()
    {
        return this._selJustificationTypeOfContractSelected;
    }

    /// <summary>
    /// The same-address node is paired with the checkbox returned by
    /// GetSameAddressOfOperationElement; the location details include above sits in a table named
    /// for this same-address setting.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSameAddressOfOperationNode()
    {
        return base.Model.CurrentDossier.Value.SameAddressOfOperation;
    }

    private MVCViewElement GetSameAddressOfOperationElement()
    {
        return this._chkSameAddressOfOperation;
    }
}
}
