/*
 * Defines the base for the parameter model of a query for one user's acknowledgements. It holds a
 * user code, start and end indexes as 64-bit integer nodes and an ordering option as an enum value
 * node. The constructor builds all four nodes, registers each as a child so that the model tree
 * includes it, and sets the validator last. IsDirty combines the base flag with each child's flag,
 * so a change to any one parameter marks the whole model dirty.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelGenerated : MVCModelBase
    {
		private StringValueNode _userCode;
		public virtual StringValueNode UserCode
		{
			get
			{
				return this._userCode;
			}
			protected set
			{
				this._userCode = value;
			}
		}
		
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}
			protected set
			{
				this._startIdx = value;
			}
		}
		
		private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}
			protected set
			{
				this._endIdx = value;
			}
		}
		
		/// <summary>
		/// Holds the ordering choice as a node over the services contract enum. That node's own
		/// class defines == and != against a member name given as a string.
		/// </summary>
		private VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode _orderParam;
		public virtual VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}
			protected set
			{
				this._orderParam = value;
			}
		}
		

		#region Aggregated Is Dirty properties of children
		
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
            		|| this._userCode.IsDirty
            		|| this._startIdx.IsDirty
            		|| this._endIdx.IsDirty
            		|| this._orderParam.IsDirty
					;
			}
		}
		
		#endregion
		
		public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelGenerated()
		{
			this.UserCode = new StringValueNode();
			this.AddChildNode(this.UserCode);
			
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			
			this.OrderParam = new VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
			
			base.Validator = new VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValidator();
		}
    }
}
#pragma warning restore 109
