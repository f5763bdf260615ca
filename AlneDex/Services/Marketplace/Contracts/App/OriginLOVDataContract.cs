// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.App.OriginLOVDataContract,
// where a planned acquisition comes from (the procedure edit shows its selection box only for the ones from the marketplace).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum OriginLOVDataContract
    {
        [EnumMember]
        Marketplace
    }
}
