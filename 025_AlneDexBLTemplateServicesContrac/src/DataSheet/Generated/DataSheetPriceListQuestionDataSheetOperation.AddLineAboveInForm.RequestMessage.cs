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
    public class DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated : DataSheetPriceListQuestionAddLineInFormOperationRequestMessage, IExtensibleDataObject
    {
        #region Private members
        #region Public IExtensibleDataObject implementation
        /// <summary>
        /// The Above variant adds no data. Placement comes from the message type and the inherited
        /// request fields.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Hides the inherited member. Extension data set through a base class reference is kept
        /// separately.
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
        protected DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated(){}        

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion // Constructors
    }
}
