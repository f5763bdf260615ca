// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.APPPeriodEnumDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app period enum data contract values (the screens name none of them).</summary>
    [DataContract]
    public enum APPPeriodEnumDataContract
    {
    }
}
