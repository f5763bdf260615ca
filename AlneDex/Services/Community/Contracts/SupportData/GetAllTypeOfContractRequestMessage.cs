// Stand-in for the product's own code: the request message GetAllTypeOfContractRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the types of contract under a parent type (part 024's opportunity dossier creation lists a type's sub-types).</summary>
    [MessageContract]
    public class GetAllTypeOfContractRequestMessage : RequestMessageDataContract
    {
        public GetAllTypeOfContractRequestMessage()
        {
        }

        public GetAllTypeOfContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ParentCode { get; set; }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
