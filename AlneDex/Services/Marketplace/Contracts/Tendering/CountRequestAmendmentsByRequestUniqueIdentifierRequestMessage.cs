// Stand-in for the product's own code: the request message CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Counts the amendments of a procedure request.</summary>
    [MessageContract]
    public class CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage()
        {
        }

        public CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CountRequestAmendmentsByRequestUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
