namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Taxonomy;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using Fenlalio.ReferenceData.Services.Contracts.Common;


    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage : DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// <para xml:lang="en">Used for serialization</para>
        /// </summary>
        protected DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage() { }
        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage class.</para>
        /// </summary>
        /// <param name="reqCaller"><para xml:lang="en">The request user context and language.</para></param>
        public DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        /// <summary>
        /// <para xml:lang="en">Initializes a new instance of the AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage class.</para>
        /// </summary>
        /// <param name="reqInfo"><para xml:lang="en">Contains the execution context parameters.</para></param>
        public DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
        #endregion // Constructors
    }
}
