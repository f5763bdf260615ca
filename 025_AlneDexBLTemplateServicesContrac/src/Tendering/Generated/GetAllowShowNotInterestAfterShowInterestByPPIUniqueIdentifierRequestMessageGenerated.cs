using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Data structure used for request messages on CBIOrganizationService. GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set. It is the only input to this query.
        /// </summary>
        private string _pPIUniqueIdentifier;
        
        /// <summary>
        /// Binary formatter skips it; it keeps unknown members.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        protected GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion
        /// <summary>
        /// PPIUniqueIdentifier property of GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public string PPIUniqueIdentifier {
            // Returned unchanged; it may be null or empty.
            get {
                return this._pPIUniqueIdentifier;
            }
            // Accepts any string, so validating the identifier is left to the service.
            set {
                this._pPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Preserves members from newer senders when forwarded.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
