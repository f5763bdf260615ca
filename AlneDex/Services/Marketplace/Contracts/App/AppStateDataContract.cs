// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The app state on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AppStateDataContract
    {
    }
}
