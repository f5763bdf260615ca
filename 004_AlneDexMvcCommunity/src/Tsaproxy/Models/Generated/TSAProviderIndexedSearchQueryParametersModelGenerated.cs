/*
 * Holds the criteria for an indexed search of TSA providers as a tree of value nodes: a provider
 * name and server URL, a time-stamp mode, a creation-date range, a state, start and end indexes,
 * and an ordering. The constructor builds every child node, registers each with AddChildNode and
 * then assigns the validator. IsDirty reports a change if the base or any of these nodes has one.
 * The companion validator, value-node wrapper and collection types add no fields or rules of their
 * own.
 */
using System;
using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	[System.Serializable]
	public abstract class TSAProviderIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
			/// <summary>
			/// Each node is exposed through a virtual getter and a protected setter, so only this
			/// class or a subclass can replace it, and a node swapped in later is not passed to
			/// AddChildNode here.
			/// </summary>
			private StringValueNode _providerName;
			public virtual StringValueNode ProviderName
			{
				get { return _providerName; }
				protected set { _providerName = value; }
			}
		
			private StringValueNode _serverURL;
			public virtual StringValueNode ServerURL
			{
				get { return _serverURL; }
				protected set { _serverURL = value; }
			}
		
			private TimeStampModesValueNode _timeStampMode;
			public virtual TimeStampModesValueNode TimeStampMode
			{
				get { return _timeStampMode; }
				protected set { _timeStampMode = value; }
			}
		
			private DateTimeValueNode _createDateFrom;
			public virtual DateTimeValueNode CreateDateFrom
			{
				get { return _createDateFrom; }
				protected set { _createDateFrom = value; }
			}
		
			private DateTimeValueNode _createDateTo;
			public virtual DateTimeValueNode CreateDateTo
			{
				get { return _createDateTo; }
				protected set { _createDateTo = value; }
			}
		
			private BaseStateValueNode _state;
			public virtual BaseStateValueNode State
			{
				get { return _state; }
				protected set { _state = value; }
			}
		
			/// <summary>
			/// StartIdx and EndIdx are independent 64-bit nodes, and nothing in this class or its
			/// validator checks that StartIdx comes at or before EndIdx.
			/// </summary>
			private Int64ValueNode _startIdx;
			public virtual Int64ValueNode StartIdx
			{
				get { return _startIdx; }
				protected set { _startIdx = value; }
			}
		
			private Int64ValueNode _endIdx;
			public virtual Int64ValueNode EndIdx
			{
				get { return _endIdx; }
				protected set { _endIdx = value; }
			}
		
			private TSAProviderIndexedSearchOrderParamValueNode _orderParam;
			public virtual TSAProviderIndexedSearchOrderParamValueNode OrderParam
			{
				get { return _orderParam; }
				protected set { _orderParam = value; }
			}
		
		public override bool IsDirty
		{
		   // Reads every field directly, so each must be non-null: the constructor ensures this,
		   // but a subclass that set a node to null would make this getter throw.
		   get{ return base.IsDirty || _providerName.IsDirty || _serverURL.IsDirty || _timeStampMode.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _state.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;}
		}		
		
		#region Constructors
		
		public TSAProviderIndexedSearchQueryParametersModelGenerated()
		{
		
		 ProviderName = new StringValueNode();
		 this.AddChildNode( ProviderName );
			
		
		 ServerURL = new StringValueNode();
		 this.AddChildNode( ServerURL );
			
		
		 TimeStampMode = new TimeStampModesValueNode();
		 this.AddChildNode( TimeStampMode );
			
		
		 CreateDateFrom = new DateTimeValueNode();
		 this.AddChildNode( CreateDateFrom );
			
		
		 CreateDateTo = new DateTimeValueNode();
		 this.AddChildNode( CreateDateTo );
			
		
		 State = new BaseStateValueNode();
		 this.AddChildNode( State );
			
		
		 StartIdx = new Int64ValueNode();
		 this.AddChildNode( StartIdx );
			
		
		 EndIdx = new Int64ValueNode();
		 this.AddChildNode( EndIdx );
			
		
		 OrderParam = new TSAProviderIndexedSearchOrderParamValueNode();
		 this.AddChildNode( OrderParam );
				
		   	// Assigned last, after all nine child nodes exist and are registered.
		   	Validator = new TSAProviderIndexedSearchQueryParametersModelValidator();
		}
		
		#endregion //Constructors
	}

	[System.Serializable]
	public abstract class TSAProviderIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<TSAProviderIndexedSearchQueryParametersModel>
	{
		/// <summary>
		/// Adds no rule of its own and returns true for every node, so any constraint has to come
		/// from an override.
		/// </summary>
		protected override bool OnValidate(TSAProviderIndexedSearchQueryParametersModel node)
		{
			bool retVal = true;
			return retVal;
		}
	}

	[System.Serializable]
	public abstract class TSAProviderIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TSAProviderIndexedSearchQueryParametersModel>
	{
		#region Constructors
		
		public TSAProviderIndexedSearchQueryParametersModelValueNodeGenerated():base()
		{
		
		}
		
		public TSAProviderIndexedSearchQueryParametersModelValueNodeGenerated(TSAProviderIndexedSearchQueryParametersModel value):base(value)
		{
		
		}		
		
		#endregion //Constructors
	}

	[System.Serializable]
	public abstract class TSAProviderIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<TSAProviderIndexedSearchQueryParametersModel>
	{}
}
