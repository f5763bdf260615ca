/*
 * Converts company query results between MVC models and service data contracts, in both
 * directions, for four result-set shapes. Each shape follows the same pattern: one overload turns
 * a single model into a contract, another turns a tree of model nodes into a contract list,
 * another copies one contract into a model, and most shapes also have one that merges a contract
 * list into a node tree. The merge overload relies on the single copy overload, and the list
 * overload relies on the single-model overload. Models are matched to contracts by InternalUID.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
  public static partial class CompaniesModelsAdapter
  {
    /// <summary>
    /// Builds a contract list from the child nodes of the tree, converting each node's model in
    /// order with the single-model Transform overload.
    /// </summary>
    public static CustomListDataContract<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract> listDataContract =
        (CustomListDataContract<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract>) null;
      // A null tree and a tree with no children both give null, not an empty list, so callers must
      // check the result before using it.
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract>();
        // Items is given a fresh list here, so the Add calls below fill this contract's own
        // collection.
        listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract>();
        foreach (GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode childNode in models.ChildNodes)
          listDataContract.Items.Add(Transform(childNode.Value));
      }
      return listDataContract;
    }

    /// <summary>
    /// Copies one contract into a model and returns it. A new model is created when none is passed.
    /// If the contract is null, the model passed in is returned untouched, and that may be null.
    /// </summary>
    public static GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel Transform(GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel model, GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel();
        // InternalUID is copied as well, so the merge overload can later find this model again by
        // that key.
        model.InternalUID = dc.InternalUID;
        model.PortalCode.Value = dc.PortalCode;
        // Each field's OriginalValue is set to the Value just loaded, so both hold the same data
        // as it came from the service.
        model.PortalCode.OriginalValue = model.PortalCode.Value;
        model.MarketplaceCode.Value = dc.MarketplaceCode;
        model.MarketplaceCode.OriginalValue = model.MarketplaceCode.Value;
        model.CompaniesServiceEndpointName.Value = dc.CompaniesServiceEndpointName;
        model.CompaniesServiceEndpointName.OriginalValue = model.CompaniesServiceEndpointName.Value;
      }
      return model;
    }

    /// <summary>
    /// Merges a page of contracts into a node tree and returns the tree. Nodes whose InternalUID
    /// matches a contract are updated in place, and new contracts are added as nodes at the end.
    /// Nodes with no matching contract are kept. Example: a tree with A and contracts A' and B
    /// gives A, now holding A's new data, followed by a new B.
    /// </summary>
    public static NodeBase<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract> dcs)
    {
      // A null or empty contract list returns the tree unchanged, possibly null, and leaves
      // HasMoreChildNodes as it was.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode>();
        // The paging flag comes from the latest page only, so each merge overwrites the previous
        // value.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the existing nodes by InternalUID. Every existing node must hold a non-null
        // model, and no two may share an InternalUID, or ToDictionary throws before anything is
        // merged.
        Dictionary<Guid, GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel> dictionary = ((IEnumerable<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode>) list).ToDictionary<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode, Guid, GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel>((Func<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode, GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel>) (o => o.Value));
        foreach (GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract entity in (IEnumerable<GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract>) dcs.Items)
        {
          // A contract whose key is already known updates the model it maps to, without adding a
          // node. This also covers a key repeated within the same page: the first copy adds the
          // node, and later copies overwrite its fields.
          if (!dictionary.ContainsKey(entity.InternalUID))
          {
            GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel model = Transform((GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel) null, entity);
            list.AddChildNode(new GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModelValueNode(model));
            // The key is recorded straight away so a repeat later in the same page is treated as
            // an update rather than a second node.
            dictionary.Add(entity.InternalUID, model);
          }
          else
            Transform(dictionary[entity.InternalUID], entity);
        }
      }
      return list;
    }

    /// <summary>
    /// Converts one model into a contract, or returns null for a null model. Only fields whose
    /// wrapper exists and has a value are copied. Any other field keeps whatever the newly built
    /// contract already holds.
    /// </summary>
    public static CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract Transform(CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel model)
    {
      CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract attributeResultSetDataContract = (CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract) null;
      if (model != null)
      {
        attributeResultSetDataContract = new CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract();
        if (model != null)
          attributeResultSetDataContract.InternalUID = model.InternalUID;
        // The model holds a nullable bool inside a wrapper while the contract holds a plain bool,
        // so the value is unwrapped twice here.
        if (model.HasCompanyAttribute != null && model.HasCompanyAttribute.HasValue)
          attributeResultSetDataContract.HasCompanyAttribute = model.HasCompanyAttribute.Value.Value;
      }
      return attributeResultSetDataContract;
    }

    /// <summary>
    /// Same tree-to-list conversion as the first overload. It returns null when the tree is null or
    /// has no children.
    /// </summary>
    public static CustomListDataContract<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract> Transform(NodeBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract> listDataContract = (CustomListDataContract<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract>();
        listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract>();
        foreach (CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode childNode in models.ChildNodes)
          listDataContract.Items.Add(Transform(childNode.Value));
      }
      return listDataContract;
    }

    /// <summary>
    /// Copies a contract into a new or existing model. A null contract returns the model as passed.
    /// </summary>
    public static CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel Transform(CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel model, CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        // The contract's plain bool is wrapped as a nullable bool to fit the model field, so a
        // model loaded here always has a value, true or false.
        model.HasCompanyAttribute.Value = new bool?(dc.HasCompanyAttribute);
        model.HasCompanyAttribute.OriginalValue = model.HasCompanyAttribute.Value;
      }
      return model;
    }

    /// <summary>
    /// Merges contracts into the tree by InternalUID, with the same rules as the marketplace merge:
    /// matching keys update in place, new keys add nodes at the end, and unmatched nodes are kept.
    /// </summary>
    public static NodeBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode> Transform(NodeBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode> list, CustomListDataContract<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Existing nodes must have non-null models with distinct InternalUIDs, or this lookup
        // throws.
        Dictionary<Guid, CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel> dictionary = ((IEnumerable<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode>) list).ToDictionary<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode, Guid, CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel>((Func<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode, CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel>) (o => o.Value));
        foreach (CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract entity in (IEnumerable<CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract>) dcs.Items)
        {
          // Keys that are already known, including repeats within this page, update the mapped
          // model in place.
          if (!dictionary.ContainsKey(entity.InternalUID))
          {
            CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel model = Transform((CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel) null, entity);
            list.AddChildNode(new CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode(model));
            dictionary.Add(entity.InternalUID, model);
          }
          else
            Transform(dictionary[entity.InternalUID], entity);
        }
      }
      return list;
    }

    /// <summary>
    /// Converts one model into a contract, or returns null for a null model. Each of the five
    /// fields is copied only when its wrapper is present and set. Unset fields keep the new
    /// contract's own values.
    /// </summary>
    public static GetCompanyResponsibleUserQueryResultSetDataContract Transform(GetCompanyResponsibleUserQueryResultSetModel model)
    {
      GetCompanyResponsibleUserQueryResultSetDataContract responsibleUserResultSetDataContract = (GetCompanyResponsibleUserQueryResultSetDataContract) null;
      if (model != null)
      {
        responsibleUserResultSetDataContract = new GetCompanyResponsibleUserQueryResultSetDataContract();
        if (model != null)
          responsibleUserResultSetDataContract.InternalUID = model.InternalUID;
        if (model.CompanySecretKey != null && model.CompanySecretKey.HasValue)
          responsibleUserResultSetDataContract.CompanySecretKey = model.CompanySecretKey.Value;
        if (model.CompanyCode != null && model.CompanyCode.HasValue)
          responsibleUserResultSetDataContract.CompanyCode = model.CompanyCode.Value;
        if (model.CompanyName != null && model.CompanyName.HasValue)
          responsibleUserResultSetDataContract.CompanyName = model.CompanyName.Value;
        if (model.UserCode != null && model.UserCode.HasValue)
          responsibleUserResultSetDataContract.UserCode = model.UserCode.Value;
        if (model.UserName != null && model.UserName.HasValue)
          responsibleUserResultSetDataContract.UserName = model.UserName.Value;
      }
      return responsibleUserResultSetDataContract;
    }

    /// <summary>
    /// Builds a contract list from the tree's children, or returns null when the tree is null or
    /// childless.
    /// </summary>
    public static CustomListDataContract<GetCompanyResponsibleUserQueryResultSetDataContract> Transform(NodeBase<GetCompanyResponsibleUserQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetCompanyResponsibleUserQueryResultSetDataContract> listDataContract = (CustomListDataContract<GetCompanyResponsibleUserQueryResultSetDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<GetCompanyResponsibleUserQueryResultSetDataContract>();
        listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyResponsibleUserQueryResultSetDataContract>();
        foreach (GetCompanyResponsibleUserQueryResultSetModelValueNode childNode in models.ChildNodes)
          listDataContract.Items.Add(Transform(childNode.Value));
      }
      return listDataContract;
    }

    /// <summary>
    /// Copies all five fields from the contract into a new or existing model, making each
    /// OriginalValue equal to its loaded Value. A null contract returns the model as passed.
    /// </summary>
    public static GetCompanyResponsibleUserQueryResultSetModel Transform(GetCompanyResponsibleUserQueryResultSetModel model, GetCompanyResponsibleUserQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new GetCompanyResponsibleUserQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        model.CompanySecretKey.Value = dc.CompanySecretKey;
        model.CompanySecretKey.OriginalValue = model.CompanySecretKey.Value;
        model.CompanyCode.Value = dc.CompanyCode;
        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
        model.CompanyName.Value = dc.CompanyName;
        model.CompanyName.OriginalValue = model.CompanyName.Value;
        model.UserCode.Value = dc.UserCode;
        model.UserCode.OriginalValue = model.UserCode.Value;
        model.UserName.Value = dc.UserName;
        model.UserName.OriginalValue = model.UserName.Value;
      }
      return model;
    }

    /// <summary>
    /// Merges contracts into the tree by InternalUID: known keys update their model, unknown keys
    /// add a node at the end, and nodes with no matching contract stay. The paging flag is taken
    /// from this page.
    /// </summary>
    public static NodeBase<GetCompanyResponsibleUserQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyResponsibleUserQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyResponsibleUserQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<GetCompanyResponsibleUserQueryResultSetModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Throws if any existing node has a null model or two nodes share an InternalUID.
        Dictionary<Guid, GetCompanyResponsibleUserQueryResultSetModel> dictionary = ((IEnumerable<GetCompanyResponsibleUserQueryResultSetModelValueNode>) list).ToDictionary<GetCompanyResponsibleUserQueryResultSetModelValueNode, Guid, GetCompanyResponsibleUserQueryResultSetModel>((Func<GetCompanyResponsibleUserQueryResultSetModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<GetCompanyResponsibleUserQueryResultSetModelValueNode, GetCompanyResponsibleUserQueryResultSetModel>) (o => o.Value));
        foreach (GetCompanyResponsibleUserQueryResultSetDataContract entity in (IEnumerable<GetCompanyResponsibleUserQueryResultSetDataContract>) dcs.Items)
        {
          // A key seen earlier, in the tree or earlier in this page, goes to the update branch
          // instead of adding a second node.
          if (!dictionary.ContainsKey(entity.InternalUID))
          {
            GetCompanyResponsibleUserQueryResultSetModel model = Transform((GetCompanyResponsibleUserQueryResultSetModel) null, entity);
            list.AddChildNode(new GetCompanyResponsibleUserQueryResultSetModelValueNode(model));
            dictionary.Add(entity.InternalUID, model);
          }
          else
            Transform(dictionary[entity.InternalUID], entity);
        }
      }
      return list;
    }

    /// <summary>
    /// Converts one model into a contract, or returns null for a null model. Reference is copied
    /// only when its wrapper is present and has a value.
    /// </summary>
    public static GetInterestsIsExistsQueryResultSetDataContract Transform(GetInterestsIsExistsQueryResultSetModel model)
    {
      GetInterestsIsExistsQueryResultSetDataContract resultSetDataContract = (GetInterestsIsExistsQueryResultSetDataContract) null;
      if (model != null)
      {
        resultSetDataContract = new GetInterestsIsExistsQueryResultSetDataContract();
        if (model != null)
          resultSetDataContract.InternalUID = model.InternalUID;
        if (model.Reference != null && model.Reference.HasValue)
          resultSetDataContract.Reference = model.Reference.Value;
      }
      return resultSetDataContract;
    }

    /// <summary>
    /// Builds a contract list from the tree's children using the single-model overload, or returns
    /// null for a null or childless tree.
    /// </summary>
    public static CustomListDataContract<GetInterestsIsExistsQueryResultSetDataContract> Transform(NodeBase<GetInterestsIsExistsQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetInterestsIsExistsQueryResultSetDataContract> listDataContract = (CustomListDataContract<GetInterestsIsExistsQueryResultSetDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<GetInterestsIsExistsQueryResultSetDataContract>();
        listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetInterestsIsExistsQueryResultSetDataContract>();
        foreach (GetInterestsIsExistsQueryResultSetModelValueNode childNode in models.ChildNodes)
          listDataContract.Items.Add(Transform(childNode.Value));
      }
      return listDataContract;
    }

    /// <summary>
    /// Copies InternalUID and Reference from the contract into a new or existing model, leaving
    /// Reference's Value and OriginalValue equal. A null contract returns the model as passed.
    /// </summary>
    public static GetInterestsIsExistsQueryResultSetModel Transform(GetInterestsIsExistsQueryResultSetModel model, GetInterestsIsExistsQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new GetInterestsIsExistsQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        model.Reference.Value = dc.Reference;
        model.Reference.OriginalValue = model.Reference.Value;
      }
      return model;
    }
  }
}
