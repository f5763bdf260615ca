// Stand-in for the product's own code: the response message CUDSkinFooterResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skin footer options created and changed, as stored.</summary>
    [MessageContract]
    public class CUDSkinFooterResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SkinFooterCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinFooterUpdateDataContract> UpdatedEntities { get; set; }
    }
}
