// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The fenlalio connect company settings on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioConnectCompanySettingsDataContract
    {
    }
}
