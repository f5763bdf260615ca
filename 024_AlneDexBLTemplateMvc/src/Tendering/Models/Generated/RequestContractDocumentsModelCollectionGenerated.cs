/*
 * Abstract generated collection base for contract-documents models, extending NodeBase with no
 * members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestContractDocumentsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestContractDocumentsModel>
{}
}
