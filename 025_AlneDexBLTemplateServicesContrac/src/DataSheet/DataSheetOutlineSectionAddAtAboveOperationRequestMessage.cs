using AlneDex.Services.Community.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// A Data Sheet Outline Section Add At Above operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtAboveOperationRequestMessage : DataSheetOutlineSectionAddAtAboveOperationRequestMessageGenerated
    {
        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineSectionAddAtAboveOperationRequestMessage()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineSectionAddAtAboveOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineSectionAddAtAboveOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors
    }
}
