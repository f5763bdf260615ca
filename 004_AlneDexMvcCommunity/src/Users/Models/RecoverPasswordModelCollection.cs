/*
 * Concrete collection of password recovery models with no members beyond those of its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces;


namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class RecoverPasswordModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.RecoverPasswordModelCollectionGenerated
	{
	}		
}
