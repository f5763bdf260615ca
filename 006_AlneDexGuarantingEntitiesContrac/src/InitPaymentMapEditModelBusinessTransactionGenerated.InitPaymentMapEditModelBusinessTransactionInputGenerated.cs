using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Exceptions;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    /// <summary>
    /// Input for opening the payment map edit screen; Id is null to start a new map and set to open
    /// an existing one.
    /// </summary>
    public class InitPaymentMapEditModelBusinessTransactionInputGenerated
    {

        #region properties

        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.Int64? Id { get; set; }


        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.String ControllerInitActionName { get; set; }


        #endregion
    }

    public class InitPaymentMapEditModelBusinessTransactionInput : InitPaymentMapEditModelBusinessTransactionInputGenerated
    {
        #region constructor

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapEditModelBusinessTransactionInput()
        {

        }

        #endregion
    }

    /// <summary>
    /// Output for the edit screen. The transaction above fills PaymentMap, BuyerGuarantingContract,
    /// IsBuyerGuarantingContractActive, FinancialDocuments and CreatedBy in both cases, and
    /// DocumentToSign and PaymentMapIsSignedByUser only for an existing map; the other members are
    /// left at their defaults here.
    /// </summary>
    public class InitPaymentMapEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public AlneDex.Entities.Marketplace.Guaranting.PaymentMap PaymentMap { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract BuyerGuarantingContract { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.Guaranting.GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet> FinancialDocuments { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.Guaranting.GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet> FinancialDocumentSearchResults { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String FinancialDocumentSearchText { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> FinancialDocumentSearchResultsSelection { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> FinancialDocumentSelectionToRemove { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Entities.Documents.Document DocumentToSign { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? PaymentMapIsSignedByUser { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? IsBuyerGuarantingContractActive { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String SignDocumentIds { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String SignAllDocumentIds { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? CreateDefaultOwners { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String CustomOwnerCodes { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String CustomOwnerTypes { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String SignatureType { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String CreatedBy { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String ProcessCodeBuyer { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.String ProcessCodeSupplier { get; set; }


        #endregion
    }

    /// <summary>
    /// Concrete output type that the generated base transaction exposes; members belong in the
    /// generated class above.
    /// </summary>
    public class InitPaymentMapEditModelBusinessTransactionOuput : InitPaymentMapEditModelBusinessTransactionOuputGenerated
    {
        #region constructor

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapEditModelBusinessTransactionOuput()
        {

        }

        #endregion
    }
}
