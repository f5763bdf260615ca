/*
 * Declares the abstract serializable base for a value node that wraps one AccessRecoveryModel.
 * Both constructors only chain to MVCModelValueNodeBase: the parameterless one for an empty node,
 * and the other passing the model straight to the base.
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
	public abstract class AccessRecoveryModelValueNodeGenerated : MVCModelValueNodeBase<AccessRecoveryModel>
	{
		#region Constructors

		public AccessRecoveryModelValueNodeGenerated()
		{
			
		}
		
		public AccessRecoveryModelValueNodeGenerated(AccessRecoveryModel value) : base(value)
		{
			
		}
		#endregion
		
	}
}
