// Stand-in for the product's own contracts (no part ships them): the request for the user of a code (part 024's supplier
// opportunity dossier workspace looks up the users its search is filtered on).
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserRefByCodeRequestMessage : RequestMessageDataContract
    {
        protected GetUserRefByCodeRequestMessage()
        {
        }

        public GetUserRefByCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
