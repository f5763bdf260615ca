/*
 * Returns one boolean in the SOAP body, AllowShowNotInterestAfterShowInterest, on top of the
 * library response base. The implicit public parameterless constructor is the only one.
 */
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
    /// Data structure used for response messages on CBIOrganizationService. GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a reply whose value was never set reads as not allowed. This
        /// cannot be told apart from an explicit false.
        /// </summary>
        private bool _allowShowNotInterestAfterShowInterest;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// AllowShowNotInterestAfterShowInterest property of GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool AllowShowNotInterestAfterShowInterest {
            get {
                return this._allowShowNotInterestAfterShowInterest;
            }
            set {
                this._allowShowNotInterestAfterShowInterest = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for DataContractSerializer round trips. It has no
        /// MessageBodyMember attribute, so it is not in the body.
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
