// Stand-in for the product's own code: the request message CUDHelpManagerRequestMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes help entries.</summary>
    [MessageContract]
    public class CUDHelpManagerRequestMessage : RequestMessageDataContract
    {
        public CUDHelpManagerRequestMessage()
        {
        }

        public CUDHelpManagerRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<HelpManagerCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<HelpManagerUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
