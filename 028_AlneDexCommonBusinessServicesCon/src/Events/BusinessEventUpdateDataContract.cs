/*
 * Gives the generated business-event update contract the wire name BusinessEventUpdate, keeping
 * every data member inherited from the generated base unchanged.
 */
using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "BusinessEventUpdate", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
    public class BusinessEventUpdateDataContract : Generated.BusinessEventUpdateDataContractGenerated
    {
    }
}
