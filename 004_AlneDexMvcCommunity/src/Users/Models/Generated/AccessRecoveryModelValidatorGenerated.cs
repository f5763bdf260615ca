/*
 * Declares the abstract validator base for AccessRecoveryModel nodes, which reaches the model
 * through AccessRecoveryModelValidator in the model's constructor. Its OnValidate checks no field
 * and returns true for every node, even one whose children are all empty.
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
	public abstract class AccessRecoveryModelValidatorGenerated : NodeValidator<AccessRecoveryModel>
	{

		/// <summary>
		/// The node is never read. To add checks, a subclass overrides this method and returns
		/// false when a rule fails.
		/// </summary>
		protected override bool OnValidate(AccessRecoveryModel node)
		{
			bool toReturn = true;
			
			return toReturn;
		}
	}
}
