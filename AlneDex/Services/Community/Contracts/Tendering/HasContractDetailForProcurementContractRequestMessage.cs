// Stand-in for the product's own contracts (no part ships them): the community tendering service, asked by the opportunity detail (part 004) whether a procurement contract has a detail; the service host answers it empty (no detail).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether the procurement contract of the query parameters has a contract detail.</summary>
    [MessageContract()]
    public class HasContractDetailForProcurementContractRequestMessage : RequestMessageDataContract
    {
        /// <summary>Needed by deserialization.</summary>
        protected HasContractDetailForProcurementContractRequestMessage() : base()
        {
        }

        public HasContractDetailForProcurementContractRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember()]
        public HasContractDetailForProcurementContractQueryParametersDataContract QueryParameters { get; set; }
    }
}
