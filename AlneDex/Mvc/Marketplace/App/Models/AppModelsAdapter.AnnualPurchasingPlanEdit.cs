// Stand-in for the product's own code: the transforms part 024's plan edit and its acquisition dialog call (the plan it saves, the
// acquisition the dialog saves, and the acquisitions, needs and previous versions it lists).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AppModelsAdapter
    {
        // The plan edited, on the wire: the members the plan of the wire holds.
        public static AnnualPurchasingPlanDataContract Transform(AnnualPurchasingPlanModel model)
        {
            // Each member takes the Value of the model's node of the same name, and no checks or
            // conversions are applied. Only Id is defaulted: a plan with no id yet goes out as 0.
            // The relation is sent as a new contract that holds only the relation's id. A missing
            // relation stays null, and a relation whose id is null is sent with id 0.
            return new AnnualPurchasingPlanDataContract
            {
                Id = model.Id.Value ?? 0,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                ProfileDocUniqueName = model.ProfileDocUniqueName.Value,
                BaseState = model.BaseState.Value,
                State = model.State.Value,
                Year = model.Year.Value,
                MissionVision = model.MissionVision.Value,
                StrategicPerspective = model.StrategicPerspective.Value,
                ContactName = model.ContactName.Value,
                ContactPhone = model.ContactPhone.Value,
                ContactEmail = model.ContactEmail.Value,
                CurrencyCode = model.CurrencyCode.Value,
                DecimalPlaces = model.DecimalPlaces.Value,
                BudgetMenorQuantia = model.BudgetMenorQuantia.Value,
                BudgetMinimaQuantia = model.BudgetMinimaQuantia.Value,
                BudgetGlobalValue = model.BudgetGlobalValue.Value,
                APPVersionNumber = model.APPVersionNumber.Value,
                AnnualPurchasingPlanRelation = model.AnnualPurchasingPlanRelation.Value == null ? null : new AnnualPurchasingPlanRelationDataContract { Id = model.AnnualPurchasingPlanRelation.Value.Id.Value ?? 0 },
            };
        }

        // The acquisition or need edited, on the wire: the members the acquisition or need of the wire holds.
        public static AnnualPurchasingPlanNADataContract Transform(AnnualPurchasingPlanNAModel model)
        {
            // The acquisition or need is copied member by member in the same way as the plan. Here
            // too only Id is defaulted to 0 when null. AnnualPurchasingPlanRelationAPPIdId and
            // PPCIdId are copied as they stand, so a null in the model stays null on the wire.
            return new AnnualPurchasingPlanNADataContract
            {
                Id = model.Id.Value ?? 0,
                Description = model.Description.Value,
                ExpectedBeginDate = model.ExpectedBeginDate.Value,
                ExpectedDueDateReceivingReplies = model.ExpectedDueDateReceivingReplies.Value,
                ExpectedDuration = model.ExpectedDuration.Value,
                ExpectedDurationUnit = model.ExpectedDurationUnit.Value,
                ExpectedTotalValue = model.ExpectedTotalValue.Value,
                ExpectedValueActualBudget = model.ExpectedValueActualBudget.Value,
                FutureBudgetRequired = model.FutureBudgetRequired.Value,
                ContactName = model.ContactName.Value,
                ContactPhone = model.ContactPhone.Value,
                ContactEmail = model.ContactEmail.Value,
                Categories = model.Categories.Value,
                OperationId = model.OperationId.Value,
                LocationCode = model.LocationCode.Value,
                LocationVersion = model.LocationVersion.Value,
                LocationNorm = model.LocationNorm.Value,
                Type = model.Type.Value,
                AnnualPurchasingPlanRelationAPPIdId = model.AnnualPurchasingPlanRelationAPPIdId.Value,
                PPCIdId = model.PPCIdId.Value,
                PPCUniqueName = model.PPCUniqueName.Value,
                PPCName = model.PPCName.Value,
                SubProcedureTypeCode = model.SubProcedureTypeCode.Value,
            };
        }

        // The acquisitions, needs and previous versions found: added to the given list (a new one when none is given: a new search).
        public static NodeBase<AcquisitionsSearchQueryResultSetModelValueNode> Transform(
            NodeBase<AcquisitionsSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<AcquisitionsSearchQueryResultSetDataContract> dataContracts)
        {
            // When a list is given, the new rows are added after the children it already has, and
            // the same instance is returned. For example, a list with 2 rows and 3 contracts comes
            // back with 5 rows, the 3 new ones last.
            models = models ?? new NodeBase<AcquisitionsSearchQueryResultSetModelValueNode>();
            // A null contract list counts as empty. The loop then runs zero times and the list
            // comes back unchanged, or as a new empty list when none was given.
            foreach (AcquisitionsSearchQueryResultSetDataContract dataContract in dataContracts ?? new CustomListDataContract<AcquisitionsSearchQueryResultSetDataContract>())
            {
                // Each contract gets a fresh model, and only eleven of its members are set here.
                // Any other member of the model keeps whatever its constructor left in it.
                var model = new AcquisitionsSearchQueryResultSetModel();
                model.Id.Value = dataContract.Id;
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.Description.Value = dataContract.Description;
                model.Categories.Value = dataContract.Categories;
                model.ContactName.Value = dataContract.ContactName;
                model.ContactPhone.Value = dataContract.ContactPhone;
                model.ContactEmail.Value = dataContract.ContactEmail;
                model.HasImportErrors.Value = dataContract.HasImportErrors;
                model.ExpectedTotalValue.Value = dataContract.ExpectedTotalValue;
                model.PPCUniqueName.Value = dataContract.PPCUniqueName;
                model.BusinessOperation.Value = dataContract.BusinessOperation;
                // Rows are wrapped in a value node and appended in the order the contracts come,
                // so the order of the search results is kept.
                models.AddChildNode(new AcquisitionsSearchQueryResultSetModelValueNode(model));
            }
            return models;
        }

        /// <summary>
        /// The needs are listed with the same null handling and appending as the acquisitions. Only
        /// seven members are copied, and unlike an acquisition a need carries no UniqueIdentifier
        /// here.
        /// </summary>
        public static NodeBase<NeedsSearchQueryResultSetModelValueNode> Transform(
            NodeBase<NeedsSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<NeedsSearchQueryResultSetDataContract> dataContracts)
        {
            // A new list is created only when none is given. Otherwise the needs are appended
            // after the existing rows.
            models = models ?? new NodeBase<NeedsSearchQueryResultSetModelValueNode>();
            foreach (NeedsSearchQueryResultSetDataContract dataContract in dataContracts ?? new CustomListDataContract<NeedsSearchQueryResultSetDataContract>())
            {
                var model = new NeedsSearchQueryResultSetModel();
                model.Id.Value = dataContract.Id;
                model.Description.Value = dataContract.Description;
                model.Categories.Value = dataContract.Categories;
                model.ContactName.Value = dataContract.ContactName;
                model.ContactPhone.Value = dataContract.ContactPhone;
                model.ContactEmail.Value = dataContract.ContactEmail;
                model.HasImportErrors.Value = dataContract.HasImportErrors;
                models.AddChildNode(new NeedsSearchQueryResultSetModelValueNode(model));
            }
            return models;
        }

        /// <summary>
        /// The previous versions of the plan are listed the same way, with five members copied per
        /// row. The description is read from MissionandVision, as the query's row names it, and not
        /// from the plan's MissionVision.
        /// </summary>
        public static NodeBase<GetAPPPreviousVersionListQueryResultSetModelValueNode> Transform(
            NodeBase<GetAPPPreviousVersionListQueryResultSetModelValueNode> models,
            CustomListDataContract<GetAPPPreviousVersionListQueryResultSetDataContract> dataContracts)
        {
            // As in the two lists above, a null list is replaced by a new one and a null contract
            // list adds no rows.
            models = models ?? new NodeBase<GetAPPPreviousVersionListQueryResultSetModelValueNode>();
            foreach (GetAPPPreviousVersionListQueryResultSetDataContract dataContract in dataContracts ?? new CustomListDataContract<GetAPPPreviousVersionListQueryResultSetDataContract>())
            {
                var model = new GetAPPPreviousVersionListQueryResultSetModel();
                model.Id.Value = dataContract.Id;
                model.APPVersionNumber.Value = dataContract.APPVersionNumber;
                model.APPCreateAuthorName.Value = dataContract.APPCreateAuthorName;
                model.PublishingDate.Value = dataContract.PublishingDate;
                model.MissionandVision.Value = dataContract.MissionandVision;
                models.AddChildNode(new GetAPPPreviousVersionListQueryResultSetModelValueNode(model));
            }
            return models;
        }
    }
}
