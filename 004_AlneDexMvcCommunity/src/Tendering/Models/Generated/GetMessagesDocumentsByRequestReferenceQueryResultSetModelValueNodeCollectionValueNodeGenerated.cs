/*
 * Abstract collection node that ties the row's value-node type to the row model type through
 * MVCModelValueNodeCollectionBase. It declares only a protected constructor, so instances come
 * through a subclass such as the public one in the Models namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// SerializableAttribute is not inherited, so each subclass carries its own.
	/// </summary>
	[System.Serializable]
	public abstract class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel>
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated Constructor
		/// </summary>
		protected GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
