/*
 * Defines the WCF message contract for the response that initializes the industrial classification
 * tree view model. Its members carry display texts, selection settings and lists of selected
 * codes. Each property is a body member backed by a plain field with no checks, so nulls and empty
 * lists pass through as set.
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
    public class InitIndustrialClassificationTreeViewModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _industrialClassificationRefDataCodeListToDisplay;

        private string _industrialClassificationNameToDisplay;

        /// <summary>
        /// A list contract rather than a raw list; it stays null unless the service sets it.
        /// </summary>
        private CustomListDataContract<string> _selectedIndustrialClassifications;

        private string _extraCallBackArgument;

        /// <summary>
        /// Carried as text, not as a boolean; this class never parses it, so any string value goes
        /// over the wire unchanged.
        /// </summary>
        private string _hasMultiSelection;

        /// <summary>
        /// Nullable so a response can leave it unset: null, true and false are three distinct
        /// values on the wire.
        /// </summary>
        private bool? _childrenAutoSelection;

        /// <summary>
        /// SelectedCodes is a single string, while PreviouslySelectedCodesList holds codes as
        /// separate list items; nothing here keeps the two in step.
        /// </summary>
        private string _selectedCodes;

        private CustomListDataContract<string> _previouslySelectedCodesList;

        [MessageBodyMember]
        public string IndustrialClassificationRefDataCodeListToDisplay
        {
            get { return this._industrialClassificationRefDataCodeListToDisplay; }
            set { this._industrialClassificationRefDataCodeListToDisplay = value; }
        }

        [MessageBodyMember]
        public string IndustrialClassificationNameToDisplay
        {
            get { return this._industrialClassificationNameToDisplay; }
            set { this._industrialClassificationNameToDisplay = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedIndustrialClassifications
        {
            get { return this._selectedIndustrialClassifications; }
            set { this._selectedIndustrialClassifications = value; }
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
        public string SelectedCodes
        {
            get { return _selectedCodes; }
            set { _selectedCodes = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<string> PreviouslySelectedCodesList
        {
            get { return _previouslySelectedCodesList; }
            set { _previouslySelectedCodesList = value; }
        }

        /// <summary>
        /// Implements IExtensibleDataObject; unrecognized serialized members land here so they can
        /// be written back out.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
