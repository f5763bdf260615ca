/*
 * Defines the WCF message contract for the response that initializes the location tree view model.
 * Every property is a body member over a plain field with no validation, so the service's values,
 * including nulls, reach the caller unchanged. Compared with the industrial classification
 * response, it adds a selection level, a parent-level flag and a root code, and it has no list of
 * previously selected codes.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Model von dem Response
    /// </summary>
    [MessageContract]
    public class InitLocationTreeViewModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _locationNameToDisplay;

        private string _locationRefDataCodeListToDisplay;

        /// <summary>
        /// Left null unless the service assigns a list.
        /// </summary>
        private CustomListDataContract<string> _selectedLocations;

        private string _extraCallBackArgument;

        /// <summary>
        /// Text rather than boolean; no parsing happens in this class.
        /// </summary>
        private string _hasMultiSelection;

        private bool? _childrenAutoSelection;

        /// <summary>
        /// Nullable int: null means no level was sent, which is distinct from level 0.
        /// </summary>
        private int? _selectionLevel;

        /// <summary>
        /// Null, true and false are all distinct; readers must handle null explicitly rather than
        /// treat it as false.
        /// </summary>
        private bool? _canSelectParentLevels;

        /// <summary>
        /// Plain string with no format check; null or empty passes through.
        /// </summary>
        private string _rootCode;

        [MessageBodyMember]
        public string LocationNameToDisplay
        {
            get { return this._locationNameToDisplay; }
            set { this._locationNameToDisplay = value; }
        }

        [MessageBodyMember]
        public string LocationRefDataCodeListToDisplay
        {
            get { return this._locationRefDataCodeListToDisplay; }
            set { this._locationRefDataCodeListToDisplay = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedLocations
        {
            get { return this._selectedLocations; }
            set { this._selectedLocations = value; }
        }

        [MessageBodyMember]
        public string ExtraCallBackArgument
        {
            get { return _extraCallBackArgument; }
            set { _extraCallBackArgument = value; }
        }

        [MessageBodyMember]
        public string HasMultiSelection
        {
            get { return _hasMultiSelection; }
            set { _hasMultiSelection = value; }
        }

        [MessageBodyMember]
        public bool? ChildrenAutoSelection
        {
            get { return _childrenAutoSelection; }
            set { _childrenAutoSelection = value; }
        }

        [MessageBodyMember]
        public int? SelectionLevel
        {
            get { return _selectionLevel; }
            set { _selectionLevel = value; }
        }

        [MessageBodyMember]
        public bool? CanSelectParentLevels
        {
            get { return _canSelectParentLevels; }
            set { _canSelectParentLevels = value; }
        }

        [MessageBodyMember]
        public string RootCode
        {
            get { return _rootCode; }
            set { _rootCode = value; }
        }

        /// <summary>
        /// Unrecognized serialized members are held here under the IExtensibleDataObject contract.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
