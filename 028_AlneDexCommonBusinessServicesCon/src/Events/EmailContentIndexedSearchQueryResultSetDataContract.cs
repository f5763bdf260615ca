namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    
    /// <summary>
    /// Result of the query parameter parser
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailContentIndexedSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentIndexedSearchQueryResultSetDataContract : EmailContentIndexedSearchQueryResultSetDataContractGenerated
    {
    }
}
