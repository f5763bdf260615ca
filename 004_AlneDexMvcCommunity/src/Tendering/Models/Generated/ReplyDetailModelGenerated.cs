using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Class that represents ReplyDetail model.
	/// </summary>
	[Serializable()]
	public abstract partial class ReplyDetailModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Each field is a value node built once in the constructor. The setters are protected so
		/// the node registered as a child cannot be swapped from outside.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierCode;

		/// <summary>
		/// This property represents ReplyDetail.SupplierCode. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode
		{
			get
			{
				return _supplierCode;
			}
			protected set
			{
				_supplierCode = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;

		/// <summary>
		/// This property represents ReplyDetail.RequestUniqueIdentifier. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _replyUniqueIdentifier;

		/// <summary>
		/// This property represents ReplyDetail.ReplyUniqueIdentifier. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyUniqueIdentifier
		{
			get
			{
				return _replyUniqueIdentifier;
			}
			protected set
			{
				_replyUniqueIdentifier = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _submissionDate;

		/// <summary>
		/// This property represents ReplyDetail.SubmissionDate. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SubmissionDate
		{
			get
			{
				return _submissionDate;
			}
			protected set
			{
				_submissionDate = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSubmitted;

		/// <summary>
		/// This property represents ReplyDetail.IsSubmitted. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSubmitted
		{
			get
			{
				return _isSubmitted;
			}
			protected set
			{
				_isSubmitted = value;
			}
		}
		/// <summary>
		/// Gets a Boolean value indicating whether this node, or any child nodes it contains, has been marked as dirty
		/// </summary>
		/// <returns>True if this node, or any child nodes it contains, are dirty; otherwise, False</returns>
		public override bool IsDirty
		{
			get
			{
				// Dirty if the model or any of the five field nodes is dirty, checked in order
				// until one is found. A new field must be added here, or its changes will go
				// unseen.
				return base.IsDirty
					|| ((NodeBase<INode>)this.SupplierCode).IsDirty
					|| ((NodeBase<INode>)this.RequestUniqueIdentifier).IsDirty
					|| ((NodeBase<INode>)this.ReplyUniqueIdentifier).IsDirty
					|| ((NodeBase<INode>)this.SubmissionDate).IsDirty
					|| ((NodeBase<INode>)this.IsSubmitted).IsDirty
				;
			}
		}

		/// <summary>
		/// Each field node is created and registered as a child before the next one. This keeps the
		/// property and the child tree pointing at the same instance.
		/// </summary>
		public ReplyDetailModelGenerated() :
			  base()
		{
			this.SupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SupplierCode);
			this.RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.RequestUniqueIdentifier);
			this.ReplyUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ReplyUniqueIdentifier);
			this.SubmissionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.SubmissionDate);
			this.IsSubmitted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsSubmitted);
			// The validator is assigned after all child nodes exist.
			this.Validator = new ReplyDetailModelValidator();
		}


		/// <summary>
		/// Clones the object by preserving the id and version_id attributes
		/// </summary>
		/// <returns>New clone</returns>
		public override Object Clone()
		{
			// A plain clone keeps the source Id, so the copy and the source share an identity.
			return this.Clone(false);
		}

		/// <summary>
		/// Clones the object and if requested clears the old identifiers
		/// </summary>
		/// <param name="markAsNew">If true, Id, DataId and VersionId will be reset.</param>
		/// <returns>New clone</returns>
		public virtual ReplyDetailModel Clone(Boolean markAsNew)
		{
			// The copy gets its own fresh nodes and validator. Only the values of the fields
			// listed below, plus Id, are carried over.
			ReplyDetailModel dataObject = new ReplyDetailModel();

			((ValueNodeBase<System.String, INode>)dataObject.SupplierCode).Value = ((ValueNodeBase<System.String, INode>)this.SupplierCode).Value;
			((ValueNodeBase<System.String, INode>)dataObject.RequestUniqueIdentifier).Value = ((ValueNodeBase<System.String, INode>)this.RequestUniqueIdentifier).Value;
			((ValueNodeBase<System.String, INode>)dataObject.ReplyUniqueIdentifier).Value = ((ValueNodeBase<System.String, INode>)this.ReplyUniqueIdentifier).Value;
			((ValueNodeBase<System.DateTime?, INode>)dataObject.SubmissionDate).Value = ((ValueNodeBase<System.DateTime?, INode>)this.SubmissionDate).Value;
			((ValueNodeBase<System.Boolean?, INode>)dataObject.IsSubmitted).Value = ((ValueNodeBase<System.Boolean?, INode>)this.IsSubmitted).Value;
			((ValueNodeBase<System.Int64?, INode>)dataObject.Id).Value = ((ValueNodeBase<System.Int64?, INode>)this.Id).Value;

			// Id was already copied above. When markAsNew is true, it is replaced after MarkNew on
			// the copy, and the source is left as it was.
			if (markAsNew)
			{
				dataObject.MarkNew();
				dataObject.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return dataObject;
		}
	}
}
