/*
 * Holds the reply for editing a ride as a WCF message contract: the ride itself, lists of
 * authorization types and request statuses, the ride requests, the keys of the selected requests
 * and four nullable paging numbers for the request list. Each public property other than
 * ExtensionData carries MessageBodyMember, so WCF writes and reads it as its own element of the
 * message body. The class keeps no rules of its own: each setter stores the value or reference it
 * receives and each getter returns it unchanged, so any checking falls to the code that fills or
 * reads the reply.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitRideEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing store for the IExtensibleDataObject member, the data contract serializer's hook
        /// for keeping elements that have no matching member. NonSerialized only tells formatters
        /// that honour it, such as those for Serializable types, to skip the field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.Services.Community.Contracts.Rides.RideDataContract rideToEditField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract> rideAuthorizationTypesField;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract> rideRequestStatusField;

        private AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract rideRequestsField;

        /// <summary>
        /// The selected requests travel as plain strings; nothing here checks that they match
        /// entries in RideRequests, so an empty or stale key is passed on as given.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> selectedRideRequestsField;
        
        /// <summary>
        /// The four paging values are int? so that null, meaning not set, stays apart from a real
        /// 0. No rule links them: StartIndex 20 with EndIndex 10, or a negative page number, is
        /// stored and sent as given.
        /// </summary>
        private int? rideRequestsStartNumberField;
        
        private int? rideRequestsStartIndexField;

        private int? rideRequestsEndIndexField;
        
        private int? rideRequestsPageNumberField;
        
        /// <summary>
        /// The body element takes its name from the property, so renaming a MessageBodyMember
        /// property changes the message that both sides must agree on.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Rides.RideDataContract RideToEdit {
            get {
                return this.rideToEditField;
            }
            set {
                this.rideToEditField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract> RideAuthorizationTypes {
            get {
                return this.rideAuthorizationTypesField;
            }
            set {
                this.rideAuthorizationTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract> RideRequestStatus {
            get {
                return this.rideRequestStatusField;
            }
            set {
                this.rideRequestStatusField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract RideRequests {
            get {
                return this.rideRequestsField;
            }
            set {
                this.rideRequestsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedRideRequests {
            get {
                return this.selectedRideRequestsField;
            }
            set {
                this.selectedRideRequestsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? RideRequestsStartNumber {
            get {
                return this.rideRequestsStartNumberField;
            }
            set {
                this.rideRequestsStartNumberField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? RideRequestsStartIndex {
            get {
                return this.rideRequestsStartIndexField;
            }
            set {
                this.rideRequestsStartIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? RideRequestsEndIndex {
            get {
                return this.rideRequestsEndIndexField;
            }
            set {
                this.rideRequestsEndIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? RideRequestsPageNumber {
            get {
                return this.rideRequestsPageNumberField;
            }
            set {
                this.rideRequestsPageNumberField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
