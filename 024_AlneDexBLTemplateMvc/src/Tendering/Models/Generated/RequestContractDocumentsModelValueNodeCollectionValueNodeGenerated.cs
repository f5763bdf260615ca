/*
 * Abstract generated base for a value node that holds a collection of
 * RequestContractDocumentsModelValueNode entries; it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestContractDocumentsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<RequestContractDocumentsModelValueNode,RequestContractDocumentsModel>
{}
}
