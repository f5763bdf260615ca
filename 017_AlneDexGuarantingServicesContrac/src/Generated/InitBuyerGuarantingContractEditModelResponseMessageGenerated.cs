using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    /// <summary>
    /// This response bundles everything the edit or view screen needs in one call: the contract
    /// itself, buyer and financial entity references, the guaranteed company name, its financial
    /// documents, candidate companies, the IBAN and two amounts. Every member is a reference or
    /// nullable type, so any part may come back null when the service does not fill it, and clients
    /// must check each one before use.
    /// </summary>
    [MessageContract]
    public class InitBuyerGuarantingContractEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       private BuyerGuarantingContractDataContract _buyerGuarantingContract;
       
       /// <summary>
       /// Buyer and FinancialEntity share the same reference type, so mixing them up still
       /// compiles; keep the assignments in the service in step with these names.
       /// </summary>
       private CompanyRefDataContract _buyer;
       
       private CompanyRefDataContract _financialEntity;
       
       private string _companyName;
       
       /// <summary>
       /// Null and an empty list carry different meanings for a client, so leave a list null only
       /// when the documents were not loaded.
       /// </summary>
       private CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> _financialDocuments;
       
       /// <summary>
       /// Filled only when the ERP code lookup fails, according to the member description;
       /// otherwise it may stay null.
       /// </summary>
       private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _foundCompanies;
       
       /// <summary>
       /// Sent as a plain string; this contract checks no IBAN format.
       /// </summary>
       private string _iBAN;
       
       /// <summary>
       /// Nullable decimals keep "not computed" apart from a real amount of zero; for example, a
       /// null AvailablePlafond must not be shown as 0.00.
       /// </summary>
       private System.Nullable<decimal> _availablePlafond;
       
       /// <summary>
       /// Also nullable, so a missing pending amount is never read as zero owed.
       /// </summary>
       private System.Nullable<decimal> _pendingPaymentAmount;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the BuyerGuarantingContract. BuyerGuarantingContract data to display
        /// </summary>
		/// <value>BuyerGuarantingContract data to display</value>
        [MessageBodyMember]
       public BuyerGuarantingContractDataContract BuyerGuarantingContract
       {
            get
            {
                return _buyerGuarantingContract;
            }
            set
            {
                _buyerGuarantingContract = value;
            }
		}
		/// <summary>
        /// Gets or sets the Buyer. Buyer of guaranting contracts 
        /// </summary>
		/// <value>Buyer of guaranting contracts </value>
        [MessageBodyMember]
       public CompanyRefDataContract Buyer
       {
            get
            {
                return _buyer;
            }
            set
            {
                _buyer = value;
            }
		}
		/// <summary>
        /// Gets or sets the FinancialEntity. Financial entity for which the guaranting contract was associated to
        /// </summary>
		/// <value>Financial entity for which the guaranting contract was associated to</value>
        [MessageBodyMember]
       public CompanyRefDataContract FinancialEntity
       {
            get
            {
                return _financialEntity;
            }
            set
            {
                _financialEntity = value;
            }
		}
		/// <summary>
        /// Gets or sets the CompanyName. Name of the company being guaranted by the guaranting contract
        /// </summary>
		/// <value>Name of the company being guaranted by the guaranting contract</value>
        [MessageBodyMember]
       public string CompanyName
       {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
		}
		/// <summary>
        /// Gets or sets the FinancialDocuments. Financial documents associated to the guaranting contract
        /// </summary>
		/// <value>Financial documents associated to the guaranting contract</value>
        [MessageBodyMember]
       public CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> FinancialDocuments
       {
            get
            {
                return _financialDocuments;
            }
            set
            {
                _financialDocuments = value;
            }
		}
		/// <summary>
        /// Gets or sets the FoundCompanies. Companies found in case of ERP code not being found
        /// </summary>
		/// <value>Companies found in case of ERP code not being found</value>
        [MessageBodyMember]
       public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> FoundCompanies
       {
            get
            {
                return _foundCompanies;
            }
            set
            {
                _foundCompanies = value;
            }
		}
		/// <summary>
        /// Gets or sets the IBAN.
        /// </summary>
        [MessageBodyMember]
       public string IBAN
       {
            get
            {
                return _iBAN;
            }
            set
            {
                _iBAN = value;
            }
		}
		/// <summary>
        /// Gets or sets the AvailablePlafond. AvailablePlafond for the financial entity thatw as associated to the guaranting contract
        /// </summary>
		/// <value>AvailablePlafond for the financial entity thatw as associated to the guaranting contract</value>
        [MessageBodyMember]
       public System.Nullable<decimal> AvailablePlafond
       {
            get
            {
                return _availablePlafond;
            }
            set
            {
                _availablePlafond = value;
            }
		}
		/// <summary>
        /// Gets or sets the PendingPaymentAmount.
        /// </summary>
        [MessageBodyMember]
       public System.Nullable<decimal> PendingPaymentAmount
       {
            get
            {
                return _pendingPaymentAmount;
            }
            set
            {
                _pendingPaymentAmount = value;
            }
		}

        #endregion
        #region ExtensionData

        /// <summary>
        /// Extension data holds unknown members for round trips only and is excluded from binary
        /// serialization.
        /// </summary>
        [NonSerialized]
        ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion


        #region Initializer
        /// <summary>
        /// Lets the service create the response and fill each member separately.
        /// </summary>
        public InitBuyerGuarantingContractEditModelResponseMessageGenerated()
        { }
        #endregion
    }
}
