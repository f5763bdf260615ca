/*
 * Declares the typed collection node for contract notice management models: an abstract base
 * closes NodeBase over ContractNoticeManagementModel, and an empty concrete class gives that
 * collection a usable, serializable type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

[Serializable]
public abstract class ContractNoticeManagementModelCollectionGenerated: NodeBase<ContractNoticeManagementModel>
{

protected ContractNoticeManagementModelCollectionGenerated()
:base()
{
}
}// END class ContractNoticeManagementModelCollectionGenerated
} // end namespace

namespace AlneDex.Mvc.Community.Tendering.Models
{

[Serializable]
public class ContractNoticeManagementModelCollection:Generated.ContractNoticeManagementModelCollectionGenerated
{
}
} // end namespace
