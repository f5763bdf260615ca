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
	/// Class that represents PublishedProcedureInterestedList model.
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Each field below is a value node created once in the constructor. The setters are
		/// protected so no other code can swap the node that was registered as a child.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _listVersion;

		/// <summary>
		/// This property represents PublishedProcedureInterestedList.ListVersion. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ListVersion
		{
			get
			{
				return _listVersion;
			}
			protected set
			{
				_listVersion = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publishedByUserCode;

		/// <summary>
		/// This property represents PublishedProcedureInterestedList.PublishedByUserCode. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PublishedByUserCode
		{
			get
			{
				return _publishedByUserCode;
			}
			protected set
			{
				_publishedByUserCode = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDate;

		/// <summary>
		/// This property represents PublishedProcedureInterestedList.PublishDate. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDate
		{
			get
			{
				return _publishDate;
			}
			protected set
			{
				_publishDate = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _realizedLottery;

		/// <summary>
		/// This property represents PublishedProcedureInterestedList.RealizedLottery. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RealizedLottery
		{
			get
			{
				return _realizedLottery;
			}
			protected set
			{
				_realizedLottery = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticePublishedInterestedListId;

		/// <summary>
		/// This property represents PublishedProcedureInterestedList.ContractNoticePublishedInterestedListId. 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticePublishedInterestedListId
		{
			get
			{
				return _contractNoticePublishedInterestedListId;
			}
			protected set
			{
				_contractNoticePublishedInterestedListId = value;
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
				// Dirty if the model itself or any field node is dirty. The check stops at the
				// first dirty node. A new field must be added here as well, or its edits will not
				// mark the model dirty.
				return base.IsDirty
					|| ((NodeBase<INode>)this.ListVersion).IsDirty
					|| ((NodeBase<INode>)this.PublishedByUserCode).IsDirty
					|| ((NodeBase<INode>)this.PublishDate).IsDirty
					|| ((NodeBase<INode>)this.RealizedLottery).IsDirty
					|| ((NodeBase<INode>)this.ContractNoticePublishedInterestedListId).IsDirty
				;
			}
		}

		/// <summary>
		/// Each field node is created and then registered as a child right away. A field created
		/// but not added through AddChildNode falls outside the child tree the base class keeps.
		/// </summary>
		public PublishedProcedureInterestedListModelGenerated() :
			  base()
		{
			this.ListVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.ListVersion);
			this.PublishedByUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PublishedByUserCode);
			this.PublishDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.PublishDate);
			this.RealizedLottery = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.RealizedLottery);
			this.ContractNoticePublishedInterestedListId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.ContractNoticePublishedInterestedListId);
			// The validator is set last, after every child field node already exists.
			this.Validator = new PublishedProcedureInterestedListModelValidator();
		}


		/// <summary>
		/// Clones the object by preserving the id and version_id attributes
		/// </summary>
		/// <returns>New clone</returns>
		public override Object Clone()
		{
			// A plain Clone keeps the same Id. The copy and the source then share an identity.
			return this.Clone(false);
		}

		/// <summary>
		/// Clones the object and if requested clears the old identifiers
		/// </summary>
		/// <param name="markAsNew">If true, Id, DataId and VersionId will be reset.</param>
		/// <returns>New clone</returns>
		public virtual PublishedProcedureInterestedListModel Clone(Boolean markAsNew)
		{
			// The copy starts from a fresh model, so it gets its own child nodes and validator.
			// Only the node values listed below are carried over.
			PublishedProcedureInterestedListModel dataObject = new PublishedProcedureInterestedListModel();

			((ValueNodeBase<System.Int32?, INode>)dataObject.ListVersion).Value = ((ValueNodeBase<System.Int32?, INode>)this.ListVersion).Value;
			((ValueNodeBase<System.String, INode>)dataObject.PublishedByUserCode).Value = ((ValueNodeBase<System.String, INode>)this.PublishedByUserCode).Value;
			((ValueNodeBase<System.DateTime?, INode>)dataObject.PublishDate).Value = ((ValueNodeBase<System.DateTime?, INode>)this.PublishDate).Value;
			((ValueNodeBase<System.Boolean?, INode>)dataObject.RealizedLottery).Value = ((ValueNodeBase<System.Boolean?, INode>)this.RealizedLottery).Value;
			((ValueNodeBase<System.Int64?, INode>)dataObject.Id).Value = ((ValueNodeBase<System.Int64?, INode>)this.Id).Value;
			((ValueNodeBase<System.Int64?, INode>)dataObject.ContractNoticePublishedInterestedListId).Value = ((ValueNodeBase<System.Int64?, INode>)this.ContractNoticePublishedInterestedListId).Value;

			// Id is copied first so a plain clone keeps it. It is replaced only when markAsNew is
			// true.
			if (markAsNew)
			{
				// MarkNew is called on the copy only. The source keeps its state.
				dataObject.MarkNew();
				// The new random Id is assigned after the copy. This overwrites the Id taken from
				// the source.
				dataObject.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return dataObject;
		}
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents generated Validator for PublishedProcedureInterestedList
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListModelValidatorGenerated : NodeValidator<PublishedProcedureInterestedListModel>
	{

		///<summary>
		///Defines if node is valid and delegates child validation
		///</summary>
		///<param name="node">Validated node</param>
		///<returns>Validity of node</returns>
		protected override bool OnValidate(PublishedProcedureInterestedListModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents ValueNode for PublishedProcedureInterestedListModel
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<PublishedProcedureInterestedListModel>
	{
		///<summary>
		///Creates value node with null value
		///</summary>
		public PublishedProcedureInterestedListModelValueNodeGenerated() 
			: base()
		{ }

		///<summary>
		///Creates value node with specified value
		///</summary>
		///<param name="value">Value to be set</param>
		public PublishedProcedureInterestedListModelValueNodeGenerated(PublishedProcedureInterestedListModel value) 
			: base(value)
		{ }

	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents Collection class for PublishedProcedureInterestedList
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListModelCollectionGenerated : NodeBase<PublishedProcedureInterestedListModel>
	{}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents ValueNode Collection class for PublishedProcedureInterestedListModel
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<PublishedProcedureInterestedListModelValueNode, PublishedProcedureInterestedListModel >
	{}
}
