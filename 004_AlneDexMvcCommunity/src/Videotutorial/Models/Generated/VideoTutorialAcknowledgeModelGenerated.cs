/*
 * Defines the base entity model for one video tutorial acknowledgement, with a user code, a page
 * id and a portal id as child value nodes next to the Id inherited from the entity base. The
 * constructor creates and registers the three nodes and then sets the validator. IsDirty is true
 * when the base or any of the three children has changed. Clone copies each node's Value into a
 * fresh model and can mark the copy as new.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeModelGenerated : MVCEntityModelBase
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
            		|| this._userCode.IsDirty
            		|| this._pageId.IsDirty
            		|| this._portalId.IsDirty
					;
			}
		}
		
		#endregion
		
		public VideoTutorialAcknowledgeModelGenerated()
		{
			this.UserCode = new StringValueNode();
			this.AddChildNode(this.UserCode);
			
			this.PageId = new StringValueNode();
			this.AddChildNode(this.PageId);
			
			this.PortalId = new Int64ValueNode();
			this.AddChildNode(this.PortalId);
			
			base.Validator = new VideoTutorialAcknowledgeModelValidator();
		}

		/// <inheritdoc />
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <inheritdoc />
		public virtual VideoTutorialAcknowledgeModel Clone(bool markAsNew)
		{
			VideoTutorialAcknowledgeModel ret = new VideoTutorialAcknowledgeModel();
			ret.UserCode.Value = this.UserCode.Value;
			ret.PageId.Value = this.PageId.Value;
			ret.PortalId.Value = this.PortalId.Value;
			ret.Id.Value = this.Id.Value;
			
			// With markAsNew, the Id copied above is replaced by a generated one after MarkNew, so
			// the copy no longer shares the source's id. Without it, both models hold the same Id
			// value.
			if (markAsNew)
			{
				ret.MarkNew();
				ret.Id = GenerateRandomId();
			}
			
			return ret;
		}
    }
}
#pragma warning restore 109
