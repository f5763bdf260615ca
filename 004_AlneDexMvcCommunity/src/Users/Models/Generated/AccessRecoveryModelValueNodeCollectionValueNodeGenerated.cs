/*
 * Declares the abstract serializable base for a collection node whose items are
 * AccessRecoveryModelValueNode wrappers around AccessRecoveryModel. Every member comes from
 * MVCModelValueNodeCollectionBase, and AccessRecoveryModelValueNodeCollectionValueNode derives
 * from this class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class AccessRecoveryModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AccessRecoveryModelValueNode,
		 AccessRecoveryModel>
	{
	}
}
