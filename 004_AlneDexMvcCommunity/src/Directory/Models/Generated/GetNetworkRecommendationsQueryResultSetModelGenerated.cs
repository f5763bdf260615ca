/*
 * Defines the abstract bases for a network-recommendation result row made of two string value
 * nodes, Code and Company. The model constructor creates both nodes and registers each as a child
 * with AddChildNode. It then attaches the concrete validator, and IsDirty reports a change when
 * the base or either node is dirty. The validator accepts every model. The last three bases only
 * forward constructors for a single-model value node and two collection forms.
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
	public abstract class GetNetworkRecommendationsQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Both fields are set once by the constructor and are read directly by IsDirty, bypassing
		/// the virtual getters.
		/// </summary>
		private StringValueNode _code;
		private StringValueNode _company;

		public virtual StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}
		public virtual StringValueNode Company
		{
			get { return _company; }
			protected set { _company = value; }
		}

		/// <summary>
		/// Because the backing fields must be non-null, a protected setter given null would make
		/// this throw NullReferenceException. The trailing false is neutral and only closes the
		/// chain. For example, if base and Code report false and Company reports true, the result
		/// is true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				_code.IsDirty ||
				_company.IsDirty ||
				false;
			}
		}

		public GetNetworkRecommendationsQueryResultSetModelGenerated() : base()
		{
			// These setters and getters are virtual, so an override in a derived class runs before
			// that class's own constructor body; each node must exist before AddChildNode receives
			// it.
			Code  = new StringValueNode();
			AddChildNode(Code );
			Company  = new StringValueNode();
			AddChildNode(Company );
			// Assigned after both children are registered, using the concrete validator subclass
			// rather than this abstract base.
			Validator = new GetNetworkRecommendationsQueryResultSetModelValidator();
			

		}
	}
	[Serializable()]
	public abstract class GetNetworkRecommendationsQueryResultSetModelValidatorGenerated : NodeValidator< GetNetworkRecommendationsQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for any argument, including null, without reading Code or Company, so this
		/// check passes every model.
		/// </summary>
		protected override bool OnValidate(GetNetworkRecommendationsQueryResultSetModel node)
		{
			bool ret = true;
			return ret;
		}
		protected GetNetworkRecommendationsQueryResultSetModelValidatorGenerated(): base()
		{
		}
	}
	[Serializable()]
	public abstract class GetNetworkRecommendationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase< GetNetworkRecommendationsQueryResultSetModel >
	{
		public GetNetworkRecommendationsQueryResultSetModelValueNodeGenerated(): base()
		{
		}
		public GetNetworkRecommendationsQueryResultSetModelValueNodeGenerated(GetNetworkRecommendationsQueryResultSetModel value ) : base(value)
		{
		}
	}
	[Serializable()]
	public abstract class GetNetworkRecommendationsQueryResultSetModelCollectionGenerated : NodeBase<GetNetworkRecommendationsQueryResultSetModel>
	{
		protected GetNetworkRecommendationsQueryResultSetModelCollectionGenerated():base()
		{
		}
	}
	
	
	[Serializable()]
	public abstract class GetNetworkRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetNetworkRecommendationsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Directory.Models.GetNetworkRecommendationsQueryResultSetModel  >
	{
		protected GetNetworkRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated():base()
		{
		}
	}
	
	

} // AlneDex.Mvc.Community.Directory.Models.Generated
