/*
 * An abstract, serializable collection node whose items are HelpManagerManagementModelValueNode
 * objects, each tied to a HelpManagerManagementModel. The generic base class supplies all
 * collection behaviour, and the concrete HelpManagerManagementModelValueNodeCollectionValueNode
 * derives from it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes;

using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// Represents the ValueNode collection class for HelpManagerManagementModelValueNode objects.
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HelpManagerManagementModelValueNode, HelpManagerManagementModel>
	{
		#region Constructors
		/// <summary>
		/// The constructor is protected, so instances can only be created through a derived class
		/// such as the concrete collection value node.
		/// </summary>
		protected HelpManagerManagementModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion Constructors
	}
}
