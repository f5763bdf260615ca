/*
 * Generated base that loads a buyer guaranting contract version for display. ExecuteInternal
 * replaces Output with a new object on every run and fills the version only when Input.Id is set,
 * so a null Id yields an output whose version is null. Input must be assigned before execution,
 * because ExecuteInternal reads it. CreditQueueManagement reports one credit event per call, named
 * after the transaction with an "Event" suffix.
 */
using System.Data.SqlClient;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public abstract class InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses a fixed transaction name and passes false for billing.
        /// </summary>
        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("Guaranting.Contracts.InitBuyerGuarantingContractVersionDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag.
        /// </summary>
        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionInput Input { get; set; }
        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output on each run means that nothing from an earlier execution carries over.
            Output = new InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionOuput();

            if (Input.Id != null)
            {
            Output.BuyerGuarantingContractVersion = BuyerGuarantingContractVersionGenerated.Repository.GetById(Input.Id.Value,true);
            }
        }

    
        protected override void CreditQueueManagement()
        {
            // The detail sent is CreditInfoDetail, or the run's UniqueId as text when that is
            // null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
}
