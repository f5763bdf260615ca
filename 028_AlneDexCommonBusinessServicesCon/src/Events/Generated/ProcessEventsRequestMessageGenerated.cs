/*
 * Carries a list of raised events as the body of a request message. Instances can be created from
 * outside only through the two public constructors, and each passes its IRequestCaller or
 * RequestMessageInfo unchanged to the base request type. The parameterless constructor is
 * protected, so only derived classes such as ProcessEventsRequestMessage can reach it. Events is
 * the only body member, and ExtensionData stays outside the body.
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
    public class ProcessEventsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Events.EventRaisedDataContract> _events;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy cannot create a request without a caller
        /// or request info. The derived message chains to it.
        /// </summary>
        protected ProcessEventsRequestMessageGenerated() {
        }
        
        public ProcessEventsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ProcessEventsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Null until assigned. The setter keeps the caller's list instance, so items added to that
        /// list afterwards are also sent.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Events.EventRaisedDataContract> Events {
            get {
                return this._events;
            }
            set {
                this._events = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it exists only to satisfy IExtensibleDataObject.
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
