using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Editable side of the generated import request. Constructors are repeated because C# does not
    /// inherit them.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class ProcedureReplyImportPriceListRequestMessage : ProcedureReplyImportPriceListRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// This constructor is used by WCF client service and it should not be used otherwise.
        /// </summary>
        protected ProcedureReplyImportPriceListRequestMessage() { }



        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProcedureReplyImportPriceListRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
        /// We will, however, support this constructor just for complete object construction capabilities.
        /// </summary>
        /// <param name="reqInfo">Request meta object.</param>
        public ProcedureReplyImportPriceListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
