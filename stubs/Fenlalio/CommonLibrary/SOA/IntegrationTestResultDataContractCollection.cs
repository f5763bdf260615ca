// Stand-in for the maker's framework: the result of a service's integration check.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>One line per service checked, in the order they were checked.</summary>
    [Serializable]
    [CollectionDataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA", ItemName = "IntegrationTestResultDataContract")]
    public class IntegrationTestResultDataContractCollection : List<IntegrationTestResultDataContract>
    {
    }
}
