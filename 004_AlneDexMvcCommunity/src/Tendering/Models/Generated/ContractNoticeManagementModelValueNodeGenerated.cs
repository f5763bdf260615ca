/*
 * Wraps a single ContractNoticeManagementModel as a value node by closing MVCModelValueNodeBase
 * over that model type. Both the abstract base and the concrete class offer an empty constructor
 * and one taking an initial model, and each passes its argument straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

[Serializable]
public abstract class ContractNoticeManagementModelValueNodeGenerated: MVCModelValueNodeBase<ContractNoticeManagementModel>
{
	public ContractNoticeManagementModelValueNodeGenerated()
	:base()
	{
	}

	/// <summary>
	/// Hands the given model to the base constructor unchanged; whatever the base does with a null
	/// model applies here too.
	/// </summary>
	public ContractNoticeManagementModelValueNodeGenerated(ContractNoticeManagementModel value)
	:base(value)
	{
	}
}// END class ContractNoticeManagementModelValueNodeGenerated
} // end namespace

namespace AlneDex.Mvc.Community.Tendering.Models
{
[Serializable]
public class ContractNoticeManagementModelValueNode:Generated.ContractNoticeManagementModelValueNodeGenerated
{
	public ContractNoticeManagementModelValueNode()
	:base()
	{
	}

	public ContractNoticeManagementModelValueNode(ContractNoticeManagementModel value)
	:base(value)
	{
	}
}
} // end namespace
