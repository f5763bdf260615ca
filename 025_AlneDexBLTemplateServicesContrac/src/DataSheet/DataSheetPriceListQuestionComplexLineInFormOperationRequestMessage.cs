using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// A Data Sheet Price List Question Complex Line In Form operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage : DataSheetPriceListQuestionComplexLineInFormOperationRequestMessageGenerated
    {
        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors
    }
}
