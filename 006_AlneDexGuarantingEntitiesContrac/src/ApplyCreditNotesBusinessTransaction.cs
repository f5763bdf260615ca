/*
 * Applies credit notes to the documents of one payment map. The caller sets Input.PaymentMapId,
 * runs the transaction, and then reads Output. ExecuteInternal loads the map by id, passes its
 * Documents collection to GuarantingBalanceHelper.ApplyCreditNotes, and records either Success or
 * the message of a GuarantingException. The abstract base fixes the transaction name and the
 * credit-event call, and the concrete class adds the execution logic and a constructor that reuses
 * a parent transaction's context.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Entities.Marketplace.Tendering;
    using AlneDex.Guaranting.Entities.Helpers;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class ApplyCreditNotesBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Guaranting.Contracts.ApplyCreditNotes" and passes false as the
        /// billing flag.
        /// </summary>
        public ApplyCreditNotesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.ApplyCreditNotes", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Lets a subclass run under another name and choose whether it is billable.
        /// </summary>
        public ApplyCreditNotesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }
        
        public ApplyCreditNotesBusinessTransactionInput Input { get; set; }

        public ApplyCreditNotesBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended, for example
            // "Guaranting.Contracts.ApplyCreditNotesEvent". The last argument falls back to
            // UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }

    public class ApplyCreditNotesBusinessTransaction : ApplyCreditNotesBusinessTransactionGenerated
    {
        public ApplyCreditNotesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo, so it runs twice for each
            // construction.
            SetEventInfo();
        }
        
        /// <summary>
        /// Copies the application, session and process context from parent but keeps the default
        /// transaction name. A null parent throws NullReferenceException while the base arguments
        /// are evaluated.
        /// </summary>
        public ApplyCreditNotesBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ApplyCreditNotesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // A fresh Output is created on every run. When PaymentMapId is null, the caller gets
            // Success false and ErrorMessage null.
            this.Output = new ApplyCreditNotesBusinessTransactionOuput();

            // Input must be assigned before the run, because a null Input throws
            // NullReferenceException here.
            if (Input.PaymentMapId != null)
            {
                // GetById is called outside the try, so any exception it raises propagates instead
                // of being written to ErrorMessage.
                var oPaymentMap = PaymentMap.Repository.GetById(Input.PaymentMapId.Value);
                try
                {
                    // A map whose Documents is null or empty still reports Success true, and the
                    // helper is never called.
                    if (oPaymentMap.Documents != null && oPaymentMap.Documents.Count > 0)
                    {
                        GuarantingBalanceHelper.ApplyCreditNotes(oPaymentMap.Documents);
                    }
                    this.Output.Success = true;
                }
                catch (GuarantingException e)
                {
                    this.Output.Success = false;
                    this.Output.ErrorMessage = e.Message;
                }
            }
        }
    }
    
    public class ApplyCreditNotesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable: null makes the run do nothing beyond creating Output.
        /// </summary>
        public long? PaymentMapId
        {
            get;
            set;
        }
    }

    public class ApplyCreditNotesBusinessTransactionInput : ApplyCreditNotesBusinessTransactionInputGenerated
    {
    	
    } 

    public class ApplyCreditNotesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// False both after a caught failure and when no id was given; only the failure case sets
        /// ErrorMessage.
        /// </summary>
        public bool Success
        {
            get;
            set;
        }
        
        public string ErrorMessage
        {
            get;
            set;
        }
    }

    public class ApplyCreditNotesBusinessTransactionOuput : ApplyCreditNotesBusinessTransactionOuputGenerated
    {
    	
    }
}
