/*
 * Result of an account deletion: two body members, a success flag and a description text, on top
 * of what ResponseMessageDataContract carries.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeleteResponseMessageGenerated : ResponseMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// A bool defaults to false, so a response built without setting Success reports false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless assigned; nothing here ties its content to the value of Success.
        /// </summary>
        private string _description;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A body member, so it appears in the SOAP body alongside Description.
        /// </summary>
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

        [MessageBodyMember()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not written to the message.
        /// </summary>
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
