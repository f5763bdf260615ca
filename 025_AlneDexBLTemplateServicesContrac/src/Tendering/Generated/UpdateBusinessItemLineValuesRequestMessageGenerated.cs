/*
 * Sends a set of text values keyed by 64-bit ids as one body member of a WCF message contract.
 * Besides the dictionary, the class holds only extension data for the serializer.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateBusinessItemLineValuesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        protected UpdateBusinessItemLineValuesRequestMessageGenerated() : base() {}
         
        public UpdateBusinessItemLineValuesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateBusinessItemLineValuesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        /// <summary>
        /// A Dictionary holds one value per key, so each id appears at most once. The setter keeps
        /// the caller's dictionary object itself, so entries changed on it after assignment are
        /// what gets sent.
        /// </summary>
        private Dictionary<Int64, String> _businessItemLineValues;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public Dictionary<Int64, String> BusinessItemLineValues
        {
            get
            {
                return this._businessItemLineValues;
            }
            set
            {
                this._businessItemLineValues = value;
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
