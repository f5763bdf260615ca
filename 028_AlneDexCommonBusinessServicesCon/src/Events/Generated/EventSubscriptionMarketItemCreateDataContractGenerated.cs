/*
 * Base data contract for creating a market item of an event subscription: five field-backed
 * members plus extension data, with no validation or defaults. The members are written after those
 * of EntityDataContract in ordinal alphabetical order, Code, Description,
 * EventSubscriptionMarketsId, Id, Name, whatever order the fields are declared in.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionMarketItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        string _code;
        string _name;
        string _description;
        /// <summary>
        /// Required even on create: a sender must include the Id element, and a message without it
        /// fails deserialization instead of yielding 0.
        /// </summary>
        long _id;        
        /// <summary>
        /// Nullable and optional, so an absent element leaves it null rather than 0.
        /// </summary>
        Nullable<long> _eventSubscriptionMarketsId;
        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
            
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
            
        /// <summary>
        /// The only optional string here; Code and Name must appear as elements, though a present
        /// element may still be nil and read as null.
        /// </summary>
        [DataMember(IsRequired = false)]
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
              
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
            
        [DataMember(IsRequired = false)]
        public Nullable<long> EventSubscriptionMarketsId
        {
            get
            {
                return this._eventSubscriptionMarketsId;
            }
            set
            {
                this._eventSubscriptionMarketsId = value;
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
