namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Taxonomy;
    using AlneDex.BLTemplate.Services.Taxonomy;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated : DataSheetPriceListQuestionComplexLineInLineOperationRequestMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Null leaves the choice of subline type to the service. The request does not fix a
        /// default.
        /// </summary>
        private ItemLineTypeDataContract? _newItemLineType;
        /// <summary>
        /// Nullable count. Null, 0 or negative values are not rejected by the contract itself. For
        /// example, a value of 3 asks for three lines, which come back in NewLines.
        /// </summary>
        private int? _numberOfNewLines;
        /// <summary>
        /// Selects the placement of the new lines. The Below, AtLast and Alternative request
        /// subclasses add no fields, so the placement comes from the type and this value.
        /// </summary>
        private DataSheetAddOptionsDataContract? _addLineMode;
        /// <summary>
        /// This slot belongs to this level only. The base request keeps a separate one.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Type of the new subline to add</para>
        /// </summary>
        [MessageBodyMember]
        public ItemLineTypeDataContract? NewItemLineType
        {
            get { return _newItemLineType; }
            set { _newItemLineType = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Defines how many lines shall be added.</para>
        /// </summary>
        [MessageBodyMember]
        public int? NumberOfNewLines
        {
            // A count greater than 1 only makes sense for inline operations, whose responses
            // return a list.
            get { return _numberOfNewLines; }
            set { _numberOfNewLines = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Describes adding mode of new item line</para>
        /// </summary>
        [MessageBodyMember]
        public DataSheetAddOptionsDataContract? AddLineMode
        {
            get { return _addLineMode; }
            set { _addLineMode = value; }
        }
        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

        /// <summary>
        /// Hides the inherited member. Choose the reference type deliberately when round-tripping
        /// unknown data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // Public IExtensibleDataObject implementation
        #region Constructors

        /// <summary>
        /// <para xml:lang="en">Used for Serialization</para>
        /// </summary>
        protected DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated(){}        

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionAddLineInLineOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion // Constructors
    }
}
