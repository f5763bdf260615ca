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
    public class DataSheetPriceListQuestionAddLineInFormOperationResponseMessageGenerated : DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Form operations return exactly one new line. The inline responses use the NewLines list
        /// instead.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _newLine;
        /// <summary>
        /// Returned so the client can redraw the parent after a child is added. Null when there is
        /// no parent to update.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _parentLineUpdate;
        /// <summary>
        /// Echoes the value from the request so the client can match this response to the line it
        /// asked about.
        /// </summary>
        private string _referenceIdentifier;
        /// <summary>
        /// Echoes the parent reference from the request. It is paired with ParentLineUpdate on the
        /// client.
        /// </summary>
        private string _referenceParentIdentifier;
                /// <summary>
                /// Separate from the base class field. Extension data stored through a base class
                /// reference is not visible here.
                /// </summary>
                [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Identifies the new PriceListLine</para>
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract NewLine
        {
            get { return _newLine; }
            set { _newLine = value; }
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
        public string ReferenceIdentifier
        {
            get { return _referenceIdentifier; }
            set { _referenceIdentifier = value; }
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
        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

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
