/*
 * Converts SubProcedureTypeList tree models, whose fields are value nodes with a HasValue flag,
 * into three service data contracts: the plain contract, the update contract and the create
 * contract. Each single-model method returns null for a null model and otherwise copies only the
 * fields whose node is present, leaving every other contract property at its default. Each list
 * overload walks the child nodes of a NodeBase and runs the matching single-model method on each
 * child's Value. The three single-model methods differ only at the end: the plain one also fills
 * audit data, the update one also copies VersionNumber, and the create one adds nothing.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter {

/// <summary>
/// Builds the plain contract: InternalUID is always copied, and each other field is copied only
/// when its node exists and reports a value, so an empty node leaves the contract's default in
/// place; audit data is added last.
/// </summary>
public static AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract Transform(SubProcedureTypeListModel model)
{
    AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract returnObject = null;
    
    if (model != null)
    {
        returnObject = new AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract();
        
        if (model != null)
        {
            returnObject.InternalUID = model.InternalUID;
        }
        
        
        
        // The nested SubProcedureTypes are converted by TransformToCUDList, and a null collection
        // leaves the contract property unset rather than empty.
        if (model.SubProcedureTypes != null)
            returnObject.SubProcedureTypes = TransformToCUDList(model.SubProcedureTypes);
        
        // Both the null check and HasValue guard the read, because the node's Value is unwrapped a
        // second time with .Value to reach the stored id.
        if (model.Id != null && model.Id.HasValue)
        {
            returnObject.Id = model.Id.Value.Value;
        }
        
        // A fresh collection is built on each call with one entry per localized value, keeping
        // each language paired with its text; for example, a description held in two languages
        // yields two entries, while an absent description leaves the contract property untouched.
        if (model.Description != null && model.Description.HasValue)
        {
              returnObject.Description = new MultiLanguageDataContractValueCollection<string>();
              foreach (LocalizedStringValueNode desc in model.Description.GetAllValues())
              {
                  returnObject.Description.Add(new MultiLanguageDataContractValue<string>
                  {
                      Language = desc.Language,
                      Value = desc.Value
                  });
              }
        }
        
        // AccessType, ActivationState and Type follow the same double unwrap as Id, so each needs
        // its HasValue check before the read.
        if (model.AccessType != null  && model.AccessType.HasValue)
        {
           returnObject.AccessType = model.AccessType.Value.Value; 
        }
        
        if (model.ActivationState != null  && model.ActivationState.HasValue)
        {
           returnObject.ActivationState = model.ActivationState.Value.Value; 
        }
        
        if (model.Type != null  && model.Type.HasValue)
        {
           returnObject.Type = model.Type.Value.Value; 
        }
        
        // The owner codes, UniqueIdentifier and DefaultLanguage are read with a single .Value,
        // unlike the enumeration-style fields above.
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
              returnObject.OwnerPortalCode = model.OwnerPortalCode.Value;
        }
        
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
              returnObject.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }
        
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
              returnObject.UniqueIdentifier = model.UniqueIdentifier.Value;
        }
        
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
              returnObject.DefaultLanguage = model.DefaultLanguage.Value;
        }

        
        
        // Audit data is filled only here, after all the field copies, and only when the model was
        // not null; the update and create variants never call it.
        ModelHelper.FillAuditData(returnObject, model);
    }
    return returnObject;
}

/// <summary>
/// Returns null, not an empty list, when the node is null or has no children; for example, a node
/// with three children gives three items in child order.
/// </summary>
public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract> Transform(NodeBase<SubProcedureTypeListModelValueNode> models)
{
	CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract> returnObject = null;
	
	if (models != null && models.HasChildNodes)
	{
	    returnObject = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract>();
	    returnObject.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract>();       
		
	    foreach (SubProcedureTypeListModelValueNode node in models.ChildNodes)
		{
		    // A child whose Value is null adds a null item, because the single-model Transform
		    // returns null for a null model.
		    returnObject.Items.Add(Transform(node.Value));
		}
	}
	
	return returnObject;
}

/// <summary>
/// Builds the update contract with the same field mapping as the plain Transform, plus
/// VersionNumber, and without filling audit data.
/// </summary>
public static AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract TransformToUpdate(SubProcedureTypeListModel model)
{
    AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract returnObject = null;

    if (model != null)
    {
        returnObject = new AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract();
        
        if (model != null)
        {
            returnObject.InternalUID = model.InternalUID;
        }
        
        
        // This is the same TransformToCUDList conversion as in the plain contract, so changes to
        // the nested mapping apply to all three contract shapes.
        if (model.SubProcedureTypes != null)
            returnObject.SubProcedureTypes = TransformToCUDList(model.SubProcedureTypes);
        
        if (model.Id != null && model.Id.HasValue)
        {
            returnObject.Id = model.Id.Value.Value;
        }
        
        if (model.Description != null && model.Description.HasValue)
        {
              returnObject.Description = new MultiLanguageDataContractValueCollection<string>();
              foreach (LocalizedStringValueNode desc in model.Description.GetAllValues())
              {
                  returnObject.Description.Add(new MultiLanguageDataContractValue<string>
                  {
                      Language = desc.Language,
                      Value = desc.Value
                  });
              }
        }
        
        if (model.AccessType != null  && model.AccessType.HasValue)
        {
           returnObject.AccessType = model.AccessType.Value.Value; 
        }
        
        if (model.ActivationState != null  && model.ActivationState.HasValue)
        {
           returnObject.ActivationState = model.ActivationState.Value.Value; 
        }
        
        if (model.Type != null  && model.Type.HasValue)
        {
           returnObject.Type = model.Type.Value.Value; 
        }
        
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
              returnObject.OwnerPortalCode = model.OwnerPortalCode.Value;
        }
        
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
              returnObject.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }
        
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
              returnObject.UniqueIdentifier = model.UniqueIdentifier.Value;
        }
        
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
              returnObject.DefaultLanguage = model.DefaultLanguage.Value;
        }

        
        // VersionNumber is copied only in this variant and uses the double unwrap, so a model
        // without a version number produces an update contract whose VersionNumber keeps its
        // default.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
           returnObject.VersionNumber = model.VersionNumber.Value.Value; 
        }
        
    }
    return returnObject;
}




/// <summary>
/// Mirrors the plain list overload: a null or childless node gives null, and each child becomes one
/// update contract, or a null item when its Value is null.
/// </summary>
public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract> TransformToUpdate(NodeBase<SubProcedureTypeListModelValueNode> models)
{
	CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract> returnObject = null;
	
	if (models != null && models.HasChildNodes)
	{
	    returnObject = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract>();
	    returnObject.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract>();       
		
	    foreach (SubProcedureTypeListModelValueNode node in models.ChildNodes)
		{
		    returnObject.Items.Add(TransformToUpdate(node.Value));
		}
	}
	
	return returnObject;
}

/// <summary>
/// Builds the create contract with the shared field mapping only: neither VersionNumber nor audit
/// data is set, though Id and InternalUID are still copied when present.
/// </summary>
public static AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract TransformToCreate(SubProcedureTypeListModel model)
{
    AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract returnObject = null;

    if (model != null)
    {
        returnObject = new AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract();
        
        if (model != null)
        {
            returnObject.InternalUID = model.InternalUID;
        }
        
        
        // The nested list goes through TransformToCUDList here too, so a create contract carries
        // its sub-procedure types in the same shape as the other two contracts.
        if (model.SubProcedureTypes != null)
            returnObject.SubProcedureTypes = TransformToCUDList(model.SubProcedureTypes);
        
        if (model.Id != null && model.Id.HasValue)
        {
            returnObject.Id = model.Id.Value.Value;
        }
        
        if (model.Description != null && model.Description.HasValue)
        {
              returnObject.Description = new MultiLanguageDataContractValueCollection<string>();
              foreach (LocalizedStringValueNode desc in model.Description.GetAllValues())
              {
                  returnObject.Description.Add(new MultiLanguageDataContractValue<string>
                  {
                      Language = desc.Language,
                      Value = desc.Value
                  });
              }
        }
        
        if (model.AccessType != null  && model.AccessType.HasValue)
        {
           returnObject.AccessType = model.AccessType.Value.Value; 
        }
        
        if (model.ActivationState != null  && model.ActivationState.HasValue)
        {
           returnObject.ActivationState = model.ActivationState.Value.Value; 
        }
        
        if (model.Type != null  && model.Type.HasValue)
        {
           returnObject.Type = model.Type.Value.Value; 
        }
        
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
              returnObject.OwnerPortalCode = model.OwnerPortalCode.Value;
        }
        
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
              returnObject.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }
        
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
              returnObject.UniqueIdentifier = model.UniqueIdentifier.Value;
        }
        
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
              returnObject.DefaultLanguage = model.DefaultLanguage.Value;
        }
    }
    return returnObject;
}

/// <summary>
/// Mirrors the other list overloads: a null or childless node gives null instead of an empty list,
/// and each child becomes one create contract in order.
/// </summary>
public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract> TransformToCreate(NodeBase<SubProcedureTypeListModelValueNode> models)
{
	CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract> returnObject = null;
	
	if (models != null && models.HasChildNodes)
	{
	    returnObject = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract>();
	    returnObject.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListCreateDataContract>();       
		
	    foreach (SubProcedureTypeListModelValueNode node in models.ChildNodes)
		{
		    // A child with a null Value adds a null entry here as well, because TransformToCreate
		    // returns null for a null model.
		    returnObject.Items.Add(TransformToCreate(node.Value));
		}
	}
	
	return returnObject;
}


}

}
