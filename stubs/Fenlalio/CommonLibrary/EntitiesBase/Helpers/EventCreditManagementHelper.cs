// Stand-in for the maker's framework: charges a business transaction's event to the company's
// credits when the event falls under a credit rule, and refuses the action when the credits fall short.
namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public static class EventCreditManagementHelper
    {
        public static void CreditEventAction(CreditParameterization parameterization, string companyCode, string userCode, string eventName, string businessTransactionName, string detail)
        {
            if (parameterization == null || !parameterization.IsUnderRule(eventName))
            {
                return;
            }
            if (!parameterization.TryConsume(companyCode, eventName))
            {
                throw new InvalidOperationException("Insufficient credits to perform " + businessTransactionName + " (" + detail + ") for company " + companyCode + ", user " + userCode + ".");
            }
        }
    }
}
