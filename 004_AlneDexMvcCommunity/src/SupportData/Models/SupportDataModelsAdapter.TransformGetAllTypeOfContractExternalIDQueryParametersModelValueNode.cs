/*
 * Converts between MVC-side models and service data contracts for two kinds of support data. For
 * query-parameter values it flattens a node tree into a list contract, and it merges a received
 * list contract back into a node tree, refreshing models whose InternalUID already appears there
 * and appending new nodes for the rest. For commercial agreement items it builds plain, create and
 * update contracts field by field. Each list variant maps every child node through the matching
 * single-item method. List methods return null instead of an empty contract when given null or
 * childless input, so callers must check for null.
 */
using System.Linq;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

    /// <summary>
    /// Only the direct ChildNodes are visited, and each child's Value goes through the
    /// single-argument Transform for this model type, so the contract list keeps the children's
    /// order. Deeper descendants are not included.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract> Transform(NodeBase<GetAllTypeOfContractExternalIDQueryParametersModelValueNode> models)
    {
       CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract> dcs = null;
       // A null tree and a tree with no children both lead to a null result here, not to a
       // contract with an empty Items list.
       if (models != null && models.HasChildNodes)
       {
          dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract>();
          dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract>();

          foreach (var model in models.ChildNodes)
          {
              dcs.Items.Add(Transform(model.Value));
          }
       }
       return dcs;
    }
    /// <summary>
    /// Copies only InternalUID from the contract. With a null model it creates a new one, which is
    /// how the merge below builds fresh models. With a null contract the given model is returned
    /// untouched, and that may be null.
    /// </summary>
    public static GetAllTypeOfContractExternalIDQueryParametersModel Transform(GetAllTypeOfContractExternalIDQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract dc)
    {
       if (dc != null)
       {
          if (model == null)
              model = new GetAllTypeOfContractExternalIDQueryParametersModel();
				model.InternalUID = dc.InternalUID;
       }
       return model;
    }

    /// <summary>
    /// Merges received contracts into an existing tree, using InternalUID as the identity key, and
    /// returns the tree, creating it if needed.
    /// </summary>
    public static NodeBase<GetAllTypeOfContractExternalIDQueryParametersModelValueNode> Transform(NodeBase<GetAllTypeOfContractExternalIDQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryParametersDataContract> dcs)
    {
        // If dcs is null or empty, nothing happens: the list is returned as given, even if null,
        // and its HasMoreChildNodes flag is left as it was.
        if (dcs != null && dcs.Count > 0)
        {
           if (list == null)
               list = new NodeBase<GetAllTypeOfContractExternalIDQueryParametersModelValueNode>();

           // The paging flag is overwritten on every non-empty merge, so it reflects the last
           // batch received, not the accumulated tree.
           list.HasMoreChildNodes = dcs.HasMoreEntities;
           // Indexes the nodes already in the list by their model's InternalUID, so matches are
           // found without rescanning the tree. ToDictionary throws if two existing nodes share an
           // InternalUID. Each node is cast with as, so a node of another type gives null, and
           // reading Value on it throws.
           var _dMap = list.ToDictionary(o => (o as GetAllTypeOfContractExternalIDQueryParametersModelValueNode).Value.InternalUID, o => (o as GetAllTypeOfContractExternalIDQueryParametersModelValueNode).Value);
           foreach (var dc in dcs.Items)
           {
               // Example: the list holds A and B and dcs holds B and C. B's existing model is
               // refreshed in place, C becomes a new node at the end, and the result is A, B, C.
               if (!_dMap.ContainsKey(dc.InternalUID))
               {
                   var m = Transform(null, dc);
                   list.AddChildNode(new GetAllTypeOfContractExternalIDQueryParametersModelValueNode(m));
                   // Recording the new model here means a later contract in the same batch with
                   // the same InternalUID refreshes this model instead of adding a second node.
                   _dMap.Add(dc.InternalUID, m);
               }
               else
                   Transform(_dMap[dc.InternalUID], dc);
           }
        }

        return list;
    }

    /// <summary>
    /// Builds the general contract for one item. A field is copied only when its model wrapper is
    /// non-null and reports HasValue, so unset fields keep the contract's defaults rather than
    /// being cleared. Id and Disabled are unwrapped twice. A null model gives a null contract.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract Transform(CommercialAgreementItemModel model)
    {
       AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract dc = null;
       if (model != null)
       {
          dc = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract();
		 if (model != null) dc.InternalUID = model.InternalUID;      
		 if (model.Id != null && model.Id.HasValue)
			dc.Id = model.Id.Value.Value;      
            // Description is rebuilt as a new collection holding one entry for each language/value
            // pair returned by GetAllValues.
            if (model.Description != null && model.Description.HasValue)
            {
                dc.Description = new MultiLanguageDataContractValueCollection<string>();
                foreach(var mlValue in model.Description.GetAllValues())
                    dc.Description.Add(new MultiLanguageDataContractValue<string>{ Language = mlValue.Language, Value = mlValue.Value });
            }
		if (model.ExternalID != null && model.ExternalID.HasValue)
			dc.ExternalID = model.ExternalID.Value;      
		if (model.Disabled != null && model.Disabled.HasValue)
			dc.Disabled = model.Disabled.Value.Value;      
		if (model.MappingID != null && model.MappingID.HasValue)
			dc.MappingID = model.MappingID.Value;      
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			dc.UniqueIdentifier = model.UniqueIdentifier.Value;      
		if (model.ParentId != null && model.ParentId.HasValue)
			dc.ParentId = model.ParentId.Value;      
		if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
			dc.DefaultLanguage = model.DefaultLanguage.Value;      

		// Of the three item-to-contract methods in this file, only this one calls FillAuditData.
		// The create and update contracts are built without it.
		Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
       }
       return dc;
    }

    /// <summary>
    /// Same shape as the list method above: one contract per direct child, in order, and null for a
    /// null or childless tree.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> Transform(NodeBase<CommercialAgreementItemModelValueNode> models)
    {
       CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> dcs = null;
       if (models != null && models.HasChildNodes)
       {
          dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract>();
          dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract>();

          foreach (var model in models.ChildNodes)
          {
              dcs.Items.Add(Transform(model.Value));
          }
       }
       return dcs;
    }

    /// <summary>
    /// Fills the create contract with the same conditional field copies as the general contract,
    /// but it calls no audit helper and sets no version number.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract TransformToCreate(CommercialAgreementItemModel model)
    {
       AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract dc = null;
       if (model != null)
       {
          dc = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract();
		 if (model != null) dc.InternalUID = model.InternalUID;      
		 if (model.Id != null && model.Id.HasValue)
			dc.Id = model.Id.Value.Value;      
            if (model.Description != null && model.Description.HasValue)
            {
                dc.Description = new MultiLanguageDataContractValueCollection<string>();
                foreach(var mlValue in model.Description.GetAllValues())
                    dc.Description.Add(new MultiLanguageDataContractValue<string>{ Language = mlValue.Language, Value = mlValue.Value });
            }
		if (model.ExternalID != null && model.ExternalID.HasValue)
			dc.ExternalID = model.ExternalID.Value;      
		if (model.Disabled != null && model.Disabled.HasValue)
			dc.Disabled = model.Disabled.Value.Value;      
		if (model.MappingID != null && model.MappingID.HasValue)
			dc.MappingID = model.MappingID.Value;      
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			dc.UniqueIdentifier = model.UniqueIdentifier.Value;      
		if (model.ParentId != null && model.ParentId.HasValue)
			dc.ParentId = model.ParentId.Value;      
		if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
			dc.DefaultLanguage = model.DefaultLanguage.Value;      
       }
       return dc;
    }


    /// <summary>
    /// Maps each direct child through TransformToCreate. It returns null when there are no children
    /// to send.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract> TransformToCreate(NodeBase<CommercialAgreementItemModelValueNode> models)
    {
       CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract> dcs = null;
       if (models != null && models.HasChildNodes)
       {
          dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract>();
          dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemCreateDataContract>();

          foreach (var model in models.ChildNodes)
          {
              dcs.Items.Add(TransformToCreate(model.Value));
          }
       }
       return dcs;
    }

    /// <summary>
    /// Fills the update contract with the same conditional copies as the create contract, plus
    /// VersionNumber.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract TransformToUpdate(CommercialAgreementItemModel model)
    {
       AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract dc = null;
       if (model != null)
       {
          dc = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract();
		 if (model != null) dc.InternalUID = model.InternalUID;      
		 if (model.Id != null && model.Id.HasValue)
			dc.Id = model.Id.Value.Value;      
            if (model.Description != null && model.Description.HasValue)
            {
                dc.Description = new MultiLanguageDataContractValueCollection<string>();
                foreach(var mlValue in model.Description.GetAllValues())
                    dc.Description.Add(new MultiLanguageDataContractValue<string>{ Language = mlValue.Language, Value = mlValue.Value });
            }
		if (model.ExternalID != null && model.ExternalID.HasValue)
			dc.ExternalID = model.ExternalID.Value;      
		if (model.Disabled != null && model.Disabled.HasValue)
			dc.Disabled = model.Disabled.Value.Value;      
		if (model.MappingID != null && model.MappingID.HasValue)
			dc.MappingID = model.MappingID.Value;      
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			dc.UniqueIdentifier = model.UniqueIdentifier.Value;      
		if (model.ParentId != null && model.ParentId.HasValue)
			dc.ParentId = model.ParentId.Value;      
		if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
			dc.DefaultLanguage = model.DefaultLanguage.Value;      
		// VersionNumber is the only field that appears in the update contract and in neither of
		// the other two item contracts, and like Id and Disabled it is unwrapped twice.
		if (model.VersionNumber != null && model.VersionNumber.HasValue)
			dc.VersionNumber = model.VersionNumber.Value.Value;      
       }
       return dc;
    }


    /// <summary>
    /// Maps each direct child through TransformToUpdate, in order, and returns null for a null or
    /// childless tree.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract> TransformToUpdate(NodeBase<CommercialAgreementItemModelValueNode> models)
    {
       CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract> dcs = null;
       if (models != null && models.HasChildNodes)
       {
          dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract>();
          dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemUpdateDataContract>();

          foreach (var model in models.ChildNodes)
          {
              dcs.Items.Add(TransformToUpdate(model.Value));
          }
       }
       return dcs;
    }
    }
}
