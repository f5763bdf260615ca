// Stand-in for the maker's framework: the data contract ErrorsImportDataContract, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class ErrorsImportDataContract
    {
        // The line (or field) of the imported file in error, and what is wrong with it.
        [DataMember]
        public string IdError { get; set; }

        [DataMember]
        public string ErrorValue { get; set; }
    }
}
