// Stand-in for the product's own code: the response message CUDSkinContactsResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contacts of skins created and changed, as stored.</summary>
    [MessageContract]
    public class CUDSkinContactsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SkinContactsCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinContactsUpdateDataContract> UpdatedEntities { get; set; }
    }
}
