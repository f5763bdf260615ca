// Stand-in for the maker's framework: what the global search looks for.
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Globalsearch")]
    public class GlobalSearchParametersDataContract
    {
        /// <summary>The words typed.</summary>
        [DataMember]
        public string Words { get; set; }
    }
}
