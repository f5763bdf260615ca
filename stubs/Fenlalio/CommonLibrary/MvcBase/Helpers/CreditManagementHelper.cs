// Stand-in for the maker's framework: the credits check of the screens' actions. An action
// under a credits rule runs only when the signed-in company holds the credits it costs, and
// its use is charged once it has succeeded. No rule or credit is granted here: rules and
// credits come only from explicit calls (a test's own).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;
    using System.Collections.Concurrent;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public static class CreditManagementHelper
    {
        private static readonly ConcurrentDictionary<string, int> costs = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly ConcurrentDictionary<string, int> balances = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        // Puts an action ("Release.Area.Screen.Action" as the controllers record it) under a rule.
        public static void SetCreditsRule(string actionCode, int cost)
        {
            costs[actionCode] = cost;
        }

        public static void AddCompanyCredits(string companyCode, int credits)
        {
            balances.AddOrUpdate(companyCode ?? string.Empty, credits, (code, balance) => balance + credits);
        }

        public static int CompanyCredits(string companyCode)
        {
            int balance;
            return balances.TryGetValue(companyCode ?? string.Empty, out balance) ? balance : 0;
        }

        public static bool HasCredits(string companyCode, string actionCode)
        {
            int cost;
            if (!costs.TryGetValue(actionCode, out cost))
                return true;
            return CompanyCredits(companyCode) >= cost;
        }

        // True when the action is under no rule, or the company holds the credits of the given number of uses.
        public static bool HasCredits(string companyCode, string actionCode, int uses)
        {
            int cost;
            if (!costs.TryGetValue(actionCode, out cost))
                return true;
            return CompanyCredits(companyCode) >= cost * uses;
        }

        // The cost of an action and the signed-in company's credits (part 024's supplier's opportunity dossier workspace shows both
        // before a reply is submitted); it grants and charges nothing.
        public static CreditInfo GetCreditDetailsByAction(MVCControllerBase controller, string actionCode)
        {
            int cost;
            costs.TryGetValue(actionCode, out cost);
            return new CreditInfo
            {
                Balance = CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode),
                Credit = cost,
            };
        }

        // Charges the company for an action that has run.
        public static void CreditViewAction(MVCControllerBase controller, string actionCode, string viewName, string releaseName)
        {
            int cost;
            if (!costs.TryGetValue(actionCode, out cost))
                return;
            string company = controller.CurrentUserContext.CurrentCompanyCode ?? string.Empty;
            balances.AddOrUpdate(company, -cost, (code, balance) => balance - cost);
        }
    }
}
