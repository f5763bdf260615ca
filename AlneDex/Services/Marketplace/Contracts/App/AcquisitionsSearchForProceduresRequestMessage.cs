// Stand-in for the product's own contracts (no part ships them): the marketplace App service's request message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchForProceduresRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionsSearchForProceduresRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected AcquisitionsSearchForProceduresRequestMessage() : base()
        {
        }

        public AcquisitionsSearchForProceduresRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsSearchForProceduresQueryParametersDataContract QueryParameters { get; set; }
    }
}
