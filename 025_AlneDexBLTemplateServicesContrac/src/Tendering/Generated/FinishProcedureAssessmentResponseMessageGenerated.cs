/*
 * Returns a Success flag and an error text in the SOAP body, on top of the library response base.
 * Both are plain stored values with no rule linking them, so a reply may carry Success true with
 * an ErrorMessage, or false without one.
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
    /// Data structure used for response messages on CBIOrganizationService. FinishProcedureAssessment method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishProcedureAssessmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// False by default, so a reply that never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless the service sets it.
        /// </summary>
        private string _errorMessage;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Success property of FinishProcedureAssessmentResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        /// <summary>
        /// ErrorMessage property of FinishProcedureAssessmentResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for DataContractSerializer round trips and is not sent in
        /// the body.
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
