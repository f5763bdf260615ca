/*
 * Base data contract for updating a market item: the create contract's five members plus a
 * required int VersionNumber, all stored without checks. The members are written after inherited
 * ones in ordinal alphabetical order, so VersionNumber comes last: Code, Description,
 * EventSubscriptionMarketsId, Id, Name, VersionNumber.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No Name is set, so this base contract is named after the class; the wrapper publishes
    /// EventSubscriptionMarketItemUpdate.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionMarketItemUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        string _code;
        string _name;
        string _description;
        long _id;        
        Nullable<long> _eventSubscriptionMarketsId;
        /// <summary>
        /// The one member the create contract lacks; it is a required int, so a received update
        /// without it fails deserialization, and one built in code holds 0 until it is set.
        /// </summary>
        int _versionNumber;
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
              
        /// <summary>
        /// Required like VersionNumber; nothing here checks that Id or VersionNumber is positive.
        /// </summary>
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
            
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Keeps elements this contract has no member for, so they are written back out when the
        /// same object is serialized again.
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
