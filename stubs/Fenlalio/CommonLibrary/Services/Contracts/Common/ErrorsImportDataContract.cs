// Stand-in for the maker's framework: the data contract ErrorsImportDataContract, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class ErrorsImportDataContract
    {
        // The id of the error, and what is wrong (the line or field of the imported file in error).
        [DataMember]
        public IdErrorDataContract? IdError { get; set; }

        [DataMember]
        public string ErrorValue { get; set; }
    }
}
