/*
 * Holds the data sent to update one business event: its source, label and event type text with
 * their translator keys, state, estimated and effective dates, author details, child events, and
 * identity and version values. Each property is a plain get and set over its own field, with no
 * validation, defaults or side effects. Unset reference and nullable members therefore stay null,
 * and value-type members read 0 or false. The data-contract serializer works only from the
 * DataMember attributes on the properties, and the public derived class supplies the contract name
 * while these members are written ahead of any a derived contract adds.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;


    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
    public class BusinessEventUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// These backing fields are private, one per property, so only the matching setters write
        /// them, including when the serializer assigns values through the properties.
        /// </summary>
        private string _sourceIdentifier;
        private string _sourceClassName;
        private string _sourceTranslatorKey;
        private string _label;
        private string _labelTranslatorKey;
        private TranslatorKeyValueCUDListDataContract _labelTranslatorKeyValues;
        private string _attachedMessage;
        private string _eventTypeName;
        private string _eventTypeNameTranslatorKey;
        private string _extraInfo;
        private BusinessEventStateDataContract _state;
        private Nullable<System.DateTime> _estimatedDate;
        private Nullable<System.DateTime> _effectiveDate;
        private string _authorLoginName;
        private string _authorDisplayName;
        private string _authorCompanyCode;
        private string _authorCompanyDisplayName;
        private BusinessEventCUDListDataContract _childEvents;
        private bool _isMainEvent;
        private Nullable<bool> _hideFromWall;
        private long _id;
        private string _uniqueIdentifier;
        private Nullable<long> _businessEventBoxEventsId;
        private int _versionNumber;

        /// <summary>
        /// Holds elements that the serializer read but did not recognise, so they can be written
        /// back out. The NonSerialized attribute keeps this field out of the runtime serialization
        /// that the Serializable attribute enables.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired=true makes data-contract deserialization throw a SerializationException when
        /// the element is missing. The setter still accepts null or empty strings from code, so the
        /// requirement applies only on the wire.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string SourceIdentifier {
            get {
                return _sourceIdentifier;
            }
            set {
                _sourceIdentifier = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string SourceClassName {
            get {
                return _sourceClassName;
            }
            set {
                _sourceClassName = value;
            }
        }

        /// <summary>
        /// An optional member simply leaves its field null when the element is absent. Renaming any
        /// property changes the element name the serializer expects, which breaks senders that
        /// still use the old name.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string SourceTranslatorKey {
            get {
                return _sourceTranslatorKey;
            }
            set {
                _sourceTranslatorKey = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Label {
            get {
                return _label;
            }
            set {
                _label = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string LabelTranslatorKey {
            get {
                return _labelTranslatorKey;
            }
            set {
                _labelTranslatorKey = value;
            }
        }

        /// <summary>
        /// Optional list. A missing element leaves this null rather than an empty list, so readers
        /// must check for null before iterating.
        /// </summary>
        [DataMember(IsRequired=false)]
        public TranslatorKeyValueCUDListDataContract LabelTranslatorKeyValues {
            get {
                return _labelTranslatorKeyValues;
            }
            set {
                _labelTranslatorKeyValues = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string AttachedMessage {
            get {
                return _attachedMessage;
            }
            set {
                _attachedMessage = value;
            }
        }

        /// <summary>
        /// Required like the source values. Senders must include the element even when the
        /// translator key next to it is omitted.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string EventTypeName {
            get {
                return _eventTypeName;
            }
            set {
                _eventTypeName = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string EventTypeNameTranslatorKey {
            get {
                return _eventTypeNameTranslatorKey;
            }
            set {
                _eventTypeNameTranslatorKey = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string ExtraInfo {
            get {
                return _extraInfo;
            }
            set {
                _extraInfo = value;
            }
        }

        /// <summary>
        /// Required although it is a contract object. The element must be present on the wire, but
        /// the property itself never checks for null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public BusinessEventStateDataContract State {
            get {
                return _state;
            }
            set {
                _state = value;
            }
        }

        /// <summary>
        /// For both nullable dates, an omitted element and an explicit null read back the same way,
        /// as no value, so a reader cannot tell them apart.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Nullable<System.DateTime> EstimatedDate {
            get {
                return _estimatedDate;
            }
            set {
                _estimatedDate = value;
            }
        }

        [DataMember(IsRequired=false)]
        public Nullable<System.DateTime> EffectiveDate {
            get {
                return _effectiveDate;
            }
            set {
                _effectiveDate = value;
            }
        }

        /// <summary>
        /// The four author strings are independent optional members. Nothing here requires them to
        /// be set together or keeps them consistent with one another.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string AuthorLoginName {
            get {
                return _authorLoginName;
            }
            set {
                _authorLoginName = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string AuthorDisplayName {
            get {
                return _authorDisplayName;
            }
            set {
                _authorDisplayName = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string AuthorCompanyCode {
            get {
                return _authorCompanyCode;
            }
            set {
                _authorCompanyCode = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string AuthorCompanyDisplayName {
            get {
                return _authorCompanyDisplayName;
            }
            set {
                _authorCompanyDisplayName = value;
            }
        }

        /// <summary>
        /// Child events use their own CUD list contract, so an update can carry nested events.
        /// Nothing in this class limits how deep that nesting goes.
        /// </summary>
        [DataMember(IsRequired=false)]
        public BusinessEventCUDListDataContract ChildEvents {
            get {
                return _childEvents;
            }
            set {
                _childEvents = value;
            }
        }

        /// <summary>
        /// Required bool. A message that omits it fails to deserialize instead of defaulting to
        /// false, although an instance built in code starts as false.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool IsMainEvent {
            get {
                return _isMainEvent;
            }
            set {
                _isMainEvent = value;
            }
        }

        /// <summary>
        /// Three states: null means no value was sent, which is distinct from an explicit false.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Nullable<bool> HideFromWall {
            get {
                return _hideFromWall;
            }
            set {
                _hideFromWall = value;
            }
        }

        /// <summary>
        /// Required long. A new instance reads 0 until set, and this class rejects neither 0 nor
        /// negative values.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Required alongside Id. The two identity values are carried side by side, and nothing
        /// here checks that they agree.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return _uniqueIdentifier;
            }
            set {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Optional. Null means the element was absent, which differs from a value of 0.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Nullable<long> BusinessEventBoxEventsId {
            get {
                return _businessEventBoxEventsId;
            }
            set {
                _businessEventBoxEventsId = value;
            }
        }

        /// <summary>
        /// Required int that is carried exactly as given. This class never increments or compares
        /// it.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int VersionNumber {
            get {
                return _versionNumber;
            }
            set {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. It has no DataMember attribute, so it is not a
        /// contract member itself; instead, the serializer fills it with unknown elements on read
        /// and writes them back on output.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
