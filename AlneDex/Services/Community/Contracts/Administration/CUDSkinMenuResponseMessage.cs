// Stand-in for the product's own code: the response message CUDSkinMenuResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skin menu options created and changed, as stored.</summary>
    [MessageContract]
    public class CUDSkinMenuResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SkinMenuCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinMenuUpdateDataContract> UpdatedEntities { get; set; }
    }
}
