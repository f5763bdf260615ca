// Stand-in for the product's own code: the query parameters of the FenlalioTrustByCompanyCodes operation of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The codes of the companies whose trust seal is asked for.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioTrustByCompanyCodesQueryParametersDataContract
    {
        [DataMember]
        public StringListDataRecord Codes { get; set; }
    }
}
