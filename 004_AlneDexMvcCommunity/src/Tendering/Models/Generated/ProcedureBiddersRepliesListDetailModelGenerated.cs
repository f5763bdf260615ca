using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// </summary>
	[Serializable]
	public abstract class ProcedureBiddersRepliesListDetailModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		private DateTimeValueNode _publishDate;
		private BooleanValueNode _isPublic;
		private Int64ValueNode _procedureBiddersRepliesListBiddersListDetailId;
		private Int64ValueNode _procedureBiddersRepliesListRepliesListDetailId;
 
 
		/// <summary>
		/// Gets the publish date.
		/// </summary>
		public virtual DateTimeValueNode PublishDate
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
 
 
		/// <summary>
		/// Gets the is public.
		/// </summary>
		public virtual BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			protected set
			{
				_isPublic = value;
			}

		}
 
 
		/// <summary>
		/// Gets/sets the procedure bidders replies list bidders list detail id.
		/// </summary>
		public virtual Int64ValueNode ProcedureBiddersRepliesListBiddersListDetailId
		{
			get
			{
				return _procedureBiddersRepliesListBiddersListDetailId;
			}
			protected set
			{
				_procedureBiddersRepliesListBiddersListDetailId = value;
			}

		}
 
 
		/// <summary>
		/// Gets/sets the procedure bidders replies list replies list detail id.
		/// </summary>
		public virtual Int64ValueNode ProcedureBiddersRepliesListRepliesListDetailId
		{
			get
			{
				return _procedureBiddersRepliesListRepliesListDetailId;
			}
			protected set
			{
				_procedureBiddersRepliesListRepliesListDetailId = value;
			}

		}
 
 
		public override bool IsDirty
		{
			get
			{
				// Dirty when the base or any of the four child nodes changed; a new field must be
				// added here and in the constructor.
				return base.IsDirty  || _publishDate.IsDirty  || _isPublic.IsDirty  || _procedureBiddersRepliesListBiddersListDetailId.IsDirty  || _procedureBiddersRepliesListRepliesListDetailId.IsDirty  ;
			}
		}

		/// <summary>
		/// Creates and registers the four child nodes and then the validator; IsDirty and Clone
		/// both assume none of these nodes is null.
		/// </summary>
		public ProcedureBiddersRepliesListDetailModelGenerated()
		{
			PublishDate = new DateTimeValueNode();
			this.AddChildNode(PublishDate);
 
			IsPublic = new BooleanValueNode();
			this.AddChildNode(IsPublic);
 
			ProcedureBiddersRepliesListBiddersListDetailId = new Int64ValueNode();
			this.AddChildNode(ProcedureBiddersRepliesListBiddersListDetailId);
 
			ProcedureBiddersRepliesListRepliesListDetailId = new Int64ValueNode();
			this.AddChildNode(ProcedureBiddersRepliesListRepliesListDetailId);
 			
			//Creating a validator for our model
			Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator validator = new ProcedureBiddersRepliesListDetailModelValidator();
			this.Validator = validator;
		}
 
		/// <summary>
		/// Creates a clone of this instance
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The plain clone keeps the same Id and is not marked new.
			return Clone(false);
		}
 
		/// <summary>
		/// Creates a clone of the instance
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> this instance is marked as new. Otherwise - it is not.</param>
		/// <returns></returns>
		public virtual ProcedureBiddersRepliesListDetailModel Clone(bool markAsNew)
		{
		    // The new instance runs this constructor, so its child nodes and validator are fresh
		    // rather than shared with the source.
		    ProcedureBiddersRepliesListDetailModel clone = new ProcedureBiddersRepliesListDetailModel();
 
			clone.PublishDate.Value = this.PublishDate.Value;
 
			clone.IsPublic.Value = this.IsPublic.Value;
 
			// Id is copied first so a plain clone keeps its identity. When markAsNew is set, the
			// copy is replaced below.
			clone.Id.Value = this.Id.Value;
 
			clone.ProcedureBiddersRepliesListBiddersListDetailId.Value = this.ProcedureBiddersRepliesListBiddersListDetailId.Value;
 
			clone.ProcedureBiddersRepliesListRepliesListDetailId.Value = this.ProcedureBiddersRepliesListRepliesListDetailId.Value;
 
            if (markAsNew)
            {
                // With markAsNew the clone is marked new and given a random Id in place of the
                // copied one, so it does not share the source's identity.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
		}
	}
}
