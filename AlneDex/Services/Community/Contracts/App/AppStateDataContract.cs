// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.AppStateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app state data contract values (the screens name none of them).</summary>
    [DataContract]
    public enum AppStateDataContract
    {
    }
}
