/*
 * Defines the WCF message contract for the response that initializes the resource search view
 * model. It carries two resource lists, single and multiple selected codes, and three nullable
 * paging numbers. Each is a body member over a plain field with no checks.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Response with the initial data for the search forms
    /// </summary>
    [MessageContract]
    public class InitResourceSearchViewModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Reached only through ExtensionData and left out of field-based serialization.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private CustomListDataContract<ResourceDataContract> _resources;

        /// <summary>
        /// A second list of the same contract type; nothing here relates its contents to Resources.
        /// </summary>
        private CustomListDataContract<ResourceDataContract> _allResources;

        private string _selectedResourceCode;

        /// <summary>
        /// Exists beside the single SelectedResourceCode; the two are set independently.
        /// </summary>
        private CustomListDataContract<string> _selectedResourceCodes;

        /// <summary>
        /// StartIndex, EndIndex and PageNumber are nullable: null means not sent, which is distinct
        /// from 0, and no check ties the three together.
        /// </summary>
        private int? _startIndex;

        private int? _endIndex;

        private int? _pageNumber;

        [MessageBodyMember]
        public CustomListDataContract<ResourceDataContract> Resources
        {
            get { return this._resources; }
            set { this._resources = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ResourceDataContract> AllResources
        {
            get { return this._allResources; }
            set { this._allResources = value; }
        }

        [MessageBodyMember]
        public string SelectedResourceCode
        {
            get { return _selectedResourceCode; }
            set { _selectedResourceCode = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedResourceCodes
        {
            get { return this._selectedResourceCodes; }
            set { this._selectedResourceCodes = value; }
        }

        [MessageBodyMember]
        public int? StartIndex
        {
            get { return this._startIndex; }
            set { this._startIndex = value; }
        }

        [MessageBodyMember]
        public int? EndIndex
        {
            get { return this._endIndex; }
            set { this._endIndex = value; }
        }

        [MessageBodyMember]
        public int? PageNumber
        {
            get { return this._pageNumber; }
            set { this._pageNumber = value; }
        }

        /// <summary>
        /// Keeps unrecognized serialized members under the IExtensibleDataObject contract.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
