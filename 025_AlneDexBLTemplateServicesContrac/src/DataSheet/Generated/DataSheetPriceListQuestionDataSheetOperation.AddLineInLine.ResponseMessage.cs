namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    
    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddLineInLineOperationResponseMessageGenerated : DataSheetPriceListQuestionComplexLineInLineOperationResponseMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Holds every line added by the request, for example three entries when NumberOfNewLines
        /// was 3. Null or empty means nothing was added.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> _newLines;
        /// <summary>
        /// The parent line after the child insert. The client replaces its cached parent row with
        /// this value.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _parentLineUpdate;
        /// <summary>
        /// Echoes the request's parent reference so the client can place the returned lines.
        /// </summary>
        private string _referenceParentIdentifier;
        /// <summary>
        /// Echoes the request's line reference. Keep it together with ReferenceParentIdentifier
        /// when correlating the response.
        /// </summary>
        private string _referenceIdentifier;
                /// <summary>
                /// Separate from the base response's slot. Unknown data is not shared across
                /// levels.
                /// </summary>
                [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Identifies the new PriceListLine(s)</para>
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> NewLines
        {
            get { return _newLines; }
            set { _newLines = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Identifies the PriceListLine whose child was added</para>
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract ParentLineUpdate
        {
            get { return _parentLineUpdate; }
            set { _parentLineUpdate = value; }
        }

        /// <summary>
        /// <para xml:lang="en">See request message documentation for details on use of this attribute.</para>
        /// </summary>
        [MessageBodyMember]
        public string ReferenceParentIdentifier
        {
            get { return _referenceParentIdentifier; }
            set { _referenceParentIdentifier = value; }
        }

        /// <summary>
        /// <para xml:lang="en">See request message documentation for details on use of this attribute.</para>
        /// </summary>
        [MessageBodyMember]
        public string ReferenceIdentifier
        {
            get { return _referenceIdentifier; }
            set { _referenceIdentifier = value; }
        }
        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

        /// <summary>
        /// Hides the inherited ExtensionData. Read and write it through this type for this level's
        /// data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // Public IExtensibleDataObject implementation
        #region Constructors

        #endregion // Constructors
    }
}
