/*
 * Defines the generated base for a news entity model and its helper types. The constructor creates
 * one value node per field, registers each as a child and attaches a NewsModelValidator. IsDirty
 * then reports a change if the base or any of those seven nodes is dirty. Clone copies each node's
 * value into a fresh NewsModel and can give the copy a new random Id. The validator checks
 * required fields, with Title required only for Post news, and the value node and collection
 * classes only pass their constructors through to their bases.
 */
using AlneDex.Services.Community.Contracts.Directory;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable]
	public abstract class NewsModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// These fields are set only by the constructor, and IsDirty dereferences each one without
		/// a null check, so they must exist before IsDirty is read.
		/// </summary>
		private CompanyNewsTypeValueNode _type;
		private DateTimeValueNode _publishDate;
		private StringValueNode _title;
		private StringValueNode _content;
		private StringValueNode _attachedFileKey;
		private StringValueNode _attachedFileName;
		private Int64ValueNode _profileId;
		
		public virtual CompanyNewsTypeValueNode Type { 
			get
			{
				return _type;
			}
			protected set
			{
				_type=value;
			}
		}
		
		public virtual DateTimeValueNode PublishDate { 
			get
			{
				return _publishDate;
			}
			protected set
			{
				_publishDate=value;
			}
		}
		
		public virtual StringValueNode Title { 
			get
			{
				return _title;
			}
			protected set
			{
				_title=value;
			}
		}
		
		public virtual StringValueNode Content { 
			get
			{
				return _content;
			}
			protected set
			{
				_content=value;
			}
		}
		
		public virtual StringValueNode AttachedFileKey { 
			get
			{
				return _attachedFileKey;
			}
			protected set
			{
				_attachedFileKey=value;
			}
		}
		
		public virtual StringValueNode AttachedFileName { 
			get
			{
				return _attachedFileName;
			}
			protected set
			{
				_attachedFileName=value;
			}
		}
		
		public virtual Int64ValueNode ProfileId { 
			get
			{
				return _profileId;
			}
			protected set
			{
				_profileId=value;
			}
		}


		/// <summary>
		/// Example: editing only Title makes _title dirty, so the whole model reports dirty even
		/// when base.IsDirty is false; evaluation stops at the first dirty node.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
						 || _type.IsDirty
						 || _publishDate.IsDirty
						 || _title.IsDirty
						 || _content.IsDirty
						 || _attachedFileKey.IsDirty
						 || _attachedFileName.IsDirty
						 || _profileId.IsDirty;
			}
		}

		/// <summary>
		/// Each node is created and then passed to AddChildNode so the base tracks it as a child; a
		/// new field needs both steps plus matching lines in IsDirty and Clone to behave like the
		/// others.
		/// </summary>
		public NewsModelGenerated()
		{
            Type = new CompanyNewsTypeValueNode();
			AddChildNode(Type);
            PublishDate = new DateTimeValueNode();
			AddChildNode(PublishDate);
            Title = new StringValueNode();
			AddChildNode(Title);
            Content = new StringValueNode();
			AddChildNode(Content);
            AttachedFileKey = new StringValueNode();
			AddChildNode(AttachedFileKey);
            AttachedFileName = new StringValueNode();
			AddChildNode(AttachedFileName);
            ProfileId = new Int64ValueNode();
			AddChildNode(ProfileId);
			Validator = new NewsModelValidator();
		}

        public override object Clone()
        {
            // The parameterless Clone passes false, so the copy keeps the same Id value as this
            // model.
            return Clone(false);
        }

		/// <summary>
		/// Only node values are copied, into a NewsModel built by its own constructor, so the copy
		/// has its own nodes and validator rather than sharing this instance's.
		/// </summary>
		public virtual NewsModel Clone(bool markAsNew)
		{
			NewsModel clone = new NewsModel();	
			clone.Type.Value = Type.Value;
			clone.PublishDate.Value = PublishDate.Value;
			clone.Title.Value = Title.Value;
			clone.Content.Value = Content.Value;
			clone.AttachedFileKey.Value = AttachedFileKey.Value;
			clone.AttachedFileName.Value = AttachedFileName.Value;
			clone.Id.Value = this.Id.Value;
			clone.ProfileId.Value = ProfileId.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				// With markAsNew the whole Id node is replaced by GenerateRandomId rather than
				// having its value overwritten, after MarkNew has flagged the copy.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}

	[Serializable]
	public abstract class NewsModelValidatorGenerated : NodeValidator<NewsModel>
	{
		/// <summary>
		/// Every rule runs even after an earlier failure, so each failing node gets its own error
		/// message; a rule applies only when the validation context allows both the node and its
		/// named rule. AttachedFileKey, AttachedFileName and ProfileId are not checked.
		/// </summary>
		protected override bool OnValidate(NewsModel node)
		{
			bool success = true;
            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
			{
				success = false;
				global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type,global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error,"Fix this node.Type");
			}
            if (NodeValidationContext.ShouldValidateNode(node.PublishDate) && NodeValidationContext.ShouldValidateNodeRule(node.PublishDate, "requiredPublishDate") && !node.PublishDate.HasValue)
			{
				success = false;
				global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PublishDate,global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error,"Fix this node.PublishDate");
			}
            if (NodeValidationContext.ShouldValidateNode(node.Title) && NodeValidationContext.ShouldValidateNodeRule(node.Title, "requiredTitle"))
			{
				// Title is conditional: with Type set to Post and no Title the check fails, while
				// any other Type, or no Type at all, lets an empty Title pass.
				if (Equals(CompanyNewsTypeDataContract.Post, node.Type.Value) && !node.Title.HasValue)
				{
					success = false;
					global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Title,global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error,"Fix this node.Title");
				}
			}
            if (NodeValidationContext.ShouldValidateNode(node.Content) && NodeValidationContext.ShouldValidateNodeRule(node.Content, "requiredContent") && !node.Content.HasValue)
			{
				success = false;
				global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Content,global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error,"Fix this node.Content");
			}
			return success;
		}
	}
	/// <summary>
	/// Wraps a NewsModel as a single value node; both constructors defer entirely to the base.
	/// </summary>
	[Serializable]
	public abstract class NewsModelValueNodeGenerated : MVCEntityModelValueNodeBase<NewsModel>
	{

		public NewsModelValueNodeGenerated() : base() {}
		public NewsModelValueNodeGenerated(NewsModel value) : base(value) {}

	}
	
	/// <summary>
	/// Typed node base for NewsModel items; its constructor only forwards to the base.
	/// </summary>
	[Serializable]
	public abstract class NewsModelCollectionGenerated : NodeBase<NewsModel>
	{

		protected NewsModelCollectionGenerated() : base() {}
	}
	/// <summary>
	/// Collection of NewsModelValueNode items over NewsModel values; the constructor only forwards
	/// to the base.
	/// </summary>
	[Serializable]
	public abstract class NewsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NewsModelValueNode,NewsModel>
	{
		protected NewsModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
