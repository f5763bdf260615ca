/*
 * Generated WCF response contract for the financial document display model. It returns the current
 * financial document together with several lists of reference data, information about financial
 * dossiers, and the companies on both sides of the document. Every data member is a body member
 * backed by a private field and passed through its accessors without checks. The public
 * parameterless constructor leaves every field null, so only the members the service assigns carry
 * data, and a reader must allow for null on each.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class InitFinancialDocumentDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       private FinancialDocumentDataContract _currentDocument;
       
       /// <summary>
       /// The list fields hold CustomListDataContract wrappers; a null list and an empty list are
       /// different values here, and nothing in this class turns one into the other.
       /// </summary>
       private CustomListDataContract<FinancialDocumentStateDataContract> _financialDocumentStates;
       
       /// <summary>
       /// States by financial entity are carried separately from the general state list, and this
       /// class does not relate the two.
       /// </summary>
       private CustomListDataContract<FinancialDocumentStateByFinancialEntityDataContract> _statesByFinancialEntity;
       
       private CustomListDataContract<FinancialDocumentTypeDataContract> _financialDocumentTypes;
       
       private CustomListDataContract<FinancialConditionsDataContract> _financialConditions;
       
       /// <summary>
       /// Nullable flag with three states: true, false, or null when the service did not set it.
       /// </summary>
       private System.Nullable<bool> _isAssociatedToFinancialDossier;
       
       /// <summary>
       /// The dossier list and the single current dossier are separate members; nothing here keeps
       /// them consistent with each other or with the flag above.
       /// </summary>
       private CustomListDataContract<FinancialDossierSearchQueryResultSetDataContract> _financialDossiers;
       
       /// <summary>
       /// Holds a single FinancialDossierDataContract, unlike the list above, which holds search
       /// result rows.
       /// </summary>
       private FinancialDossierDataContract _currentFinancialDossier;
       
       /// <summary>
       /// Buyer and supplier use the same reference type and are stored independently, so the same
       /// company can be assigned to both without any check.
       /// </summary>
       private CompanyRefDataContract _buyer;
       
       private CompanyRefDataContract _supplier;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the CurrentDocument.
        /// </summary>
        [MessageBodyMember]
       public FinancialDocumentDataContract CurrentDocument
       {
            get
            {
                return _currentDocument;
            }
            // Setters replace the stored reference as given; assigning null clears the member.
            set
            {
                _currentDocument = value;
            }
		}
		/// <summary>
        /// Gets or sets the FinancialDocumentStates.
        /// </summary>
        [MessageBodyMember]
       public CustomListDataContract<FinancialDocumentStateDataContract> FinancialDocumentStates
       {
            get
            {
                return _financialDocumentStates;
            }
            set
            {
                _financialDocumentStates = value;
            }
		}
		/// <summary>
        /// Gets or sets the StatesByFinancialEntity.
        /// </summary>
        [MessageBodyMember]
       public CustomListDataContract<FinancialDocumentStateByFinancialEntityDataContract> StatesByFinancialEntity
       {
            get
            {
                return _statesByFinancialEntity;
            }
            set
            {
                _statesByFinancialEntity = value;
            }
		}
		/// <summary>
        /// Gets or sets the FinancialDocumentTypes.
        /// </summary>
        [MessageBodyMember]
       public CustomListDataContract<FinancialDocumentTypeDataContract> FinancialDocumentTypes
       {
            get
            {
                return _financialDocumentTypes;
            }
            set
            {
                _financialDocumentTypes = value;
            }
		}
		/// <summary>
        /// Gets or sets the FinancialConditions.
        /// </summary>
        [MessageBodyMember]
       public CustomListDataContract<FinancialConditionsDataContract> FinancialConditions
       {
            get
            {
                return _financialConditions;
            }
            set
            {
                _financialConditions = value;
            }
		}
		/// <summary>
        /// Gets or sets the IsAssociatedToFinancialDossier.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> IsAssociatedToFinancialDossier
        {
            get
            {
                return _isAssociatedToFinancialDossier;
            }
            set
            {
                _isAssociatedToFinancialDossier = value;
            }
        }
        /// <summary>
        /// Gets or sets the FinancialDossiers.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FinancialDossierSearchQueryResultSetDataContract> FinancialDossiers
        {
            get
            {
                return _financialDossiers;
            }
            set
            {
                _financialDossiers = value;
            }
        }
        /// <summary>
        /// Gets or sets the CurrentFinancialDossier.
        /// </summary>
        [MessageBodyMember]
        public FinancialDossierDataContract CurrentFinancialDossier
        {
            get
            {
                return _currentFinancialDossier;
            }
            set
            {
                _currentFinancialDossier = value;
            }
        }
        /// <summary>
        /// Gets or sets the Buyer. : Comprador.
        /// </summary>
        /// <value>: Comprador.</value>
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
        /// Gets or sets the Supplier. : Fornecedor.
        /// </summary>
        /// <value>: Fornecedor.</value>
        [MessageBodyMember]
        public CompanyRefDataContract Supplier
        {
            get
            {
                return _supplier;
            }
            set
            {
                _supplier = value;
            }
        }

        #endregion
        #region ExtensionData

        /// <summary>
        /// Marked NonSerialized, so serializers that honor that attribute leave the extension data
        /// out.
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
        /// Creates an empty response with every member null; the service populates it afterwards.
        /// </summary>
        public InitFinancialDocumentDisplayModelResponseMessageGenerated()
        { }
        #endregion
    }
}
