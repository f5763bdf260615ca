/*
 * Concrete password recovery model. Its fields, children, dirty tracking and validator wiring all
 * come from RecoverPasswordModelGenerated, and the constructor only forwards the optional start
 * action and perspective, either of which may be null.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class RecoverPasswordModel : AlneDex.Mvc.Community.Users.Models.Generated.RecoverPasswordModelGenerated
	{
		#region Constructors

		public RecoverPasswordModel(RecoverPasswordInitActionEnum? initAction, RecoverPasswordPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{ 
		}

		#endregion
	}
}
