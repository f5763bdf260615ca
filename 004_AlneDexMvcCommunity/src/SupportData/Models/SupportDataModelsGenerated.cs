/*
 * Wraps sub-procedure type items and lists as tree-structured models backed by a remote support
 * data service and a local cache. The item model saves, deletes and loads itself by building one
 * request message that carries the current user context. It sends that request through a service
 * client disposed after each call, then copies the returned contract back through the adapter.
 * Company lookups read a cached list from the support data cache manager and turn it into value
 * nodes without calling the service. The abstract list model holds one child value node per field
 * and keeps each child item's parent id in step with its collection through add and remove events.
 * It can also clone itself, with or without marking the copy as new.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Item model whose persistence methods each open their own service client, so every call is a
    /// separate round trip and no connection is held between calls.
    /// </summary>
    [System.SerializableAttribute()]
    public class SubProcedureTypeItemModel : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelGenerated
    {
        /// <summary>
        /// Persists an instance of SupportData entity to the database
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The language is written into the model before the request is built, so the contract
            // the adapter makes from this instance already holds it.
            this.DefaultLanguage.Value = defaultLanguage;
            // Every request is stamped with the current user context, read at call time rather
            // than stored on the model.
            AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage request = new AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);
            // Only one of the create or update lists is ever filled, so a single call to this
            // method sends exactly one entity.
            if (this.IsNew)
            {
                // Both the list contract and its inner Items list must be created here, because
                // Add is called on Items right after and neither starts out populated in this
                // code.
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            // Declared outside the using block so the response is still reachable after the client
            // has been disposed.
            AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemResponseMessage response = null;
            // The using block disposes the client when the call returns or throws. If the call
            // throws, the model keeps the new language but is not refreshed from the server.
            using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = client.CUDSubProcedureTypeItem(request);
            }
            // IsNew is tested again to pick the matching result list. That list must hold at least
            // one entity, because First throws on an empty sequence.
            if (this.IsNew)
            {
                // Copies the entity the service returned back into this instance, so the caller's
                // object reflects what was stored.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Marks an instance of SupportData entity for deletion
        /// </summary>
        public void Delete()
        {
            // Sends a request with only the delete list filled. The model itself is not changed,
            // and the service response is ignored.
            AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage request = new AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Requires an Id to be set. With none, reading the inner value fails before any
            // request is built or sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                // The response is discarded, so the caller gets no confirmation and this instance
                // stays as it was.
                client.CUDSubProcedureTypeItem(request);
            }
        }

        /// <summary>
        /// Marks a collection of SupportData entities for deletion
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            // Deletes many entities in one service call instead of one call per id.
            AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage request = new AlneDex.Services.Community.Contracts.SupportData.CUDSubProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The ids are enumerated once, here. Duplicates are passed through as given, and an
            // empty sequence still sends a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                client.CUDSubProcedureTypeItem(request);
            }
        }

        /// <summary>
        /// Returns a SubProcedureTypeItemModel instance from the repository based on a specified identifier
        /// </summary>
        public static SubProcedureTypeItemModel GetById(long id)
        {
            // Loads one entity by id through a dedicated get-by-id request, separate from the
            // create, update and delete message.
            AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemGetByIdRequestMessage request = new AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemGetByIdResponseMessage response;
            using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = client.SubProcedureTypeItemGetById(request);
            }
            // The result is built on a fresh model, so the returned object shares no state with
            // other callers.
            return SupportDataModelsAdapter.Transform(new SubProcedureTypeItemModel(), response.QueryResult);
        }
    }
    
    /// <summary>
    /// Value node wrapping a single item model. It also offers static lookups that read the cached
    /// company list instead of calling the service.
    /// </summary>
    [System.SerializableAttribute()]
    public class SubProcedureTypeItemModelValueNode : 
    	AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelValueNodeGenerated
    {    
        /// <summary>
        /// Creates new instance of SubProcedureTypeItemModelValueNode class
        /// </summary>
        public SubProcedureTypeItemModelValueNode()
            : base()
        {
        }
        /// <summary>
        /// Creates new instance of SubProcedureTypeItemModelValueNode class and initializes it with an already existing value
        /// </summary>
        public SubProcedureTypeItemModelValueNode(SubProcedureTypeItemModel value)
            : base(value)
        {
        }
		
        /// <summary>
        /// Always returns a node, never null. A cache miss, a cached object of another type or an
        /// empty list all give a node with no children.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> GetCompanyList(string companyCode)
        {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> result = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode>();
            // The cache is keyed by support data type and company code, so lists for different
            // companies never mix.
            object obj =  AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager.Instance.Get(AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract.SubProcedureType, companyCode);
            // The as cast yields null when the cached object is not this list type, and that case
            // is treated the same as a miss.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> collection = obj as Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract>;
            // Both a null and an empty collection leave the result as the empty node created
            // above.
            if(collection != null && collection.Count > 0)
            {
                SupportDataModelsAdapter.Transform(result, collection);
            }
            return result;
        }
        
        /// <summary>
        /// Returns null when the item code is null or empty, when the company list is missing or
        /// empty, or when no item has that external id.
        /// </summary>
        public static SubProcedureTypeItemModelValueNode GetCompanyListItem(string companyCode, string itemCode)
        {
            SubProcedureTypeItemModelValueNode result = null;
            // An empty item code returns null at once, without touching the cache.
            if (!string.IsNullOrEmpty(itemCode))
            {
                object obj = AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager.Instance.Get(AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract.SubProcedureType, companyCode);
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> collection = obj as Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract>;
                if (collection != null && collection.Count > 0)
                {
                    // Matches on ExternalID with ordinal, case-sensitive string equality. If
                    // several items share the code, the first in list order wins.
                    AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract item = collection.Items.FirstOrDefault(o => o.ExternalID == itemCode);
                    if (item != null)
                    {
                        result = new SubProcedureTypeItemModelValueNode();
                        // Unlike GetById, this passes null as the target model, so the value is
                        // whatever the adapter returns for that case.
                        result.Value = SupportDataModelsAdapter.Transform(null, item);
                    }
                }
            }
            return result;
        }
    }
    
    /// <summary>
    /// Collection type for item models, adding nothing beyond its base.
    /// </summary>
    [System.SerializableAttribute()]
    public class SubProcedureTypeItemModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelCollectionGenerated
    {
        /// <summary>
        /// Creates new instance of SubProcedureTypeItemModelCollection class
        /// </summary>
        public SubProcedureTypeItemModelCollection()
            : base()
        {
        }
    }
    
    /// <summary>
    /// Collection value node that holds the item value nodes of a list model. Its add and remove
    /// events are what the list model listens to.
    /// </summary>
    [System.SerializableAttribute()]
    public class SubProcedureTypeItemModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Creates new instance of SubProcedureTypeItemModelValueNodeCollectionValueNode class
        /// </summary>
        public SubProcedureTypeItemModelValueNodeCollectionValueNode()
            : base()
        {
        }
       
    }
    /// <summary>
    /// Validator for item models, adding nothing beyond its base.
    /// </summary>
    [System.SerializableAttribute()]
    public class SubProcedureTypeItemModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelValidatorGenerated
    {
        /// <summary>
        /// Creates new instance of SubProcedureTypeItemModelValidator class
        /// </summary>
        public SubProcedureTypeItemModelValidator()
            : base()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Base of the list model, made of a collection of item nodes plus scalar value nodes. The
    /// Clone methods always build a concrete SubProcedureTypeListModel, so that type must stay
    /// constructible with no arguments.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SubProcedureTypeListModelGenerated : 
    	Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, 
        ISupportDataModel
    {
        
        /// <summary>
        /// Backing field written only through the property setter, so the collection event handlers
        /// stay attached to whichever collection is current.
        /// </summary>
        private SubProcedureTypeItemModelValueNodeCollectionValueNode _subProcedureTypes;
        
        /// <summary>
        /// Collection value node
        /// Use UI mapping to access value, as in the example below:            
        /// if (SubProcedureTypeListModelInstance.SubProcedureTypes.Value != null)
        /// { 
        ///      foreach (SubProcedureTypeItemModelValueNode valueNode in SubProcedureTypeListModelInstance.SubProcedureTypes.Value) 
        ///      {
        ///            // Do something           
        ///      }
        /// }
        /// </summary>        
        public virtual SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypes
        {
            get
            {
                return this._subProcedureTypes;
            }
            protected set
            {
                // Swaps only when the reference changes. The old collection's handlers are removed
                // before the new one is hooked, so a replaced collection stops writing parent ids
                // into its items and handlers are never attached twice.
                if (_subProcedureTypes != value)
                {
                    if (_subProcedureTypes != null)
                    {
                        _subProcedureTypes.AddedValueItem -= SubProcedureTypesOnAddedValueItem;
                        _subProcedureTypes.RemovedValueItem -= SubProcedureTypesOnRemovedValueItem;
                    }
                    this._subProcedureTypes = value;
                    if (_subProcedureTypes != null)
                    {
                        _subProcedureTypes.AddedValueItem += SubProcedureTypesOnAddedValueItem;
                        _subProcedureTypes.RemovedValueItem += SubProcedureTypesOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// A child taken out of the collection loses its link to this list by having its parent id
        /// cleared.
        /// </summary>
        private void SubProcedureTypesOnRemovedValueItem(AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode childNode)
        {
            // Assumes every removed node carries an item model. A node with a null Value would
            // throw here.
            childNode.Value.SubProcedureTypesId.Value = null;
        }
        private void SubProcedureTypesOnAddedValueItem(AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode childNode)
        {
            // The parent id is copied at the moment of adding. If this model's Id changes later,
            // items already in the collection keep the old value.
            childNode.Value.SubProcedureTypesId.Value =  this.Id.Value;
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
        
        /// <summary>
        /// Value node for Description property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        
        private SupportDataAccessTypeValueNode _accessType;
        
        /// <summary>
        /// Value node for AccessType property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return this._accessType;
            }
            protected set
            {
                this._accessType = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        
        /// <summary>
        /// Value node for ActivationState property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }
        
        private SupportDataTypeValueNode _type;
        
        /// <summary>
        /// Value node for Type property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual SupportDataTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
        
        /// <summary>
        /// Value node for OwnerPortalCode property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
        {
            get
            {
                return this._ownerPortalCode;
            }
            protected set
            {
                this._ownerPortalCode = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
        
        /// <summary>
        /// Value node for OwnerCompanyCode property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
        {
            get
            {
                return this._ownerCompanyCode;
            }
            protected set
            {
                this._ownerCompanyCode = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        
        /// <summary>
        /// Value node for UniqueIdentifier property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
        
        /// <summary>
        /// Value node for DefaultLanguage property
        /// Use UI mapping to access value                       
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            protected set
            {
                this._defaultLanguage = value;
            }
        }
        
        /// <summary>
        /// Returns true if current node is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits at the first dirty part. Every child field must be non-null,
                // which the constructor ensures but a subclass using the protected setters could
                // break.
                return base.IsDirty
                    || _subProcedureTypes.IsDirty
                    || _description.IsDirty
                    || _accessType.IsDirty
                    || _activationState.IsDirty
                    || _type.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _defaultLanguage.IsDirty;
            }
        }
    
        /// <summary>
        /// Creates an instance of the SubProcedureTypeListModel value node class
        /// </summary>
        public SubProcedureTypeListModelGenerated() : base()
        {
            // Assigned through the property so the add and remove handlers are attached from the
            // start. Each node is then registered as a child so the tree can reach it.
            this.SubProcedureTypes = new SubProcedureTypeItemModelValueNodeCollectionValueNode();
            AddChildNode(this.SubProcedureTypes);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            AddChildNode(this.Description);
            this.AccessType = new SupportDataAccessTypeValueNode();
            AddChildNode(this.AccessType);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            AddChildNode(this.ActivationState);
            this.Type = new SupportDataTypeValueNode();
            AddChildNode(this.Type);
            this.OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.OwnerPortalCode);
            this.OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.OwnerCompanyCode);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.UniqueIdentifier);
            this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.DefaultLanguage);
            // The validator is set last, after all the value nodes it could inspect exist.
            this.Validator = new SubProcedureTypeListModelValidator();
        }
       
        /// <summary>
        /// Clone method
        /// </summary>
        public override object Clone()
        {
            // Plain cloning keeps the same Id and does not mark the copy as new.
            return Clone(false);
        }
        
        /// <summary>
        /// Clone method, additionally setting the 'markAsNew' flag for all cloned value nodes
        /// </summary>
        /// <param name="markAsNew">Specify if cloned nodes should be marked as new</param>
        public virtual SubProcedureTypeListModel Clone(bool markAsNew)
        {
            // The copy starts from a new list model, whose constructor already gives it empty
            // nodes for every field.
            SubProcedureTypeListModel result = new SubProcedureTypeListModel();
                        
            // Items are copied only when the collection has a value with at least one child.
            // Otherwise the clone keeps its own empty collection node.
            if (SubProcedureTypes.HasValue && SubProcedureTypes.Value.ChildNodesCount > 0)
            {
                result.SubProcedureTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode>();
                foreach (AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode item in SubProcedureTypes.Value)
                {
                    // Each item is cloned through its own Clone with the same flag, so with
                    // markAsNew every copied item is also marked new. For example, three items
                    // yield three new value nodes wrapping three cloned models.
                    result.SubProcedureTypes.Value.AddChildNode(new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            
            // Scalar fields are copied by assigning node values, keeping the clone's own nodes
            // rather than sharing this model's nodes.
            result.Id.Value = this.Id.Value;
            result.Description.Value = this.Description.Value;
            result.AccessType.Value = this.AccessType.Value;
            result.ActivationState.Value = this.ActivationState.Value;
            result.Type.Value = this.Type.Value;
            result.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            result.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // Marking as new makes the copy take the create path in persistence code that checks
            // IsNew.
            if (markAsNew)
			{
                result.MarkNew();
                // The whole Id node is replaced with a randomly generated one rather than only its
                // value, so the copy does not carry the source's Id.
                result.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return result;
        }

        /// <summary>
        /// The override returns object, so the cast is needed. This goes through Clone(false),
        /// keeping Id and state.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)Clone();
        }
        /// <summary>
        /// No cast is needed here, because the concrete list model inherits ISupportDataModel from
        /// this class.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
        
    }
}
