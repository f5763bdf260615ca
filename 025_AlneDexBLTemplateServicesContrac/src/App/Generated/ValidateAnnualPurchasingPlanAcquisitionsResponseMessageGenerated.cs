/*
 * Carries the reply to an annual purchasing plan acquisitions validation as a WCF message
 * contract. It has three string members in the message body and an extension-data slot. The type
 * holds no logic: every accessor reads or writes its private field directly, with no checks. A
 * reply where nothing was assigned therefore returns null for all three strings. The shown
 * subclass ValidateAnnualPurchasingPlanAcquisitionsResponseMessage adds no members, so the reply's
 * whole shape is defined here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Enumerations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    
    /// <summary>
    /// Class that represents the Generated ValidateAnnualPurchasingPlanAcquisitionsResponseMessage
    /// </summary>
    [MessageContract()]
    public class ValidateAnnualPurchasingPlanAcquisitionsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _errorMessage;
        
        private string _errorCode;
        
        /// <summary>
        /// Independent of ErrorMessage and ErrorCode: nothing here derives one from another, so a
        /// consumer has to check each of the three on its own.
        /// </summary>
        private string _versionErrorMessage;
        
        /// <summary>
        /// NonSerialized keeps formatter-based serialization away from it. IExtensibleDataObject
        /// lets the data contract serializer keep members it did not recognise here, so they can be
        /// written back out.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the error message
        /// </summary>
        [MessageBodyMember()]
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
        /// Gets or sets the error code
        /// </summary>
        [MessageBodyMember()]
        public string ErrorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the version error message
        /// </summary>
        [MessageBodyMember()]
        public string VersionErrorMessage
        {
            get
            {
                return this._versionErrorMessage;
            }
            set
            {
                this._versionErrorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Has no MessageBodyMember attribute, so unlike the three strings it is not sent as a
            // message body part.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
