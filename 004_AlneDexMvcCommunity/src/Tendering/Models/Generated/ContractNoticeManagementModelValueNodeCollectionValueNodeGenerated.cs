/*
 * Declares the collection node type for values of ContractNoticeManagementModel: an abstract base
 * closes MVCModelValueNodeCollectionBase over the single-value node type and the model type, and
 * an empty concrete class makes it instantiable and serializable.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

[Serializable]
public abstract class ContractNoticeManagementModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<ContractNoticeManagementModelValueNode, ContractNoticeManagementModel>
{

protected ContractNoticeManagementModelValueNodeCollectionValueNodeGenerated()
:base()
{
}
}// END class ContractNoticeManagementModelValueNodeCollectionValueNodeGenerated
} // end namespace

namespace AlneDex.Mvc.Community.Tendering.Models
{

/// <summary>
/// Adds nothing; it exists so the collection can be created and named by a concrete type.
/// </summary>
[Serializable]
public class ContractNoticeManagementModelValueNodeCollectionValueNode:Generated.ContractNoticeManagementModelValueNodeCollectionValueNodeGenerated
{
}
} // end namespace
