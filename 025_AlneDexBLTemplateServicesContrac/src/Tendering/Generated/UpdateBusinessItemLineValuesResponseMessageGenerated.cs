/*
 * Reports the result of a business item line values update through one Boolean body member of a
 * WCF message contract, plus extension data for the serializer.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateBusinessItemLineValuesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// False until assigned, so a response built without setting it reports Sucess as false.
        /// </summary>
        private Boolean _sucess;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public Boolean Sucess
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
        /// Public, since a response needs no caller or request info.
        /// </summary>
        public UpdateBusinessItemLineValuesResponseMessageGenerated() : base() {}
    }
}
