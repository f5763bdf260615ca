// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The get acquisitions and needs supplier by app id order param data contract values (the screens name none of them).</summary>
    [DataContract]
    public enum GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract
    {
    }
}
