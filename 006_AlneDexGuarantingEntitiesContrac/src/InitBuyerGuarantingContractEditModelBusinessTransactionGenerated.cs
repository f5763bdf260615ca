/*
 * Abstract base for a transaction that fills its Output with the buyer guaranting contract whose
 * Id is given in Input, for use as an edit model. The first constructor registers the fixed name
 * Guaranting.Contracts.InitBuyerGuarantingContractEditModel as not billable, and credit handling
 * books an event named after the transaction.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ComplexTypes.XmlDefinition;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class InitBuyerGuarantingContractEditModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction {
        
        public InitBuyerGuarantingContractEditModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base("Guaranting.Contracts.InitBuyerGuarantingContractEditModel", applicationInfo, sessionInfo, processInfo, false) {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a derived transaction choose its own name and billing flag.
        /// </summary>
        public InitBuyerGuarantingContractEditModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            this.SetEventInfo();
        }
        
        public InitBuyerGuarantingContractEditModelBusinessTransactionInput Input {
            get;
            set;
        }
        
        public InitBuyerGuarantingContractEditModelBusinessTransactionOuput Output {
            get;
            set;
        }
        
        protected override void ExecuteInternal() {
            this.Output = new InitBuyerGuarantingContractEditModelBusinessTransactionOuput();
            // Input must be set before execution. When its Id is null no lookup is made and Output
            // gets no contract assigned.
            if ((this.Input.Id != null)) {
                this.Output.BuyerGuarantingContract = AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContractGenerated.Repository.GetById(this.Input.Id.Value, true);
            }
        }
        
        protected override void CreditQueueManagement() {
            // The event name is the transaction name plus Event, for example
            // Guaranting.Contracts.InitBuyerGuarantingContractEditModelEvent with the default
            // name. The detail falls back to the transaction's UniqueId when CreditInfoDetail is
            // null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
