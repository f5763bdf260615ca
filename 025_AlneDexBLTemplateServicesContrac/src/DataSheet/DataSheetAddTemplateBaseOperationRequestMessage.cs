using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// Request message class for the DataSheetAddTemplateBaseOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetAddTemplateBaseOperationRequestMessage : DataSheetAddTemplateBaseOperationRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetAddTemplateBaseOperationRequestMessage class.
        /// </summary>
        protected DataSheetAddTemplateBaseOperationRequestMessage()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetAddTemplateBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetAddTemplateBaseOperationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetAddTemplateBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetAddTemplateBaseOperationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

    }
}
