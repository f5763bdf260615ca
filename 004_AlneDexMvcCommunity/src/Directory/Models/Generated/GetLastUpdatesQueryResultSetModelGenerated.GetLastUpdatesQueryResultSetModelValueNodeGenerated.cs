/*
 * Declares three abstract bases for the last-updates result row, and each only forwards its
 * constructors. The first is a value node that wraps one GetLastUpdatesQueryResultSetModel. The
 * second is a NodeBase collection of such models. The third is a collection node whose item type
 * is the GetLastUpdatesQueryResultSetModelValueNode wrapper paired with that model.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Models.Generated;

using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable()]
	public abstract class GetLastUpdatesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase< GetLastUpdatesQueryResultSetModel >
	{
		public GetLastUpdatesQueryResultSetModelValueNodeGenerated(): base()
		{
		}
		/// <summary>
		/// Hands the given model to MVCModelValueNodeBase unchanged; the parameterless form
		/// supplies no model at all.
		/// </summary>
		public GetLastUpdatesQueryResultSetModelValueNodeGenerated(GetLastUpdatesQueryResultSetModel value ) : base(value)
		{
		}
	}
	[Serializable()]
	public abstract class GetLastUpdatesQueryResultSetModelCollectionGenerated : NodeBase<GetLastUpdatesQueryResultSetModel>
	{
		protected GetLastUpdatesQueryResultSetModelCollectionGenerated():base()
		{
		}
	}
	
	
	/// <summary>
	/// Both generic arguments must stay in step: the concrete value-node type and the model type it
	/// wraps.
	/// </summary>
	[Serializable()]
	public abstract class GetLastUpdatesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetLastUpdatesQueryResultSetModelValueNode, AlneDex.Mvc.Community.Directory.Models.GetLastUpdatesQueryResultSetModel  >
	{
		protected GetLastUpdatesQueryResultSetModelValueNodeCollectionValueNodeGenerated():base()
		{
		}
	}
	
	

} // AlneDex.Mvc.Community.Directory.Models.Generated
