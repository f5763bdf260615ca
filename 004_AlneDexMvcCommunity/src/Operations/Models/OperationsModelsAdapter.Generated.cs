/*
 * Converts a PublicOperationModel into one of three service data contracts: a flat-tree contract,
 * a referenced-by-code attribute group contract and a create contract. Each single-model method
 * builds a new contract. It copies InternalUID directly and copies every other property only when
 * the model's wrapper is non-null and reports HasValue. Each tree overload loops over the direct
 * child nodes of a NodeBase and passes each child's Value to the matching single-model method. It
 * then collects the results in a CustomListDataContract. The methods are static and keep no shared
 * state, so they can be called in any order.
 */
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// MVC Class: OperationsModelsAdapter 
    /// MSV Id:ModelsAdapter_c9e73603-6bb3-4368-8a48-4022cc87a20f
    /// </summary>
    public static partial class OperationsModelsAdapter
    {
        /// <summary>
        /// MSV Id:ModelAdapterToFlatTree_fc3e1dc5-c834-439d-aec3-2d90624f8c8d
        /// </summary>
        /// <param name="model">MVC Model "PublicOperationModel" </param>
        public static AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract TransformToFlatTree(PublicOperationModel model)
        { 
            // The result stays null when the model is null, so callers get null rather than an
            // empty contract and must check for it.
            AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract returnValue = null;
            if (model != null)
            { 
                returnValue = new AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract();
                    
                // InternalUID is copied without a HasValue check, so the contract always receives
                // whatever the model holds, including a default value.
                if(model != null) returnValue.InternalUID = model.InternalUID;
    				// A property is copied only when its wrapper exists and HasValue is true.
    				// Otherwise the contract keeps its own default, so an unset property and a
    				// property set to the default look the same afterwards. Id is unwrapped twice
    				// because the wrapper's Value has its own Value, and that inner value is what
    				// the contract stores.
    				if (model.Id != null && model.Id.HasValue)
    				{
    	    				returnValue.Id = model.Id.Value.Value;
    				}
    				// Code and Name follow the same guard, so a model with only Id set yields a
    				// contract whose Code and Name keep their defaults.
    				if (model.Code != null && model.Code.HasValue)
    				{
    	    				returnValue.Code = model.Code.Value;
    				}
    				if (model.Name != null && model.Name.HasValue)
    				{
    	    				returnValue.Name = model.Name.Value;
    				}
            }
            return returnValue;
        }
        /// <summary>
        /// Builds a list of flat-tree contracts from the child nodes of the given node, one entry
        /// per child.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract> 
		TransformToFlatTree(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract> dto = null;
            // A null node or a node without child nodes returns null, not an empty list. Callers
            // must treat both outcomes as "nothing to send".
            if (models != null && models.HasChildNodes)
            {
                dto = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract>();
                // Items is created here because the list contract does not get it from this code.
                // Add would have nothing to append to if this assignment were removed.
                dto.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract>();
                foreach (PublicOperationModelValueNode item in models.ChildNodes)
                {
                    // Entries keep the order of ChildNodes. A child whose Value is null adds a
                    // null entry, because the model overload returns null for it. For example,
                    // three children with the second Value null give a list of three with a null
                    // in the middle.
                    dto.Items.Add(TransformToFlatTree(item.Value));
                }
            }
            return dto;
        }
        /// <summary>
        /// MSV Id:ModelAdapterToReferencedPublicOperationByCodeAttrGroup_56ad1e70-7085-4dda-8d11-74d5782231a8
        /// </summary>
        /// <param name="model">MVC Model "PublicOperationModel" </param>
        public static AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract TransformToReferencedPublicOperationByCodeAttrGroup(PublicOperationModel model)
        { 
            // This contract takes Code, Name, Reference, Description, the responsible and owner
            // codes and LocationUniqueIdentifier, but no Id. It describes an operation by its
            // codes rather than its key.
            AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract returnValue = null;
            if (model != null)
            { 
                returnValue = new AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract();
                    
                // InternalUID is again copied unguarded, as in the flat-tree conversion.
                if(model != null) returnValue.InternalUID = model.InternalUID;
    				if (model.Code != null && model.Code.HasValue)
    				{
    	    				returnValue.Code = model.Code.Value;
    				}
    				if (model.Name != null && model.Name.HasValue)
    				{
    	    				returnValue.Name = model.Name.Value;
    				}
    				// Reference and the fields after it are optional in the same way. A model
    				// without them still yields a contract with Code and Name filled.
    				if (model.Reference != null && model.Reference.HasValue)
    				{
    	    				returnValue.Reference = model.Reference.Value;
    				}
    				if (model.Description != null && model.Description.HasValue)
    				{
    	    				returnValue.Description = model.Description.Value;
    				}
    				if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue)
    				{
    	    				returnValue.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
    				}
    				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
    				{
    	    				returnValue.ResponsibleUserCode = model.ResponsibleUserCode.Value;
    				}
    				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
    				{
    	    				returnValue.OwnerCompanyCode = model.OwnerCompanyCode.Value;
    				}
    				if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
    				{
    	    				returnValue.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
    				}
            }
            return returnValue;
        }
        /// <summary>
        /// Same list-building pattern as the flat-tree overload, producing referenced attribute
        /// group contracts for each child node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract> 
		TransformToReferencedPublicOperationByCodeAttrGroup(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract> dto = null;
            // A null or childless node returns null here too.
            if (models != null && models.HasChildNodes)
            {
                dto = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract>();
                dto.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract>();
                foreach (PublicOperationModelValueNode item in models.ChildNodes)
                {
                    // Each child is converted independently, so a null child Value becomes a null
                    // list entry in the same position.
                    dto.Items.Add(TransformToReferencedPublicOperationByCodeAttrGroup(item.Value));
                }
            }
            return dto;
        }
        /// <summary>
        /// MSV Id:ModelAdapterToCreate_3b95c084-6d78-499f-aced-ccbf90b482dc
        /// </summary>
        /// <param name="model">MVC Model "PublicOperationModel" </param>
        public static AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract TransformToCreate(PublicOperationModel model)
        { 
            // The create contract receives the widest set of properties: the codes, the related
            // ids and names, the associated ride count, Id, ActivationState and UniqueIdentifier.
            AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract returnValue = null;
            if (model != null)
            { 
                returnValue = new AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract();
                    
                if(model != null) returnValue.InternalUID = model.InternalUID;
    				if (model.Name != null && model.Name.HasValue)
    				{
    	    				returnValue.Name = model.Name.Value;
    				}
    				if (model.Reference != null && model.Reference.HasValue)
    				{
    	    				returnValue.Reference = model.Reference.Value;
    				}
    				if (model.Description != null && model.Description.HasValue)
    				{
    	    				returnValue.Description = model.Description.Value;
    				}
    				if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue)
    				{
    	    				returnValue.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
    				}
    				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
    				{
    	    				returnValue.ResponsibleUserCode = model.ResponsibleUserCode.Value;
    				}
    				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
    				{
    	    				returnValue.OwnerCompanyCode = model.OwnerCompanyCode.Value;
    				}
    				if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
    				{
    	    				returnValue.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
    				}
    				// NumOfAssociatedRides is only copied when present. If it is absent, the
    				// contract keeps its default count.
    				if (model.NumOfAssociatedRides != null && model.NumOfAssociatedRides.HasValue)
    				{
    	    				returnValue.NumOfAssociatedRides = model.NumOfAssociatedRides.Value;
    				}
    				if (model.LocationId != null && model.LocationId.HasValue)
    				{
    	    				returnValue.LocationId = model.LocationId.Value;
    				}
    				if (model.LocationDescription != null && model.LocationDescription.HasValue)
    				{
    	    				returnValue.LocationDescription = model.LocationDescription.Value;
    				}
    				if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue)
    				{
    	    				returnValue.OwnerCompanyId = model.OwnerCompanyId.Value;
    				}
    				if (model.OwnerCompanyName != null && model.OwnerCompanyName.HasValue)
    				{
    	    				returnValue.OwnerCompanyName = model.OwnerCompanyName.Value;
    				}
    				if (model.ResponsibleCompanyId != null && model.ResponsibleCompanyId.HasValue)
    				{
    	    				returnValue.ResponsibleCompanyId = model.ResponsibleCompanyId.Value;
    				}
    				if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
    				{
    	    				returnValue.ResponsibleUserId = model.ResponsibleUserId.Value;
    				}
    				// Id is unwrapped twice, as in the flat-tree conversion.
    				if (model.Id != null && model.Id.HasValue)
    				{
    	    				returnValue.Id = model.Id.Value.Value;
    				}
    				if (model.ActivationState != null && model.ActivationState.HasValue)
    				{
    	    				// ActivationState is unwrapped twice like Id, so the contract stores
    	    				// the inner value, not the wrapper's Value.
    	    				returnValue.ActivationState = model.ActivationState.Value.Value;
    				}
    				if (model.Code != null && model.Code.HasValue)
    				{
    	    				returnValue.Code = model.Code.Value;
    				}
    				// UniqueIdentifier is copied separately from LocationUniqueIdentifier above.
    				// The two are distinct properties, and each has its own guard.
    				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
    				{
    	    				returnValue.UniqueIdentifier = model.UniqueIdentifier.Value;
    				}
            }
            return returnValue;
        }
        /// <summary>
        /// Builds a list of create contracts from the child nodes of the given node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract> 
		TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract> dto = null;
            // A null node or a node with no children returns null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                dto = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract>();
                dto.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.PublicOperationCreateDataContract>();
                foreach (PublicOperationModelValueNode item in models.ChildNodes)
                {
                    // The order and null entries follow the children, exactly as in the other two
                    // tree overloads.
                    dto.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dto;
        }
    }
}
