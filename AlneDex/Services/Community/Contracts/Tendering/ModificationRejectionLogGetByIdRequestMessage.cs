// Stand-in for the product's own code: the request message ModificationRejectionLogGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The modification rejection log of an id.</summary>
    [MessageContract]
    public class ModificationRejectionLogGetByIdRequestMessage : RequestMessageDataContract
    {
        public ModificationRejectionLogGetByIdRequestMessage()
        {
        }

        public ModificationRejectionLogGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
