/*
 * Returns the outcome of a timestamp event as a response message made of three body members: a
 * token string, the time it was generated and the provider name. The class declares no
 * constructor, so the compiler supplies a public parameterless one that chains to the base
 * response type. ExtensionData is kept out of the body.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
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
    [MessageContract()]
    public class ProcessTimestampEventResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The token is carried as an opaque string; nothing here parses or checks it.
        /// </summary>
        private string _timestampToken;
        /// <summary>
        /// A non-nullable DateTime, so if a handler never sets it the message still sends
        /// default(DateTime), which is DateTime.MinValue, rather than leaving the value out.
        /// </summary>
        private System.DateTime _generatedTime;
        private string _providerName;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string TimestampToken {
            get {
                return this._timestampToken;
            }
            set {
                this._timestampToken = value;
            }
        }
        
        /// <summary>
        /// Unlike the string members, this value cannot signal absence with null. A consumer that
        /// needs to detect an unset time has to compare it with DateTime.MinValue.
        /// </summary>
        [MessageBodyMember()]
        public System.DateTime GeneratedTime {
            get {
                return this._generatedTime;
            }
            set {
                this._generatedTime = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                this._providerName = value;
            }
        }
        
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
