/*
 * Declares the input, output and abstract base for the PaymentMapSendToApproval business
 * transaction. The base registers it as not billable under the name
 * "Guaranting.Contracts.PaymentMapSendToApproval" and exposes settable Input and Output for the
 * derived PaymentMapSendToApprovalBusinessTransaction. CreditQueueManagement charges the action
 * Name + "Event", which is "Guaranting.Contracts.PaymentMapSendToApprovalEvent" by default. Its
 * detail is CreditInfoDetail when that holds non-whitespace text, otherwise UniqueId as a string.
 * The input carries a list of payment map ids, and the output adds no members to
 * BusinessTransactionOutput.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.EntitiesBase.ContractsBase;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapSendToApprovalBusinessTransactionInput : PaymentMapSendToApprovalBusinessTransactionInputGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        #endregion

    }

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapSendToApprovalBusinessTransactionOuput : PaymentMapSendToApprovalBusinessTransactionOuputGenerated
    {
    }

    #region Additional classes

    #endregion

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransaction class.
    // **
    // **/
    public abstract partial class PaymentMapSendToApprovalBusinessTransactionGenerated : BusinessTransaction
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapSendToApprovalBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.PaymentMapSendToApproval", applicationInfo, sessionInfo, processInfo, false) 
        {   
            // Runs after the base constructor has stored the fixed name and the false billing
            // flag.
            SetEventInfo(); 
        }


        /// <summary>
        /// Lets a caller pick the name and billing flag. The chosen name also decides the credit
        /// action, for example "X" is charged as "XEvent".
        /// </summary>
        public PaymentMapSendToApprovalBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            // The derived constructors call SetEventInfo again after this call.
            SetEventInfo();
        }
        #endregion

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads PaymentMapIds through
        /// it without checking Input for null.
        /// </summary>
        public PaymentMapSendToApprovalBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// The derived ExecuteInternal replaces this on each run, even when the id list is empty.
        /// </summary>
        public PaymentMapSendToApprovalBusinessTransactionOuput Output { get; set; }

        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        protected override void CreditQueueManagement()
        {
            // FENLALIO-69, this is a generic implementation that should be sufficient for most cases. If not, override in the manual class.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                        this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                        this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion

    }

    #region Additional classes


    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapSendToApprovalBusinessTransactionInputGenerated
    {

        #region Constructors

        /// <summary>
        /// Leaves PaymentMapIds null, which ExecuteInternal treats as nothing to send.
        /// </summary>
        public PaymentMapSendToApprovalBusinessTransactionInputGenerated() 
        { 
        }

        #endregion

        /// <summary>
        /// Ids of the maps to move to SentToApproval. A null or empty list skips the update.
        /// </summary>
        public EntityIdListDataRecord PaymentMapIds { get; set; }

        #region ICloneable Members

        #endregion

        #region IDeepCloneable Members
        #endregion

        #region INotifyPropertyChanged Members

        #endregion


        #region Additional Methods

        #endregion
    }
    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapSendToApprovalBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {

    }

    #endregion
}
