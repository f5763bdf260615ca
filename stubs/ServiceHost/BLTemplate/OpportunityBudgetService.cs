// Stand-in for the business-line OpportunityBudget backend (AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.IOpportunityBudgetService),
// which no part ships: it keeps the budgets in memory by their unique identifier. The init of the budget edit answers the budget asked
// for (kept with an id of its own from the first time it is asked for, with no other data), the data of its items (its lines) and the
// dossier asked for (its unique identifier alone); a budget saved replaces the one kept and answers it, with no error; a group added to
// a budget gets an id and joins it, a group updated replaces the budget's group of its id; each answers the group saved (a request with
// no budget or group is answered empty). A value applied to a budget's lines (a discount, the margin ...) is set on each line kept, under
// the property's name (a budget not kept: false). The backend's other operations answer empty.
namespace ServiceHost.BLTemplate
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;

    public class OpportunityBudgetService
    {
        private static readonly Dictionary<string, BudgetDataContract> Budgets = new Dictionary<string, BudgetDataContract>();
        private static long lastId;

        public InitOpportunityBudgetEditModelResponseMessage InitOpportunityBudgetEditModel(InitOpportunityBudgetEditModelRequestMessage request)
        {
            BudgetDataContract budget = Budget(request.BudgetUniqueIdentifier);
            return new InitOpportunityBudgetEditModelResponseMessage
            {
                CurrentOpportunityBudget = budget,
                CurrentBudgetData = new BudgetDataDataContract { UniqueIdentifier = budget.UniqueIdentifier, Lines = budget.Lines },
                CurrentOpportunityDossier = request.OpportunityDossierUniqueIdentifier == null ? null : new OpportunityDossierDataContract { UniqueIdentifier = request.OpportunityDossierUniqueIdentifier },
            };
        }

        public SaveOpportunityBudgetResponseMessage SaveOpportunityBudget(SaveOpportunityBudgetRequestMessage request)
        {
            if (request.OpportunityBudget == null)
                return new SaveOpportunityBudgetResponseMessage();
            lock (Budgets)
                Budgets[request.OpportunityBudget.UniqueIdentifier ?? string.Empty] = request.OpportunityBudget;
            return new SaveOpportunityBudgetResponseMessage { SavedOpportunityBudget = request.OpportunityBudget };
        }

        public AddBudgetGroupToBudgetResponseMessage AddBudgetGroupToBudget(AddBudgetGroupToBudgetRequestMessage request)
        {
            if (request.BudgetGroup == null)
                return new AddBudgetGroupToBudgetResponseMessage();
            lock (Budgets)
            {
                request.BudgetGroup.Id = ++lastId;
                BudgetDataContract budget = Budgets.Values.FirstOrDefault(b => b.Id == request.OpportunityBudgetId);
                if (budget != null && budget.BudgetGroups != null)
                    budget.BudgetGroups.Add(request.BudgetGroup);
            }
            return new AddBudgetGroupToBudgetResponseMessage { SavedBudgetGroup = request.BudgetGroup };
        }

        public UpdateBudgetGroupToBudgetResponseMessage UpdateBudgetGroupToBudget(UpdateBudgetGroupToBudgetRequestMessage request)
        {
            if (request.BudgetGroup == null)
                return new UpdateBudgetGroupToBudgetResponseMessage();
            lock (Budgets)
                foreach (BudgetDataContract budget in Budgets.Values.Where(b => b.BudgetGroups != null))
                {
                    int index = budget.BudgetGroups.Items.FindIndex(g => g.Id == request.BudgetGroup.Id);
                    if (index >= 0)
                        budget.BudgetGroups.Items[index] = request.BudgetGroup;
                }
            return new UpdateBudgetGroupToBudgetResponseMessage { SavedBudgetGroup = request.BudgetGroup };
        }

        public BudgetDataApplyGlobalValueResponseMessage BudgetDataApplyGlobalValue(BudgetDataApplyGlobalValueRequestMessage request)
        {
            BudgetDataContract budget;
            lock (Budgets)
            {
                if (!Budgets.TryGetValue(request.BudgetUniqueIdentifier ?? string.Empty, out budget))
                    return new BudgetDataApplyGlobalValueResponseMessage();
                foreach (BusinessItemLineDataContract line in budget.Lines ?? new CustomListDataContract<BusinessItemLineDataContract>())
                {
                    line.Values = line.Values ?? new CustomListDataContract<BusinessItemLineValueDataContract>();
                    BusinessItemLineValueDataContract value = line.Values.FirstOrDefault(v => v.Key == request.GlobalProperty.ToString());
                    if (value == null)
                        line.Values.Add(value = new BusinessItemLineValueDataContract { Key = request.GlobalProperty.ToString() });
                    value.Value = request.NewValue;
                }
            }
            return new BudgetDataApplyGlobalValueResponseMessage { result = true };
        }

        private static BudgetDataContract Budget(string uniqueIdentifier)
        {
            lock (Budgets)
            {
                BudgetDataContract budget;
                if (!Budgets.TryGetValue(uniqueIdentifier ?? string.Empty, out budget))
                    Budgets[uniqueIdentifier ?? string.Empty] = budget = new BudgetDataContract { Id = ++lastId, UniqueIdentifier = uniqueIdentifier, BudgetGroups = new CustomListDataContract<BudgetGroupDataContract>() };
                return budget;
            }
        }
    }
}
