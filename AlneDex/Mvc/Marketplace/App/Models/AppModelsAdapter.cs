// Stand-in for the product's own code: turns the annual purchasing plan service's data contracts into the screens' models
// (the transforms part 024's related procedures screen and its planned acquisitions search dialog call).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AppModelsAdapter
    {
        // The related procedures: added to the given list (a new one when none is given).
        public static NodeBase<ProcedureRelatedToAcquisitionModelValueNode> Transform(
            NodeBase<ProcedureRelatedToAcquisitionModelValueNode> models,
            CustomListDataContract<ProcedureRelatedToAcquisitionDataContract> dataContracts)
        {
            // When no list is given a new one is made, so the caller always gets a list back; a
            // given list keeps its rows and the new ones are appended after them.
            if (models == null)
                models = new NodeBase<ProcedureRelatedToAcquisitionModelValueNode>();
            // With no contracts the list comes back untouched, and so does its HasMoreChildNodes
            // flag.
            if (dataContracts == null)
                return models;
            // Each procedure goes through the single-procedure overload below with a null model,
            // so every row gets a fresh model of its own.
            foreach (ProcedureRelatedToAcquisitionDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureRelatedToAcquisitionModelValueNode(Transform(null, dataContract)));
            // Set only after the rows are added, and it overwrites any earlier value, so on a list
            // that already held rows the flag follows this batch of contracts alone.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// Unlike the list overloads, this one reads the contract's members directly, so a null
        /// contract makes the first assignment throw a NullReferenceException.
        /// </summary>
        public static ProcedureRelatedToAcquisitionModel Transform(ProcedureRelatedToAcquisitionModel model, ProcedureRelatedToAcquisitionDataContract dataContract)
        {
            if (model == null)
                model = new ProcedureRelatedToAcquisitionModel();
            // Only these five members are copied; any other member of a model passed in keeps the
            // value it already held.
            model.BuyerDossierId.Value = dataContract.BuyerDossierId;
            model.BuyerDossierReference.Value = dataContract.BuyerDossierReference;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            model.BuyerDossierCanceled.Value = dataContract.BuyerDossierCanceled;
            model.CreatedInPAA.Value = dataContract.CreatedInPAA;
            return model;
        }

        // The acquisitions with their related procedures: added to the given list (a new one when none is given).
        public static NodeBase<AcquisitionRelatedProceduresModelValueNode> Transform(
            NodeBase<AcquisitionRelatedProceduresModelValueNode> models,
            CustomListDataContract<AcquisitionRelatedProceduresDataContract> dataContracts)
        {
            // The null handling matches the procedures list: a new list when none is given, and
            // the given list returned as it is when there are no contracts.
            if (models == null)
                models = new NodeBase<AcquisitionRelatedProceduresModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AcquisitionRelatedProceduresDataContract dataContract in dataContracts)
            {
                // Each acquisition's model is built here instead of through a single-item
                // overload, so a fresh model is made for every contract.
                var model = new AcquisitionRelatedProceduresModel();
                model.AcquisitionUniqueIdentifier.Value = dataContract.AcquisitionUniqueIdentifier;
                // Passing null makes the procedures list overload create a new list for each
                // acquisition, so the procedures of one acquisition never land in another's. If
                // RelatedProcedures is null, the result is an empty list, not null.
                model.RelatedProcedures.Value = Transform(null, dataContract.RelatedProcedures);
                models.AddChildNode(new AcquisitionRelatedProceduresModelValueNode(model));
            }
            // This sets the flag of the outer list only; each nested procedures list got its own
            // flag from its own contract list on the line above.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The acquisitions found for a procedure: added to the given list (a new one when none is given: a new search).
        public static NodeBase<AcquisitionsSearchForProceduresQueryResultSetModelValueNode> Transform(
            NodeBase<AcquisitionsSearchForProceduresQueryResultSetModelValueNode> models,
            CustomListDataContract<AcquisitionsSearchForProceduresQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<AcquisitionsSearchForProceduresQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            // Each row is built inline on a fresh model, just as the acquisitions above are.
            foreach (AcquisitionsSearchForProceduresQueryResultSetDataContract dataContract in dataContracts)
            {
                var model = new AcquisitionsSearchForProceduresQueryResultSetModel();
                model.Id.Value = dataContract.Id;
                model.Categories.Value = dataContract.Categories;
                model.Description.Value = dataContract.Description;
                model.BudgetOrigin.Value = dataContract.BudgetOrigin;
                model.ExpectedTotalValue.Value = dataContract.ExpectedTotalValue;
                model.BusinessOperation.Value = dataContract.BusinessOperation;
                model.PPCUniqueName.Value = dataContract.PPCUniqueName;
                model.SubProcedureTypeCode.Value = dataContract.SubProcedureTypeCode;
                model.SeleccionAbreviadaAcuerdoMarco.Value = dataContract.SeleccionAbreviadaAcuerdoMarco;
                models.AddChildNode(new AcquisitionsSearchForProceduresQueryResultSetModelValueNode(model));
            }
            // Set after the rows, like the other lists, so it follows the last batch of contracts.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // An annual purchasing plan of the wire into the given model (a new one when none is given; part 024's procedure edit loads the
        // current year's plan so, its plan edit the plan it edits): the members both hold.
        public static AnnualPurchasingPlanModel Transform(AnnualPurchasingPlanModel model, AnnualPurchasingPlanDataContract dataContract)
        {
            // The contract is checked before any model is made, so a null contract with a null
            // model returns null, not an empty model as the list overloads above do.
            if (dataContract == null)
                return model;
            // A model that is passed in is filled in place and returned, so the caller's own
            // instance is the one that changes.
            model = model ?? new AnnualPurchasingPlanModel();
            // Of the generated plan members, Team, APPCreateAuthor, APPCreateCompanyCode,
            // APPCreateDate, SerialNumber and StateLabel are not copied: a given model keeps what
            // it held in them, and a new one leaves them at their initial values.
            model.Year.Value = dataContract.Year;
            model.MissionVision.Value = dataContract.MissionVision;
            model.CurrencyCode.Value = dataContract.CurrencyCode;
            model.DecimalPlaces.Value = dataContract.DecimalPlaces;
            model.BudgetMenorQuantia.Value = dataContract.BudgetMenorQuantia;
            model.BudgetMinimaQuantia.Value = dataContract.BudgetMinimaQuantia;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            // BaseState goes into the node of plan states, while State goes into a plain string
            // node; both are copied as the contract holds them.
            model.BaseState.Value = dataContract.BaseState;
            model.State.Value = dataContract.State;
            model.StrategicPerspective.Value = dataContract.StrategicPerspective;
            model.ContactName.Value = dataContract.ContactName;
            model.ContactPhone.Value = dataContract.ContactPhone;
            model.ContactEmail.Value = dataContract.ContactEmail;
            model.APPVersionNumber.Value = dataContract.APPVersionNumber;
            model.BudgetGlobalValue.Value = dataContract.BudgetGlobalValue;
            // The relation is copied only when the contract has one; a null relation leaves
            // whatever relation the model already held.
            if (dataContract.AnnualPurchasingPlanRelation != null)
            {
                // A new relation model replaces any earlier one, and only its Id is carried over.
                model.AnnualPurchasingPlanRelation.Value = new AnnualPurchasingPlanRelationModel();
                model.AnnualPurchasingPlanRelation.Value.Id.Value = dataContract.AnnualPurchasingPlanRelation.Id;
            }
            return model;
        }

        // A planned acquisition or need of the wire into the given model (a new one when none is given; part 024's planned acquisition
        // view loads it so).
        public static AnnualPurchasingPlanNAModel Transform(AnnualPurchasingPlanNAModel model, AnnualPurchasingPlanNADataContract dataContract)
        {
            // As with the plan, a null contract returns the given model unchanged, which is null
            // when none was given.
            if (dataContract == null)
                return model;
            // A given model is filled in place; members not copied below keep their earlier
            // values.
            model = model ?? new AnnualPurchasingPlanNAModel();
            model.Id.Value = dataContract.Id;
            model.Description.Value = dataContract.Description;
            model.ExpectedBeginDate.Value = dataContract.ExpectedBeginDate;
            model.ExpectedDueDateReceivingReplies.Value = dataContract.ExpectedDueDateReceivingReplies;
            model.ExpectedDuration.Value = dataContract.ExpectedDuration;
            model.ExpectedDurationUnit.Value = dataContract.ExpectedDurationUnit;
            model.ExpectedTotalValue.Value = dataContract.ExpectedTotalValue;
            model.ExpectedValueActualBudget.Value = dataContract.ExpectedValueActualBudget;
            model.FutureBudgetRequired.Value = dataContract.FutureBudgetRequired;
            model.ContactName.Value = dataContract.ContactName;
            model.ContactPhone.Value = dataContract.ContactPhone;
            model.ContactEmail.Value = dataContract.ContactEmail;
            model.Categories.Value = dataContract.Categories;
            model.OperationId.Value = dataContract.OperationId;
            model.LocationCode.Value = dataContract.LocationCode;
            model.LocationVersion.Value = dataContract.LocationVersion;
            model.LocationNorm.Value = dataContract.LocationNorm;
            model.Type.Value = dataContract.Type;
            // The plan relation and the procedure profile arrive here as flat identifier values,
            // so unlike the plan's relation no nested model is built.
            model.AnnualPurchasingPlanRelationAPPIdId.Value = dataContract.AnnualPurchasingPlanRelationAPPIdId;
            model.PPCIdId.Value = dataContract.PPCIdId;
            model.PPCUniqueName.Value = dataContract.PPCUniqueName;
            model.PPCName.Value = dataContract.PPCName;
            model.SubProcedureTypeCode.Value = dataContract.SubProcedureTypeCode;
            return model;
        }
    }
}
