/*
 * Declares the WCF response message that returns the procedure events subscription model. Its five
 * body parts are the current procedure profile instance, a list of events available for
 * subscription, a profile label, a list of alert group results and the current subscription. Each
 * member is a plain field behind a get/set pair with no logic, so the class never checks one
 * member against another. The derived InitProcedureEventsSubscriptionModelResponseMessage has an
 * empty body, so these members are all it adds to the ResponseMessageDataContract base.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// No constructor is declared, so the compiler supplies a public parameterless one, and every
    /// field starts at null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitProcedureEventsSubscriptionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The same profile instance type the service contracts use elsewhere. The setter stores
        /// whatever it is given, including null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract _currentPPI;
        
        /// <summary>
        /// List wrapper from the shared SOA library. The setter stores null as given, so a reader
        /// must handle both a null list and an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract> _availableEvents;
        
        private string _currentProfileLabel;
        
        /// <summary>
        /// The alert group results are held separately from the event list, and nothing here
        /// relates their items to each other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupSearchQueryResultSetDataContract> _alertGroups;
        
        /// <summary>
        /// This single event has the same type as the items in _availableEvents. Setting one never
        /// changes the other, so the current subscription need not be among the available events.
        /// </summary>
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract _currentSubscription;
        
        /// <summary>
        /// Serializers that honor NonSerialized skip this field, and only the ExtensionData
        /// property reads or writes it.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The property name doubles as the body element name, because no Name is given to
        /// MessageBodyMemberAttribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract> AvailableEvents {
            get {
                return this._availableEvents;
            }
            set {
                this._availableEvents = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentProfileLabel {
            get {
                return this._currentProfileLabel;
            }
            set {
                this._currentProfileLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupSearchQueryResultSetDataContract> AlertGroups {
            get {
                return this._alertGroups;
            }
            set {
                this._alertGroups = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract CurrentSubscription {
            get {
                return this._currentSubscription;
            }
            set {
                this._currentSubscription = value;
            }
        }
        
        /// <summary>
        ///Data contract serialization extensibility accessor.
        ///Allows passing additional non-defined members in this response message (i.e. when contract version is different from caller version).
        ///</summary>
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
#pragma warning restore 1591
