/*
 * Represents a recipient-owner entity as a data contract. It has the same five members as the
 * create contract: code, owner type, optional description, the entity's id and the id of its
 * parent recipients record. DataContractSerializer handles the [DataMember] properties.
 * ExtensionData carries any elements it cannot map through a read-then-write round trip. Four
 * members are required on read, and Description may be absent.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Searching;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Extensibility;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Setup;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation.ImportResult;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.OutgoingIntegration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow.Views;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    /// <summary>
    /// DataContractAttribute is not inherited, so the derived RecipientOwnerDataContract declares
    /// its own. Without an Order, members go on the wire alphabetically: Code, Description,
    /// EventSubscriptionRecipientsId, Id, OwnerType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class RecipientOwnerDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _code;
        private string _ownerType;
        private string _description;
        /// <summary>
        /// Both ids are plain longs with no null state. An object that was never given an id
        /// serializes Id as 0, and that passes the IsRequired check.
        /// </summary>
        private long _id;
        private long _eventSubscriptionRecipientsId;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// If the Code element is absent on read, deserialization fails with
        /// SerializationException. A null Code is still written as a nil element and read back as
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerType {
            get {
                return this._ownerType;
            }
            set {
                this._ownerType = value;
            }
        }
        
        /// <summary>
        /// Optional, so an incoming message without a Description element leaves the property null
        /// instead of failing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long EventSubscriptionRecipientsId {
            get {
                return this._eventSubscriptionRecipientsId;
            }
            set {
                this._eventSubscriptionRecipientsId = value;
            }
        }
        
        /// <summary>
        /// Filled by DataContractSerializer with elements it cannot map, and written back out on
        /// serialization.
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
