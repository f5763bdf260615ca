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
    public class DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated : DataSheetPriceListQuestionAddLineInLineOperationRequestMessage, IExtensibleDataObject
    {
        #region Private members
        #region Public IExtensibleDataObject implementation
        /// <summary>
        /// The "Below" variant adds no data of its own. Only this extension slot differs from the
        /// inherited add-line request.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Hides the inherited ExtensionData. Unknown fields set through a base class reference are
        /// stored elsewhere.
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
        protected DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated(){}        

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion // Constructors
    }
}
