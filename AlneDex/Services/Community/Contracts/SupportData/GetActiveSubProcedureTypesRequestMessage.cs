// Stand-in for the product's own code: the request message GetActiveSubProcedureTypesRequestMessage of the Community support data service, which no part ships
// (the operation its query parameters data contract names; the support data cache asks it for a company's list).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active sub procedure types of an owner (a company, a portal).</summary>
    [MessageContract]
    public class GetActiveSubProcedureTypesRequestMessage : RequestMessageDataContract
    {
        public GetActiveSubProcedureTypesRequestMessage()
        {
        }

        public GetActiveSubProcedureTypesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetActiveSubProcedureTypesQueryParametersDataContract QueryParameters { get; set; }
    }
}
