/*
 * Declares the input, output and abstract base for the PaymentMapSendForPayment business
 * transaction. The base registers it as not billable under the name
 * "Guaranting.Contracts.PaymentMapSendForPayment" and exposes settable Input and Output, which the
 * derived PaymentMapSendForPaymentBusinessTransaction uses in ExecuteInternal.
 * CreditQueueManagement charges the action Name + "Event", which is
 * "Guaranting.Contracts.PaymentMapSendForPaymentEvent" by default. Its detail is CreditInfoDetail
 * when that holds non-whitespace text, otherwise UniqueId as a string. The input carries only the
 * list of payment map ids, and the output adds no members to BusinessTransactionOutput.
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
    // ** Class: PaymentMapSendForPaymentBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapSendForPaymentBusinessTransactionInput : PaymentMapSendForPaymentBusinessTransactionInputGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        #endregion

    }

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendForPaymentBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapSendForPaymentBusinessTransactionOuput : PaymentMapSendForPaymentBusinessTransactionOuputGenerated
    {
    }

    #region Additional classes

    #endregion

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendForPaymentBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransaction class.
    // **
    // **/
    public abstract partial class PaymentMapSendForPaymentBusinessTransactionGenerated : BusinessTransaction
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapSendForPaymentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.PaymentMapSendForPayment", applicationInfo, sessionInfo, processInfo, false) 
        {   
            // Runs after the base constructor has stored the fixed name and the false billing
            // flag.
            SetEventInfo(); 
        }


        /// <summary>
        /// Allows a different transaction name and billing flag. A name "X" makes
        /// CreditQueueManagement charge the action "XEvent".
        /// </summary>
        public PaymentMapSendForPaymentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            // The derived constructors call SetEventInfo once more after this one.
            SetEventInfo();
        }
        #endregion

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads PaymentMapIds through
        /// it without checking Input for null.
        /// </summary>
        public PaymentMapSendForPaymentBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// The derived ExecuteInternal assigns a new instance at the start of each run.
        /// </summary>
        public PaymentMapSendForPaymentBusinessTransactionOuput Output { get; set; }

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
    // ** Class: PaymentMapSendForPaymentBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapSendForPaymentBusinessTransactionInputGenerated
    {

        #region Constructors

        /// <summary>
        /// Leaves PaymentMapIds null, which ExecuteInternal treats as nothing to send.
        /// </summary>
        public PaymentMapSendForPaymentBusinessTransactionInputGenerated() 
        { 
        }

        #endregion

        /// <summary>
        /// Each id is loaded with GetById and must refer to an existing map. The same list then
        /// drives the bulk update to SentToSeo.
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
    // ** Class: PaymentMapSendForPaymentBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapSendForPaymentBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {

    }

    #endregion
}
