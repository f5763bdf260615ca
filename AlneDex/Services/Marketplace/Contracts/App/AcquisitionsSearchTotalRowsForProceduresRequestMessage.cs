// Stand-in for the product's own contracts (no part ships them): the marketplace App service's request message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsForProceduresRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionsSearchTotalRowsForProceduresRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected AcquisitionsSearchTotalRowsForProceduresRequestMessage() : base()
        {
        }

        public AcquisitionsSearchTotalRowsForProceduresRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract QueryParameters { get; set; }
    }
}
