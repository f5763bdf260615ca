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
    public class DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated : DataSheetPriceListQuestionBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Private members
        
        /// <summary>
        /// Nullable, so an absent value stays null rather than becoming 0. The documentation limits
        /// its use to defining a Consortium, so other operations may leave it empty.
        /// </summary>
        private long? _priceListLineId;
        /// <summary>
        /// Each request level keeps its own extension data slot, so unknown fields do not cross
        /// between levels.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        #region Public Serializable Properties
        

        /// <summary>
        /// <para xml:lang="en">Used only for define Consortium</para>
        /// </summary>
        [MessageBodyMember]
        public long? PriceListLineId
        {
            // Returns null when the client did not send a line identifier.
            get { return _priceListLineId; }
            set { _priceListLineId = value; }
        }
        #endregion //Public Serializable Properties
        #region Public IExtensibleDataObject implementation

        /// <summary>
        /// Hides the inherited ExtensionData. The value seen depends on the reference type used to
        /// access it.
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
        protected DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated(){}        

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionComplexLineInLineOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion // Constructors
    }
}
