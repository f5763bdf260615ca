/*
 * Defines the base for a query result row model that holds a page id as a string node and a portal
 * id as a 64-bit integer node. The constructor creates both nodes, registers each as a child of
 * the model and then attaches the validator. IsDirty is true when the base model or either child
 * node has changed.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public abstract class UserAcknowledgeQueryResultSetModelGenerated : MVCModelBase
    {
		private StringValueNode _pageId;
		public virtual StringValueNode PageId
		{
			get
			{
				return this._pageId;
			}
			protected set
			{
				this._pageId = value;
			}
		}
		
		private Int64ValueNode _portalId;
		public virtual Int64ValueNode PortalId
		{
			get
			{
				return this._portalId;
			}
			protected set
			{
				this._portalId = value;
			}
		}
		

		#region Aggregated Is Dirty properties of children
		
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
            		|| this._pageId.IsDirty
            		|| this._portalId.IsDirty
					;
			}
		}
		
		#endregion
		
		public UserAcknowledgeQueryResultSetModelGenerated()
		{
			this.PageId = new StringValueNode();
			this.AddChildNode(this.PageId);
			
			this.PortalId = new Int64ValueNode();
			this.AddChildNode(this.PortalId);
			
			base.Validator = new UserAcknowledgeQueryResultSetModelValidator();
		}
    }
}
#pragma warning restore 109
