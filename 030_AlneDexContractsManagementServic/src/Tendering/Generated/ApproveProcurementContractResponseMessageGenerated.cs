/*
 * Carries the outcome of a procurement contract approval as a Success flag and an ErrorMessage
 * string, both WCF body members, plus a holder for unrecognized data. With no constructor of its
 * own, it is built through a public parameterless one.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class ApproveProcurementContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Success starts false, so a response whose handler never sets it reads as a failure;
        /// ErrorMessage starts null.
        /// </summary>
        private bool _success;
        private string _errorMessage;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public bool Success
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

        /// <summary>
        /// Nothing links ErrorMessage to Success, so a response may carry true together with a
        /// message, or false with none.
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
    }
}
