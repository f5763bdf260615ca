// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.APPQuarterEnumDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app quarter enum data contract values (the screens name none of them).</summary>
    [DataContract]
    public enum APPQuarterEnumDataContract
    {
    }
}
