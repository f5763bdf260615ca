namespace AlneDex.Mvc.Community.Credits.Controllers
{
    using System;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Credits.Models;

    /// <summary>
    /// Controls the flow of data on the <see cref="CreditsTransactionsRuleManagementModel"/>
    /// </summary>
    public partial class CreditsTransactionsRuleManagementController
    {
        /// <summary>
        /// Process data for the <see cref="ExecuteShowActiveCreditsTransactionRulesAction"/> action. - MVC Visible Action
        /// </summary>
        [MVCActionExecute]
        public void ExecuteShowActiveCreditsTransactionRulesAction()
        {
            // The link's call-action trigger requests this action over Ajax with GET, so it must
            // stay routable under this name even though it does nothing here.
            return;
        }

        /// <summary>
        /// Process data for the <see cref="ExecuteShowInactiveCreditsTransactionRulesAction"/> action. - MVC Visible Action
        /// </summary>
        [MVCActionExecute]
        public void ExecuteShowInactiveCreditsTransactionRulesAction()
        {
            // Target of the inactive link's call-action trigger; like the active action, it
            // returns without doing anything in the lines shown.
            return;
        }
    }
}
