// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A file configuration to update (CUDFileBaseConfigurations): the configuration's fields.</summary>
    [Serializable]
    [DataContract]
    public class FileBaseConfigurationsUpdateDataContract : FileBaseConfigurationsDataContract
    {
    }
}
