/*
 * Reports the result of a comparative analysis suppliers update through a Success flag and an
 * ErrorMessage string, both body members of a WCF message contract.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateComparativeAnalysisSuppliersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private Boolean _success;
        /// <summary>
        /// Null unless set. Nothing here links it to Success, so a response can carry a message
        /// alongside true, or no message alongside false.
        /// </summary>
        private string _errorMessage;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public Boolean Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        [MessageBodyMember]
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

        public ExtensionDataObject ExtensionData
        {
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
        /// Public, so a response can be built without a caller or request info.
        /// </summary>
        public UpdateComparativeAnalysisSuppliersResponseMessageGenerated() : base() {}
    }
}
