/*
 * Holds a ride's data as a tree of value nodes: the constructor creates one node per property and
 * registers it as a child, so the base model can track and validate them. IsDirty reports a change
 * if the base or any child node has changed. The ride-request collection keeps each child
 * request's RideRideRequestsId pointing at this ride's Id through its add and remove events. Clone
 * copies every value into a new RideModel and clones each request separately. When asked to mark
 * the copy as new, Clone gives it a fresh Id and points the cloned requests at that Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	/// <summary>
	/// Every node property has a protected setter, so outside code changes data through a node's
	/// Value rather than by swapping the node; only the constructor or a derived class replaces
	/// nodes.
	/// </summary>
	[Serializable]
	public abstract class RideModelGenerated : MVCEntityModelBase
	{ 
		private StringValueNode _name;
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		private StringValueNode _description;
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		private StringValueNode _replyUniqueIdentifier;
		public virtual StringValueNode ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			protected set { _replyUniqueIdentifier = value; }
		}

		private StringValueNode _publicOperationCode;
		public virtual StringValueNode PublicOperationCode
		{
			get { return _publicOperationCode; }
			protected set { _publicOperationCode = value; }
		}

		private StringValueNode _publicOperationName;
		public virtual StringValueNode PublicOperationName
		{
			get { return _publicOperationName; }
			protected set { _publicOperationName = value; }
		}

		private StringValueNode _supplierOwnerCode;
		public virtual StringValueNode SupplierOwnerCode
		{
			get { return _supplierOwnerCode; }
			protected set { _supplierOwnerCode = value; }
		}

		private StringValueNode _supplierUserCode;
		public virtual StringValueNode SupplierUserCode
		{
			get { return _supplierUserCode; }
			protected set { _supplierUserCode = value; }
		}

		private StringValueNode _questionairePdfFileId;
		public virtual StringValueNode QuestionairePdfFileId
		{
			get { return _questionairePdfFileId; }
			protected set { _questionairePdfFileId = value; }
		}

		/// <summary>
		/// The collection node's setter also moves the add and remove handlers to the new
		/// collection, so request items added to the current collection are linked to this ride.
		/// </summary>
		private RideRequestsModelValueNodeCollectionValueNode _rideRequests;
		public virtual RideRequestsModelValueNodeCollectionValueNode RideRequests
		{
			get { return _rideRequests; }
			protected set
			{
				// Skipping the same instance stops the handlers from being attached twice, which
				// would run each link update twice per event.
				if (_rideRequests != value)
				{
					// Detaching from the old collection first means items added to or removed from
					// it later no longer rewrite their links to this ride.
					if (_rideRequests != null)
					{
						_rideRequests.AddedValueItem -= RideRequestsOnAddedValueItem;
						_rideRequests.RemovedValueItem -= RideRequestsOnRemovedValueItem;
					}
					
					_rideRequests = value;
					
					// A null value is accepted and leaves no handlers attached.
					if (_rideRequests != null)
					{
						_rideRequests.AddedValueItem += RideRequestsOnAddedValueItem;
						_rideRequests.RemovedValueItem += RideRequestsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// A request taken out of the collection has its back-reference cleared to null, so it no
		/// longer points at this ride.
		/// </summary>
		private void RideRequestsOnRemovedValueItem(RideRequestsModelValueNode childNode)
		{
			childNode.Value.RideRideRequestsId.Value = null;
		}

		/// <summary>
		/// Copies Id.Value as it is when the item is added. Requests already in the collection are
		/// not updated if Id changes later, which is why Clone rewrites the links after giving the
		/// copy a new Id.
		/// </summary>
		private void RideRequestsOnAddedValueItem(RideRequestsModelValueNode childNode)
		{
			childNode.Value.RideRideRequestsId.Value = Id.Value;
		}

		private BooleanValueNode _requiresAuthorization;
		public virtual BooleanValueNode RequiresAuthorization
		{
			get { return _requiresAuthorization; }
			protected set { _requiresAuthorization = value; }
		}

		private DateTimeValueNode _publishDate;
		public virtual DateTimeValueNode PublishDate
		{
			get { return _publishDate; }
			protected set { _publishDate = value; }
		}

		private RideAuthorizationTypeValueNode _rideAuthorizationType;
		public virtual RideAuthorizationTypeValueNode RideAuthorizationType
		{
			get { return _rideAuthorizationType; }
			protected set { _rideAuthorizationType = value; }
		}

		private RideStateValueNode _baseState;
		public virtual RideStateValueNode BaseState
		{
			get { return _baseState; }
			protected set { _baseState = value; }
		}

		private Int64ValueNode _publicOperationId;
		public virtual Int64ValueNode PublicOperationId
		{
			get { return _publicOperationId; }
			protected set { _publicOperationId = value; }
		}

		private Int64ValueNode _fenlalioPackageId;
		public virtual Int64ValueNode FenlalioPackageId
		{
			get { return _fenlalioPackageId; }
			protected set { _fenlalioPackageId = value; }
		}

		private StringValueNode _mainClassificationCALVALIOCode;
		public virtual StringValueNode MainClassificationCALVALIOCode
		{
			get { return _mainClassificationCALVALIOCode; }
			protected set { _mainClassificationCALVALIOCode = value; }
		}

		private StringValueNode _mainClassificationCALVALIOVersion;
		public virtual StringValueNode MainClassificationCALVALIOVersion
		{
			get { return _mainClassificationCALVALIOVersion; }
			protected set { _mainClassificationCALVALIOVersion = value; }
		}

		private StringValueNode _mainClassificationCALVALIONorm;
		public virtual StringValueNode MainClassificationCALVALIONorm
		{
			get { return _mainClassificationCALVALIONorm; }
			protected set { _mainClassificationCALVALIONorm = value; }
		}

		private StringValueNode _mainClassificationCALVALIODefaultCategoryCode;
		public virtual StringValueNode MainClassificationCALVALIODefaultCategoryCode
		{
			get { return _mainClassificationCALVALIODefaultCategoryCode; }
			protected set { _mainClassificationCALVALIODefaultCategoryCode = value; }
		}

		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

        /// <summary>
        /// True if the base or any one node is dirty, and evaluation stops at the first dirty one.
        /// Each field is read without a null check, so every node must be set, as the constructor
        /// does.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _name.IsDirty || _description.IsDirty || _replyUniqueIdentifier.IsDirty || _publicOperationCode.IsDirty || _publicOperationName.IsDirty || _supplierOwnerCode.IsDirty || _supplierUserCode.IsDirty || _questionairePdfFileId.IsDirty || _rideRequests.IsDirty || _requiresAuthorization.IsDirty || _publishDate.IsDirty || _rideAuthorizationType.IsDirty || _baseState.IsDirty || _publicOperationId.IsDirty || _fenlalioPackageId.IsDirty || _mainClassificationCALVALIOCode.IsDirty || _mainClassificationCALVALIOVersion.IsDirty || _mainClassificationCALVALIONorm.IsDirty || _mainClassificationCALVALIODefaultCategoryCode.IsDirty || _uniqueIdentifier.IsDirty; }
        }

		/// <summary>
		/// Each node is created through its property setter and then passed to AddChildNode. For
		/// RideRequests, going through the setter is what attaches the collection's handlers.
		/// </summary>
		public RideModelGenerated()
        {
            Name = new StringValueNode();            
            AddChildNode(Name);
            Description = new StringValueNode();            
            AddChildNode(Description);
            ReplyUniqueIdentifier = new StringValueNode();            
            AddChildNode(ReplyUniqueIdentifier);
            PublicOperationCode = new StringValueNode();            
            AddChildNode(PublicOperationCode);
            PublicOperationName = new StringValueNode();            
            AddChildNode(PublicOperationName);
            SupplierOwnerCode = new StringValueNode();            
            AddChildNode(SupplierOwnerCode);
            SupplierUserCode = new StringValueNode();            
            AddChildNode(SupplierUserCode);
            QuestionairePdfFileId = new StringValueNode();            
            AddChildNode(QuestionairePdfFileId);
            RideRequests = new RideRequestsModelValueNodeCollectionValueNode();            
            AddChildNode(RideRequests);
            RequiresAuthorization = new BooleanValueNode();            
            AddChildNode(RequiresAuthorization);
            PublishDate = new DateTimeValueNode();            
            AddChildNode(PublishDate);
            RideAuthorizationType = new RideAuthorizationTypeValueNode();            
            AddChildNode(RideAuthorizationType);
            BaseState = new RideStateValueNode();            
            AddChildNode(BaseState);
            PublicOperationId = new Int64ValueNode();            
            AddChildNode(PublicOperationId);
            FenlalioPackageId = new Int64ValueNode();            
            AddChildNode(FenlalioPackageId);
            MainClassificationCALVALIOCode = new StringValueNode();            
            AddChildNode(MainClassificationCALVALIOCode);
            MainClassificationCALVALIOVersion = new StringValueNode();            
            AddChildNode(MainClassificationCALVALIOVersion);
            MainClassificationCALVALIONorm = new StringValueNode();            
            AddChildNode(MainClassificationCALVALIONorm);
            MainClassificationCALVALIODefaultCategoryCode = new StringValueNode();            
            AddChildNode(MainClassificationCALVALIODefaultCategoryCode);
            UniqueIdentifier = new StringValueNode();            
            AddChildNode(UniqueIdentifier);
            // The validator is assigned after every node exists, so it can reach all of them.
            Validator = new RideModelValidator();

        }

        /// <summary>
        /// The parameterless clone keeps the same Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Scalar values are copied one by one into a fresh RideModel, whose own constructor has
        /// already created its nodes. Requests are cloned individually, and markAsNew is passed
        /// down to each of them.
        /// </summary>
        public virtual RideModel Clone(bool markAsNew)
        {
            var cloned = new RideModel();
            
			cloned.Name.Value = Name.Value;
			
			cloned.Description.Value = Description.Value;
			
			cloned.ReplyUniqueIdentifier.Value = ReplyUniqueIdentifier.Value;
			
			cloned.PublicOperationCode.Value = PublicOperationCode.Value;
			
			cloned.PublicOperationName.Value = PublicOperationName.Value;
			
			cloned.SupplierOwnerCode.Value = SupplierOwnerCode.Value;
			
			cloned.SupplierUserCode.Value = SupplierUserCode.Value;
			
			cloned.QuestionairePdfFileId.Value = QuestionairePdfFileId.Value;
			
			// The request collection is copied only when the source has a value with at least one
			// child. Otherwise the copy keeps the collection its constructor created.
			if (RideRequests.HasValue && RideRequests.Value.ChildNodesCount > 0)
			{
				// A new NodeBase is given to the copy so that cloned requests never share a
				// container with the source.
				cloned.RideRequests.Value = new NodeBase<RideRequestsModelValueNode>();
			
				foreach (var childNode in RideRequests.Value)
				{
					// Each request is cloned on its own and wrapped in a new value node, so
					// editing a cloned request leaves the source's requests unchanged.
					cloned.RideRequests.Value.AddChildNode(new RideRequestsModelValueNode((RideRequestsModel)childNode.Value.Clone(markAsNew)));
				}
			}
			cloned.RequiresAuthorization.Value = RequiresAuthorization.Value;
			
			cloned.PublishDate.Value = PublishDate.Value;
			
			cloned.RideAuthorizationType.Value = RideAuthorizationType.Value;
			
			cloned.BaseState.Value = BaseState.Value;
			
			cloned.PublicOperationId.Value = PublicOperationId.Value;
			
			cloned.FenlalioPackageId.Value = FenlalioPackageId.Value;
			
			// The Id is copied here and then replaced below when markAsNew is true.
			cloned.Id.Value = Id.Value;
			
			cloned.MainClassificationCALVALIOCode.Value = MainClassificationCALVALIOCode.Value;
			
			cloned.MainClassificationCALVALIOVersion.Value = MainClassificationCALVALIOVersion.Value;
			
			cloned.MainClassificationCALVALIONorm.Value = MainClassificationCALVALIONorm.Value;
			
			cloned.MainClassificationCALVALIODefaultCategoryCode.Value = MainClassificationCALVALIODefaultCategoryCode.Value;
			
			cloned.UniqueIdentifier.Value = UniqueIdentifier.Value;
			
			// MarkNew runs first and the Id is replaced next, so the copy is both flagged as new
			// and given an identity separate from the source.
			if (markAsNew)
			{
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}
			// This test matches the one used for copying the collection, so
			// cloned.RideRequests.Value is set whenever the loop runs. Every cloned request is
			// pointed at the copy's final Id. For example, with a source Id of 10 and markAsNew
			// true giving 73, the cloned requests end up linked to 73 rather than 10. With
			// markAsNew false they stay linked to 10, the copied Id.
			if (RideRequests.HasValue && RideRequests.Value.ChildNodesCount > 0)
			{
				foreach (var childNode in cloned.RideRequests.Value)
				{
					childNode.Value.RideRideRequestsId.Value = cloned.Id.Value;
				}
			}
            return cloned;
        }
     }
}
