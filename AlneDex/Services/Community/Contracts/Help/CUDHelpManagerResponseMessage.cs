// Stand-in for the product's own code: the response message CUDHelpManagerResponseMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The help entries created and changed, as stored.</summary>
    [MessageContract]
    public class CUDHelpManagerResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HelpManagerCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<HelpManagerUpdateDataContract> UpdatedEntities { get; set; }
    }
}
