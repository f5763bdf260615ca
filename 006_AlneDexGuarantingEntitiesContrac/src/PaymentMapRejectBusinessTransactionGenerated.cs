/*
 * Declares the input, output and abstract base for the PaymentMapReject business transaction. The
 * base registers it as not billable under the name "Guaranting.Contracts.PaymentMapReject" and
 * exposes settable Input and Output; the derived PaymentMapRejectBusinessTransaction supplies
 * ExecuteInternal. CreditQueueManagement charges the action Name + "Event", which is
 * "Guaranting.Contracts.PaymentMapRejectEvent" by default. Its detail is CreditInfoDetail, or
 * UniqueId as a string when that detail is blank or whitespace. The input carries only a list of
 * payment map ids, and the output adds no members to BusinessTransactionOutput.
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
    // ** Class: PaymentMapRejectBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapRejectBusinessTransactionInput : PaymentMapRejectBusinessTransactionInputGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        #endregion

    }

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapRejectBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapRejectBusinessTransactionOuput : PaymentMapRejectBusinessTransactionOuputGenerated
    {
    }

    #region Additional classes

    #endregion

    // **********************************************************************
    // ** 
    // ** Class: PaymentMapRejectBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransaction class.
    // **
    // **/
    public abstract partial class PaymentMapRejectBusinessTransactionGenerated : BusinessTransaction
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapRejectBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.PaymentMapReject", applicationInfo, sessionInfo, processInfo, false) 
        {   
            // Runs after the base constructor has stored the fixed name and the false billing
            // flag.
            SetEventInfo(); 
        }


        /// <summary>
        /// Lets a caller replace the fixed name and billing flag. The name given here also changes
        /// the credit action, because that action is built as Name + "Event".
        /// </summary>
        public PaymentMapRejectBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
        public PaymentMapRejectBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// The derived ExecuteInternal replaces this on each run, even when no ids are given.
        /// </summary>
        public PaymentMapRejectBusinessTransactionOuput Output { get; set; }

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
    // ** Class: PaymentMapRejectBusinessTransactionInput 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransactionInput class.
    // **
    // **/
    public partial class PaymentMapRejectBusinessTransactionInputGenerated
    {

        #region Constructors

        /// <summary>
        /// Leaves PaymentMapIds null, which ExecuteInternal treats as nothing to reject.
        /// </summary>
        public PaymentMapRejectBusinessTransactionInputGenerated() 
        { 
        }

        #endregion

        /// <summary>
        /// Ids of the maps to reject. A null or empty list makes the transaction skip the update.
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
    // ** Class: PaymentMapRejectBusinessTransactionOuput 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransactionOuput class.
    // **
    // **/
    public partial class PaymentMapRejectBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {

    }

    #endregion
}
