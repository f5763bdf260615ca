/*
 * Defines the generated base for a recommendation entity model along with its validator and value
 * node wrapper. The constructor creates a value node for each of seven fields, registers each one
 * as a child and assigns a RecomendationModelValidator. IsDirty reports a change if the base or
 * any field node is dirty. Clone copies every field value plus Id into a fresh RecomendationModel,
 * optionally marking it new with a random Id.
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
	public abstract class RecomendationModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// All seven nodes are created in the constructor; IsDirty reads these fields without null
		/// checks, so they must be set before it is used.
		/// </summary>
		private Int64ValueNode _authorId;
		private Int64ValueNode _authorUserId;
		private DateTimeValueNode _issueDate;
		private Int32ValueNode _order;
		private StringValueNode _content;
		private BooleanValueNode _isHidden;
		private Int64ValueNode _profileId;
		
		public virtual Int64ValueNode AuthorId { 
			get
			{
				return _authorId;
			}
			protected set
			{
				_authorId=value;
			}
		}
		
		public virtual Int64ValueNode AuthorUserId { 
			get
			{
				return _authorUserId;
			}
			protected set
			{
				_authorUserId=value;
			}
		}
		
		public virtual DateTimeValueNode IssueDate { 
			get
			{
				return _issueDate;
			}
			protected set
			{
				_issueDate=value;
			}
		}
		
		public virtual Int32ValueNode Order { 
			get
			{
				return _order;
			}
			protected set
			{
				_order=value;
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
		
		public virtual BooleanValueNode IsHidden { 
			get
			{
				return _isHidden;
			}
			protected set
			{
				_isHidden=value;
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
		/// Example: toggling IsHidden alone is enough for the model to report dirty; the checks
		/// stop at the first dirty node.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
						 || _authorId.IsDirty
						 || _authorUserId.IsDirty
						 || _issueDate.IsDirty
						 || _order.IsDirty
						 || _content.IsDirty
						 || _isHidden.IsDirty
						 || _profileId.IsDirty;
			}
		}

		/// <summary>
		/// Node creation and AddChildNode go in pairs so the base tracks every field; adding a
		/// field also needs matching lines in IsDirty and Clone.
		/// </summary>
		public RecomendationModelGenerated()
		{
            AuthorId = new Int64ValueNode();
			AddChildNode(AuthorId);
            AuthorUserId = new Int64ValueNode();
			AddChildNode(AuthorUserId);
            IssueDate = new DateTimeValueNode();
			AddChildNode(IssueDate);
            Order = new Int32ValueNode();
			AddChildNode(Order);
            Content = new StringValueNode();
			AddChildNode(Content);
            IsHidden = new BooleanValueNode();
			AddChildNode(IsHidden);
            ProfileId = new Int64ValueNode();
			AddChildNode(ProfileId);
			Validator = new RecomendationModelValidator();
		}

        /// <summary>
        /// Passes false, so a plain clone keeps this model's Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

		/// <summary>
		/// Values, not nodes, are copied, so the copy's nodes are independent of this instance.
		/// Without markAsNew the copy keeps the same Id value; with it, MarkNew runs and the Id
		/// node is replaced by GenerateRandomId.
		/// </summary>
		public virtual RecomendationModel Clone(bool markAsNew)
		{
			RecomendationModel clone = new RecomendationModel();	
			clone.AuthorId.Value = AuthorId.Value;
			clone.AuthorUserId.Value = AuthorUserId.Value;
			clone.IssueDate.Value = IssueDate.Value;
			clone.Order.Value = Order.Value;
			clone.Content.Value = Content.Value;
			clone.IsHidden.Value = IsHidden.Value;
			clone.Id.Value = this.Id.Value;
			clone.ProfileId.Value = ProfileId.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}
	[Serializable]
	public abstract class RecomendationModelValidatorGenerated : NodeValidator<RecomendationModel>
	{
		/// <summary>
		/// No field rules are checked here, so validation returns true for any node.
		/// </summary>
		protected override bool OnValidate(RecomendationModel node)
		{
			bool success = true;

			return success;
		}
	}
	/// <summary>
	/// Wraps a RecomendationModel as a single value node; both constructors only forward to the
	/// base.
	/// </summary>
	[Serializable]
	public abstract class RecomendationModelValueNodeGenerated : MVCEntityModelValueNodeBase<RecomendationModel>
	{

		public RecomendationModelValueNodeGenerated() : base() {}
		public RecomendationModelValueNodeGenerated(RecomendationModel value) : base(value) {}

	}
}
