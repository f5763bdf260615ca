// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The view model on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ViewModelDataContract
    {
    }
}
