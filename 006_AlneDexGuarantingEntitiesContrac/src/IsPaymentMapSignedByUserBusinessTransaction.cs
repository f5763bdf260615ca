/*
 * Answers whether a given user has signed a payment map's file. ExecuteInternal loads the map by
 * Input.PaymentMapId and searches the file's signatures for one whose SignedBy equals
 * Input.UserCode. The answer is left in Output.PaymentMapIsSignedByUser. Input must be set before
 * execution.
 */
using System.Linq;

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
    // ** Class: IsPaymentMapSignedByUserBusinessTransaction 
    // **
    // ** Summary: Description of the IsPaymentMapSignedByUserBusinessTransaction class.
    // **
    // **/
    public partial class IsPaymentMapSignedByUserBusinessTransaction : IsPaymentMapSignedByUserBusinessTransactionGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public IsPaymentMapSignedByUserBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo) 
        {   
            // The generated base constructor also calls SetEventInfo, and this call repeats it
            // after the base has finished.
            SetEventInfo(); 
        }


        /// <summary>
        /// Takes the parent transaction's application, session and process information, so this
        /// transaction runs in the same context.
        /// </summary>
        public IsPaymentMapSignedByUserBusinessTransaction(BusinessTransaction parent)
			: this(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{	
		}


        public IsPaymentMapSignedByUserBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            SetEventInfo();
        }
        #endregion

        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        protected override void ExecuteInternal()
        {
            // A new output is created on every execution, so no answer from an earlier run carries
            // over.
            Output = new IsPaymentMapSignedByUserBusinessTransactionOuput();

            // False is the answer for every early exit: no map for the id, no file to sign, a null
            // signature list or an empty one.
            Output.PaymentMapIsSignedByUser = false;

            AlneDex.Entities.Marketplace.Guaranting.PaymentMap paymentMap = AlneDex.Entities.Marketplace.Guaranting.PaymentMap.Repository.GetById(Input.PaymentMapId);

            // Each link is checked for null in order, so a missing map gives false rather than an
            // exception.
            if (paymentMap != null && paymentMap.FileToSign != null && paymentMap.FileToSign.Signatures != null && paymentMap.FileToSign.Signatures.Count > 0)
            {

                // Comparing strings with == is ordinal and case-sensitive. A user code that
                // differs only in letter case finds no signature.
                Fenlalio.CommonLibrary.Entities.Documents.Signature documentSignature = paymentMap.FileToSign
                                                        .Signatures
                                                        .FirstOrDefault(s => s.SignedBy == Input.UserCode);

                // One matching signature is enough, and any others are ignored.
                if (documentSignature != null)
                {
                    Output.PaymentMapIsSignedByUser = true;
                }
            }
        }
        #endregion

    }
}
