/*
 * Declares the input, output and abstract base for the IsPaymentMapSignedByUser business
 * transaction. The base registers the transaction as not billable under the name
 * "Guaranting.Contracts.IsPaymentMapSignedByUser" and exposes settable Input and Output.
 * CreditQueueManagement passes the credit parameterization, company and user codes, the action
 * Name + "Event" and Name itself to CreditEventAction; with the default name the action is
 * "Guaranting.Contracts.IsPaymentMapSignedByUserEvent". The credit detail is CreditInfoDetail when
 * it holds non-whitespace text, otherwise UniqueId as a string. The derived
 * IsPaymentMapSignedByUserBusinessTransaction supplies ExecuteInternal.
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
    // ** Class: IsPaymentMapSignedByUserBusinessTransactionInput 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransactionInput class.
    // **
    // **/
    public partial class IsPaymentMapSignedByUserBusinessTransactionInput : IsPaymentMapSignedByUserBusinessTransactionInputGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        #endregion

    }

    // **********************************************************************
    // ** 
    // ** Class: IsPaymentMapSignedByUserBusinessTransactionOuput 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransactionOuput class.
    // **
    // **/
    public partial class IsPaymentMapSignedByUserBusinessTransactionOuput : IsPaymentMapSignedByUserBusinessTransactionOuputGenerated
    {
    }

    #region Additional classes

    #endregion

    // **********************************************************************
    // ** 
    // ** Class: IsPaymentMapSignedByUserBusinessTransaction 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransaction class.
    // **
    // **/
    public abstract partial class IsPaymentMapSignedByUserBusinessTransactionGenerated : BusinessTransaction
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public IsPaymentMapSignedByUserBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.IsPaymentMapSignedByUser", applicationInfo, sessionInfo, processInfo, false) 
        {   
            // Runs after the base BusinessTransaction constructor has received the fixed name and
            // the false billing flag.
            SetEventInfo(); 
        }


        /// <summary>
        /// Lets a caller choose the transaction name and billing flag. The chosen name also becomes
        /// the credit action, so a name "X" is charged as "XEvent".
        /// </summary>
        public IsPaymentMapSignedByUserBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            // The derived constructors call SetEventInfo once more after this one.
            SetEventInfo();
        }
        #endregion

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads PaymentMapId and
        /// UserCode from it without a null check.
        /// </summary>
        public IsPaymentMapSignedByUserBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// The derived ExecuteInternal replaces this with a new instance on each execution.
        /// </summary>
        public IsPaymentMapSignedByUserBusinessTransactionOuput Output { get; set; }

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
    // ** Class: IsPaymentMapSignedByUserBusinessTransactionInput 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransactionInput class.
    // **
    // **/
    public partial class IsPaymentMapSignedByUserBusinessTransactionInputGenerated
    {

        #region Constructors

        /// <summary>
        /// Leaves PaymentMapId at 0 and UserCode null until the caller sets them.
        /// </summary>
        public IsPaymentMapSignedByUserBusinessTransactionInputGenerated() 
        { 
        }

        #endregion

        /// <summary>
        /// Passed to PaymentMap.Repository.GetById. An id that finds no map makes the answer false.
        /// </summary>
        public long PaymentMapId { get; set; }

        /// <summary>
        /// Compared with each signature's SignedBy to find this user's signature.
        /// </summary>
        public string UserCode { get; set; }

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
    // ** Class: IsPaymentMapSignedByUserBusinessTransactionOuput 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransactionOuput class.
    // **
    // **/
    public partial class IsPaymentMapSignedByUserBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {

        /// <summary>
        /// True only when a signature by the input user was found. It is false by default and set
        /// to false again at the start of each execution.
        /// </summary>
        public bool PaymentMapIsSignedByUser { get; set; }
    }

    #endregion
}
