/*
 * Extends the remove-line base request with a nullable LineContainerId body member and an
 * ExtensionData store. No constructor sets the id, so it stays null until a caller assigns it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// MessageContract makes WCF shape the SOAP message from this type, with the MessageBodyMember
    /// properties as the body parts.
    /// </summary>
    [MessageContractAttribute()]
    public class DataSheetLineRemoveBaseOperationRequestMessageGenerated : DataSheetDataLineRemoveBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null when no container is given. Any long value, including 0 or a negative one, is
        /// stored without checks.
        /// </summary>
        private System.Nullable<long> _lineContainerId;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetLineRemoveBaseOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetLineRemoveBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo unchanged to the base.
        /// </summary>
        public DataSheetLineRemoveBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        ///Nullable variable of type long.
        ///</summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> LineContainerId
        {
            get
            {
                return this._lineContainerId;
            }
            // Stores whatever is passed, null included.
            set
            {
                this._lineContainerId = value;
            }
        }

        /// <summary>
        /// Store for members this type does not declare, exposed for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
