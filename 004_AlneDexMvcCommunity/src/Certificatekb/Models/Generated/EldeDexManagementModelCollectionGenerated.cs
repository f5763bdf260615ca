/*
 * Generated base for the management model collection type. It derives from NodeBase typed to the
 * management model and has only a protected empty constructor, so only subclasses can construct it
 * and all behaviour comes from NodeBase.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	[Serializable]
	public abstract class EldeDexManagementModelCollectionGenerated : NodeBase<EldeDexManagementModel>
	{
		protected EldeDexManagementModelCollectionGenerated()
		{
		}
	}
}
