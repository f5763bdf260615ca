/*
 * Query-parameters data contract that adds no members of its own. It only gives the base type a
 * fixed contract name and namespace and marks it Serializable.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "GetEventsBySourceIdentifierQueryParameters", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
    public class GetEventsBySourceIdentifierQueryParametersDataContract : GetEventsBySourceIdentifierQueryParametersDataContractGenerated
    {
    }
}
