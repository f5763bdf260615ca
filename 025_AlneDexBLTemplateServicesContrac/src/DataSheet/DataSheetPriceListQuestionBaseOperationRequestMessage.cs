using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Community.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// A Data Sheet Price List Question base operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionBaseOperationRequestMessage : DataSheetPriceListQuestionBaseOperationRequestMessageGenerated
    {
        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetPriceListQuestionBaseOperationRequestMessage()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetPriceListQuestionBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetPriceListQuestionBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors
    }
}
