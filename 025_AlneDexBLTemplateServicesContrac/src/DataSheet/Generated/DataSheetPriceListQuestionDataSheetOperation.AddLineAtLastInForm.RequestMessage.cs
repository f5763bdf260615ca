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
    public class DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated : DataSheetPriceListQuestionAddLineInFormOperationRequestMessage, IExtensibleDataObject
    {
        #region Private members
        #region Public IExtensibleDataObject implementation
        /// <summary>
        /// The AtLast variant adds no data. The line is appended according to the operation type.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Hides the inherited member. Access it through this type to use this level's slot.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // Public IExtensibleDataObject implementation
        #endregion
        #region Public Serializable Properties
        #endregion //Public Serializable Properties
        #region Constructors

        /// <summary>
        /// <para xml:lang="en">Used for Serialization</para>
        /// </summary>
        protected DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated(){}        

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion // Constructors
    }
}
