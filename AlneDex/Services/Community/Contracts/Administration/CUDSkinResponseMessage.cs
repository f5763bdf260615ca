// Stand-in for the product's own code: the response message CUDSkinResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skins created and changed, as stored.</summary>
    [MessageContract]
    public class CUDSkinResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SkinCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinUpdateDataContract> UpdatedEntities { get; set; }
    }
}
