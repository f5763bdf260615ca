/*
 * Abstract base for a collection of password recovery models. It adds no members of its own and
 * takes all node behaviour from NodeBase typed to RecoverPasswordModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class RecoverPasswordModelCollectionGenerated : NodeBase<RecoverPasswordModel>
	{
	}		
}
