// Stand-in for the product's own code: the adapter between the opportunity budget's models and its data contracts (part 024's
// budget edit and its create-budget-group dialog).
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using AlneDex.DataSheetManager.DataSheet.RowCreatorsModel;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class OpportunityBudgetModelsAdapter
    {
        // The budget as sent to the budget service: its identity, discounts, margin and decimal places, and its groups.
        public static BudgetDataContract Transform(BudgetModel model)
        {
            if (model == null)
                return null;
            var groups = new CustomListDataContract<BudgetGroupDataContract>();
            if (model.BudgetGroups.Value != null)
                foreach (BudgetGroupModelValueNode group in model.BudgetGroups.Value)
                    groups.Add(Transform(group.Value));
            return new BudgetDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Name = model.Name.Value,
                OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value,
                PublicOperationCode = model.PublicOperationCode.Value,
                ComercialDiscount = model.ComercialDiscount.Value,
                GlobalDiscount = model.GlobalDiscount.Value,
                ProfitMargin = model.ProfitMargin.Value,
                IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value,
                TotalsDecimalPlaces = model.TotalsDecimalPlaces.Value,
                BudgetGroups = groups
            };
        }

        // The budget the service returned, into the given model (a new one when none is given): its groups replace the model's.
        public static BudgetModel Transform(BudgetModel model, BudgetDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new BudgetModel();
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Name.Value = dc.Name;
            model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
            model.PublicOperationCode.Value = dc.PublicOperationCode;
            model.ComercialDiscount.Value = dc.ComercialDiscount;
            model.GlobalDiscount.Value = dc.GlobalDiscount;
            model.ProfitMargin.Value = dc.ProfitMargin;
            model.IntermediumDecimalPlaces.Value = dc.IntermediumDecimalPlaces;
            model.TotalsDecimalPlaces.Value = dc.TotalsDecimalPlaces;
            model.BudgetGroups.Value = new NodeBase<BudgetGroupModelValueNode>();
            if (dc.BudgetGroups != null)
                foreach (BudgetGroupDataContract group in dc.BudgetGroups)
                    model.BudgetGroups.Value.AddChildNode(new BudgetGroupModelValueNode(Transform(null, group)));
            return model;
        }

        // The data of the budget's items, into the given model (a new one when none is given): its lines replace the model's rows.
        public static BudgetDataModel Transform(BudgetDataModel model, BudgetDataDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new BudgetDataModel();
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Rows.Clear();
            foreach (BusinessItemLineDataContract line in dc.Lines ?? new CustomListDataContract<BusinessItemLineDataContract>())
            {
                var row = new DataSheetFlatTreeRowModel { Identifier = line.Identifier };
                foreach (BusinessItemLineValueDataContract value in line.Values ?? new CustomListDataContract<BusinessItemLineValueDataContract>())
                    row.Values[value.Key] = value.Value;
                model.Rows.Add(row);
            }
            return model;
        }

        // The group as sent to the budget service.
        public static BudgetGroupDataContract Transform(BudgetGroupModel model)
        {
            if (model == null)
                return null;
            return new BudgetGroupDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Name = model.Name.Value,
                State = model.State.Value,
                IsRequestGroup = model.IsRequestGroup.Value,
                IsInternalGroup = model.IsInternalGroup.Value,
                MainClassificationCALVALIOCode = model.MainClassificationCALVALIOCode.Value,
                MainClassificationCALVALIONorm = model.MainClassificationCALVALIONorm.Value,
                MainClassificationCALVALIOVersion = model.MainClassificationCALVALIOVersion.Value
            };
        }

        // The group the service returned, into the given model (a new one when none is given).
        public static BudgetGroupModel Transform(BudgetGroupModel model, BudgetGroupDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new BudgetGroupModel();
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Name.Value = dc.Name;
            model.State.Value = dc.State;
            model.IsRequestGroup.Value = dc.IsRequestGroup;
            model.IsInternalGroup.Value = dc.IsInternalGroup;
            model.MainClassificationCALVALIOCode.Value = dc.MainClassificationCALVALIOCode;
            model.MainClassificationCALVALIONorm.Value = dc.MainClassificationCALVALIONorm;
            model.MainClassificationCALVALIOVersion.Value = dc.MainClassificationCALVALIOVersion;
            return model;
        }

        // A row per budget the search found (the budgets widget's lists), in a new list when none is given.
        public static NodeBase<BudgetSearchQueryResultSetModelValueNode> Transform(NodeBase<BudgetSearchQueryResultSetModelValueNode> list, CustomListDataContract<BudgetSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<BudgetSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (BudgetSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new BudgetSearchQueryResultSetModelValueNode(Transform((BudgetSearchQueryResultSetModel)null, dc)));
            return list;
        }

        // A budget the search found, into the given model (a new one when none is given).
        public static BudgetSearchQueryResultSetModel Transform(BudgetSearchQueryResultSetModel model, BudgetSearchQueryResultSetDataContract dc)
        {
            model = model ?? new BudgetSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
            model.Name.Value = dc.Name;
            model.CreateDate.Value = dc.CreateDate;
            model.BaseState.Value = dc.BaseState;
            return model;
        }

        // A row per budget group of the request (the comparative analysis edit's groups to compare), in a new list when none is given.
        public static NodeBase<GetBudgetGroupsByRequestIdQueryResultSetModelValueNode> Transform(NodeBase<GetBudgetGroupsByRequestIdQueryResultSetModelValueNode> list, CustomListDataContract<GetBudgetGroupsByRequestIdQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetBudgetGroupsByRequestIdQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetBudgetGroupsByRequestIdQueryResultSetDataContract dc in dcs)
            {
                var model = new GetBudgetGroupsByRequestIdQueryResultSetModel();
                model.BudgetGroupNumber.Value = dc.BudgetGroupNumber;
                model.Name.Value = dc.Name;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                list.AddChildNode(new GetBudgetGroupsByRequestIdQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
