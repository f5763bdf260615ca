/*
 * Generated base for the award print-report response, carrying the produced document, its URI, the
 * award as printed, and an outcome pair of ErrorMessage and Sucess. Each of the five values is a
 * separate WCF message body member with a plain get/set. Nothing here keeps them consistent, so,
 * for example, Sucess can be false while Document is set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class AwardPrintReportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stays null unless the service assigns it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _document;
        
        private string _documentUri;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _printedAward;
        
        private string _errorMessage;
        
        /// <summary>
        /// Defaults to false, so a response whose flag was never set reads as not successful.
        /// </summary>
        private bool _sucess;
        
        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Document and DocumentUri are independent fields; either may be set without the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract Document
        {
            get
            {
                return this._document;
            }
            set
            {
                this._document = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUri
        {
            get
            {
                return this._documentUri;
            }
            set
            {
                this._documentUri = value;
            }
        }
        
        /// <summary>
        /// Same AwardDataContract type as the Award passed in
        /// AwardPrintReportRequestMessageGenerated, so an award can travel in both directions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract PrintedAward
        {
            get
            {
                return this._printedAward;
            }
            set
            {
                this._printedAward = value;
            }
        }

        /// <summary>
        ///Representing the generic message of the operation
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        /// <summary>
        ///Flag to identify the operation status
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess
        {
            get
            {
                return this._sucess;
            }
            set
            {
                this._sucess = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Not a body member, so it is left out of the message body.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        /// <summary>
        /// Leaves every field at its default: null references and Sucess false.
        /// </summary>
        public AwardPrintReportResponseMessageGenerated()
        {
        }
    }
}
