// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.APPSemesterEnumDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app semester enum data contract values (the screens name none of them).</summary>
    [DataContract]
    public enum APPSemesterEnumDataContract
    {
    }
}
