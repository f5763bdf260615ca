/*
 * Converts operation-type search parameters and public-operation search parameters between MVC
 * models, whose fields are value wrappers with HasValue and OriginalValue, and service data
 * contracts. The model-to-contract direction copies only the wrapped fields that hold a value, and
 * its list overloads map each child of a tree node into a new contract list. The contract-to-model
 * direction writes each non-null contract value into both Value and OriginalValue. The tree
 * overload merges a contract list into existing child nodes by InternalUID, reusing the
 * single-item merge for both new and matched entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Operations;
namespace AlneDex.Mvc.Community.Operations.Models
{
  public static partial class OperationsModelsAdapter
  {
    /// <summary>
    /// Returns null for a null model. InternalUID is always copied, and every other field is copied
    /// only when its wrapper exists and HasValue is true, so absent fields keep whatever default
    /// the new contract has.
    /// </summary>
    public static OperationTypeSearchQueryParametersDataContract Transform(OperationTypeSearchQueryParametersModel model)
    {
      OperationTypeSearchQueryParametersDataContract operationTypeSearchQueryParametersDataContract = (OperationTypeSearchQueryParametersDataContract) null;
      if (model != null)
      {
        operationTypeSearchQueryParametersDataContract = new OperationTypeSearchQueryParametersDataContract();
        if (model != null)
          operationTypeSearchQueryParametersDataContract.InternalUID = model.InternalUID;
        if (model.Reference != null && model.Reference.HasValue)
          operationTypeSearchQueryParametersDataContract.Reference = model.Reference.Value;
        if (model.Name != null && model.Name.HasValue)
          operationTypeSearchQueryParametersDataContract.Name = model.Name.Value;
        if (model.Description != null && model.Description.HasValue)
          operationTypeSearchQueryParametersDataContract.Description = model.Description.Value;
        // The wrapper's Value is itself a nullable, so it is unwrapped once more and rewrapped as
        // the contract's nullable state type.
        if (model.State != null && model.State.HasValue)
          operationTypeSearchQueryParametersDataContract.State = new Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?(model.State.Value.Value);
        if (model.CurrentLanguage != null && model.CurrentLanguage.HasValue)
          operationTypeSearchQueryParametersDataContract.CurrentLanguage = model.CurrentLanguage.Value;
        if (model.StartIdx != null && model.StartIdx.HasValue)
          operationTypeSearchQueryParametersDataContract.StartIdx = model.StartIdx.Value;
        if (model.EndIdx != null && model.EndIdx.HasValue)
          operationTypeSearchQueryParametersDataContract.EndIdx = model.EndIdx.Value;
        if (model.OrderParam != null && model.OrderParam.HasValue)
          operationTypeSearchQueryParametersDataContract.OrderParam = new OperationTypeSearchOrderParamDataContract?(model.OrderParam.Value.Value);
        if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
          operationTypeSearchQueryParametersDataContract.AllWords2Search = model.AllWords2Search.Value;
      }
      return operationTypeSearchQueryParametersDataContract;
    }

    /// <summary>
    /// Returns null, not an empty list, when the node is null or has no children. Each child's
    /// Value goes through the single-item overload in child order, so a child whose Value is null
    /// adds a null item to the list.
    /// </summary>
    public static CustomListDataContract<OperationTypeSearchQueryParametersDataContract> Transform(NodeBase<OperationTypeSearchQueryParametersModelValueNode> models)
    {
      CustomListDataContract<OperationTypeSearchQueryParametersDataContract> listDataContract = (CustomListDataContract<OperationTypeSearchQueryParametersDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<OperationTypeSearchQueryParametersDataContract>();
        listDataContract.Items = new CustomList<OperationTypeSearchQueryParametersDataContract>();
        foreach (OperationTypeSearchQueryParametersModelValueNode childNode in (IEnumerable<OperationTypeSearchQueryParametersModelValueNode>) models.ChildNodes)
          listDataContract.Items.Add(OperationsModelsAdapter.Transform(childNode.Value));
      }
      return listDataContract;
    }

    /// <summary>
    /// Merges a contract into a model, creating the model when it is null. A null contract returns
    /// the model as passed, which may be null. Only non-null contract values overwrite, so a null
    /// field in the contract leaves the model's earlier value in place.
    /// </summary>
    public static OperationTypeSearchQueryParametersModel Transform(OperationTypeSearchQueryParametersModel model, OperationTypeSearchQueryParametersDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new OperationTypeSearchQueryParametersModel();
        model.InternalUID = dc.InternalUID;
        if (dc.Reference != null)
        {
          model.Reference.Value = dc.Reference;
          // OriginalValue is set to the value just loaded, so right after the merge Value and
          // OriginalValue agree for every field the contract supplied.
          model.Reference.OriginalValue = model.Reference.Value;
        }
        if (dc.Name != null)
        {
          model.Name.Value = dc.Name;
          model.Name.OriginalValue = model.Name.Value;
        }
        if (dc.Description != null)
        {
          model.Description.Value = dc.Description;
          model.Description.OriginalValue = model.Description.Value;
        }
        // Value-typed fields such as State, StartIdx, EndIdx and OrderParam are tested with
        // HasValue instead of a null check, with the same effect: an empty nullable leaves the
        // model field untouched.
        if (dc.State.HasValue)
        {
          model.State.Value = dc.State;
          model.State.OriginalValue = model.State.Value;
        }
        if (dc.CurrentLanguage != null)
        {
          model.CurrentLanguage.Value = dc.CurrentLanguage;
          model.CurrentLanguage.OriginalValue = model.CurrentLanguage.Value;
        }
        long? startIdx = dc.StartIdx;
        if (startIdx.HasValue)
        {
          model.StartIdx.Value = dc.StartIdx;
          model.StartIdx.OriginalValue = model.StartIdx.Value;
        }
        if (dc.EndIdx.HasValue)
        {
          model.EndIdx.Value = dc.EndIdx;
          model.EndIdx.OriginalValue = model.EndIdx.Value;
        }
        if (dc.OrderParam.HasValue)
        {
          model.OrderParam.Value = dc.OrderParam;
          model.OrderParam.OriginalValue = model.OrderParam.Value;
        }
        if (dc.AllWords2Search != null)
        {
          model.AllWords2Search.Value = dc.AllWords2Search;
          model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
        }
      }
      return model;
    }

    /// <summary>
    /// Merges a page of contracts into the tree node. A null or empty contract list returns the
    /// node unchanged, possibly null, and leaves HasMoreChildNodes as it was.
    /// </summary>
    public static NodeBase<OperationTypeSearchQueryParametersModelValueNode> Transform(NodeBase<OperationTypeSearchQueryParametersModelValueNode> list, CustomListDataContract<OperationTypeSearchQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<OperationTypeSearchQueryParametersModelValueNode>();
        // The node's HasMoreChildNodes flag takes the value of the contract list's
        // HasMoreEntities.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the node's existing children by InternalUID so matching contracts update them in
        // place. ToDictionary throws ArgumentException if two existing children share an
        // InternalUID.
        Dictionary<Guid, OperationTypeSearchQueryParametersModel> dictionary = Enumerable.ToDictionary<OperationTypeSearchQueryParametersModelValueNode, Guid, OperationTypeSearchQueryParametersModel>((IEnumerable<OperationTypeSearchQueryParametersModelValueNode>) list, (Func<OperationTypeSearchQueryParametersModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<OperationTypeSearchQueryParametersModelValueNode, OperationTypeSearchQueryParametersModel>) (o => o.Value));
        foreach (OperationTypeSearchQueryParametersDataContract dcs1 in dcs.Items)
        {
          // An unknown ID becomes a new appended child node and is added to the index, so a
          // repeated ID later in the same page merges into that first new model instead of adding
          // a second node. Example: existing children A and B with a page of B, C, C update B in
          // place and append one C, which is merged twice.
          if (!dictionary.ContainsKey(dcs1.InternalUID))
          {
            OperationTypeSearchQueryParametersModel model = OperationsModelsAdapter.Transform((OperationTypeSearchQueryParametersModel) null, dcs1);
            list.AddChildNode(new OperationTypeSearchQueryParametersModelValueNode(model));
            dictionary.Add(dcs1.InternalUID, model);
          }
          else
            OperationsModelsAdapter.Transform(dictionary[dcs1.InternalUID], dcs1);
        }
      }
      return list;
    }

    /// <summary>
    /// Follows the same pattern as the operation-type overload: a null model gives null,
    /// InternalUID is always copied, and the other fields are copied only when their wrapper has a
    /// value.
    /// </summary>
    public static SearchPublicOperationsQueryParametersDataContract Transform(SearchPublicOperationsQueryParametersModel model)
    {
      SearchPublicOperationsQueryParametersDataContract operationsQueryParametersDataContract = (SearchPublicOperationsQueryParametersDataContract) null;
      if (model != null)
      {
        operationsQueryParametersDataContract = new SearchPublicOperationsQueryParametersDataContract();
        if (model != null)
          operationsQueryParametersDataContract.InternalUID = model.InternalUID;
        if (model.Address != null && model.Address.HasValue)
          operationsQueryParametersDataContract.Address = model.Address.Value;
        if (model.ZipCode != null && model.ZipCode.HasValue)
          operationsQueryParametersDataContract.ZipCode = model.ZipCode.Value;
        if (model.Name != null && model.Name.HasValue)
          operationsQueryParametersDataContract.Name = model.Name.Value;
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
          operationsQueryParametersDataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        if (model.StartIdx != null && model.StartIdx.HasValue)
          operationsQueryParametersDataContract.StartIdx = model.StartIdx.Value;
        if (model.EndIdx != null && model.EndIdx.HasValue)
          operationsQueryParametersDataContract.EndIdx = model.EndIdx.Value;
        // OrderParam is unwrapped twice and rewrapped as the contract's nullable order type.
        if (model.OrderParam != null && model.OrderParam.HasValue)
          operationsQueryParametersDataContract.OrderParam = new SearchPublicOperationsOrderParamDataContract?(model.OrderParam.Value.Value);
      }
      return operationsQueryParametersDataContract;
    }

    /// <summary>
    /// A null or childless node gives null. Otherwise each child's Value is converted in order, and
    /// a null Value yields a null item.
    /// </summary>
    public static CustomListDataContract<SearchPublicOperationsQueryParametersDataContract> Transform(NodeBase<SearchPublicOperationsQueryParametersModelValueNode> models)
    {
      CustomListDataContract<SearchPublicOperationsQueryParametersDataContract> listDataContract = (CustomListDataContract<SearchPublicOperationsQueryParametersDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        listDataContract = new CustomListDataContract<SearchPublicOperationsQueryParametersDataContract>();
        listDataContract.Items = new CustomList<SearchPublicOperationsQueryParametersDataContract>();
        foreach (SearchPublicOperationsQueryParametersModelValueNode childNode in (IEnumerable<SearchPublicOperationsQueryParametersModelValueNode>) models.ChildNodes)
          listDataContract.Items.Add(OperationsModelsAdapter.Transform(childNode.Value));
      }
      return listDataContract;
    }
  }
}
