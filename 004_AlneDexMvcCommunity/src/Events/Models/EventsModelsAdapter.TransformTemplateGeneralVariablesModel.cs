/*
 * Converts MVC models for template general variables and alert-group query parameters to and from
 * the service data contracts. Outbound methods build a plain, update or create contract from one
 * model, or a CustomListDataContract from a NodeBase tree by running the single-model method on
 * each child. Inbound methods copy contract values into a model, creating one when none is passed.
 * The list overloads merge a contract list into an existing tree, matching entries by InternalUID
 * so known models are updated in place and unknown ones are appended. Only the plain contract
 * carries audit data, and only the update contract carries VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcTranslator;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.SOA.Enums;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc.User.Models;
using Fenlalio.ReferenceData.Services.Contracts.User;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events.Generated;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
  {
    /// <summary>
    /// Builds the plain contract from a model and returns null for a null model. InternalUID is
    /// always copied. Tag and Id are copied only when the model field reports a value, so an unset
    /// field leaves the contract's default in place. Audit data is copied last through
    /// ModelHelper.FillAuditData.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract Transform(TemplateGeneralVariablesModel model)
    {
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract templateGeneralVariablesDataContract = (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract) null;
      if (model != null)
      {
        templateGeneralVariablesDataContract = new AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract();
        if (model != null)
          templateGeneralVariablesDataContract.InternalUID = model.InternalUID;
        // The cast reaches Tag through the generated contract base type; every field below is set
        // the same way.
        if (model.Tag != null && model.Tag.HasValue)
          ((TemplateGeneralVariablesDataContractGenerated) templateGeneralVariablesDataContract).Tag = model.Tag.Value;
        // Id.Value is itself nullable, so the second .Value unwraps it into the contract's
        // non-null Id.
        if (model.Id != null && model.Id.HasValue)
          ((TemplateGeneralVariablesDataContractGenerated) templateGeneralVariablesDataContract).Id = model.Id.Value.Value;
        // Only this plain direction fills audit data; the update and create transforms below copy
        // none.
        ModelHelper.FillAuditData((EntityDataContract) templateGeneralVariablesDataContract, (MVCEntityModelBase) model);
      }
      return templateGeneralVariablesDataContract;
    }

    /// <summary>
    /// Returns null, not an empty list, when the tree is null or has no children, so callers must
    /// handle a null result. Each child's Value goes through the single-model Transform in child
    /// order. A child whose Value is null adds a null item, because that Transform returns null for
    /// null input.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract> Transform(NodeBase<TemplateGeneralVariablesModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract> customListDataContract = (CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        customListDataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract>();
        customListDataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract>();
        foreach (TemplateGeneralVariablesModelValueNode childNode in (NodeCollection<TemplateGeneralVariablesModelValueNode, INode>) models.ChildNodes)
          customListDataContract.Items.Add(EventsModelsAdapter.Transform(childNode.Value));
      }
      return customListDataContract;
    }

    /// <summary>
    /// Works like the plain Transform but targets the update contract. It copies no audit data and
    /// sends VersionNumber along with Tag and Id when the model has one.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract TransformToUpdate(
      TemplateGeneralVariablesModel model)
    {
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract variablesUpdateDataContract = (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract) null;
      if (model != null)
      {
        variablesUpdateDataContract = new AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract();
        if (model != null)
          variablesUpdateDataContract.InternalUID = model.InternalUID;

        if (model.Tag != null && model.Tag.HasValue)
          ((TemplateGeneralVariablesUpdateDataContractGenerated)variablesUpdateDataContract).Tag = model.Tag.Value;
        if (model.Id != null && model.Id.HasValue)
          ((TemplateGeneralVariablesUpdateDataContractGenerated)variablesUpdateDataContract).Id = model.Id.Value.Value;
        // VersionNumber is sent only in the update contract. Like Id, it is unwrapped twice, and
        // when it is unset the contract keeps its default.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
          ((TemplateGeneralVariablesUpdateDataContractGenerated) variablesUpdateDataContract).VersionNumber = model.VersionNumber.Value.Value;
      }
      return variablesUpdateDataContract;
    }

    /// <summary>
    /// Mirrors the plain list transform but produces update contracts; a null or childless tree
    /// still gives null.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract> TransformToUpdate(
      NodeBase<TemplateGeneralVariablesModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract> updateDataContract = (CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        updateDataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract>();
        updateDataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract>();
        foreach (TemplateGeneralVariablesModelValueNode childNode in (NodeCollection<TemplateGeneralVariablesModelValueNode, INode>) models.ChildNodes)
          updateDataContract.Items.Add(EventsModelsAdapter.TransformToUpdate(childNode.Value));
      }
      return updateDataContract;
    }

    /// <summary>
    /// The create contract carries InternalUID, Tag and Id only; neither VersionNumber nor audit
    /// data is copied.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract TransformToCreate(
      TemplateGeneralVariablesModel model)
    {
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract variablesCreateDataContract = (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract) null;
      if (model != null)
      {
        variablesCreateDataContract = new AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract();
        if (model != null)
          variablesCreateDataContract.InternalUID = model.InternalUID;

        if (model.Tag != null && model.Tag.HasValue)
          ((TemplateGeneralVariablesCreateDataContractGenerated) variablesCreateDataContract).Tag = model.Tag.Value;
        if (model.Id != null && model.Id.HasValue)
          ((TemplateGeneralVariablesCreateDataContractGenerated) variablesCreateDataContract).Id = model.Id.Value.Value;
      }
      return variablesCreateDataContract;
    }

    /// <summary>
    /// Mirrors the other list transforms with create contracts; null or childless input gives null
    /// rather than an empty list.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract> TransformToCreate(
      NodeBase<TemplateGeneralVariablesModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract> variablesCreateDataContract = (CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        variablesCreateDataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract>();
        variablesCreateDataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract>();
        foreach (TemplateGeneralVariablesModelValueNode childNode in (NodeCollection<TemplateGeneralVariablesModelValueNode, INode>) models.ChildNodes)
          variablesCreateDataContract.Items.Add(EventsModelsAdapter.TransformToCreate(childNode.Value));
      }
      return variablesCreateDataContract;
    }

    /// <summary>
    /// Fills a model from a plain contract. A null dc returns the passed model untouched, which may
    /// itself be null; otherwise a null model is replaced by a new one. Unlike the outbound
    /// direction, Id and Tag are written unconditionally, so an existing model's values are
    /// overwritten even when the contract holds defaults.
    /// </summary>
    public static TemplateGeneralVariablesModel Transform(
      TemplateGeneralVariablesModel model,
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new TemplateGeneralVariablesModel();
        model.InternalUID = dc.InternalUID;
          // The contract Id is a non-null long wrapped into long?, so after this line
          // model.Id.Value always holds a value.
          model.Id.Value = new long?(((TemplateGeneralVariablesDataContractGenerated) dc).Id);
          // Setting OriginalValue equal to Value records the loaded contract value as the field's
          // original as well as its current value. The same pair of assignments follows for each
          // copied field.
          model.Id.OriginalValue = model.Id.Value;
          model.Tag.Value = ((TemplateGeneralVariablesDataContractGenerated) dc).Tag;
          model.Tag.OriginalValue = model.Tag.Value;
        // Audit data comes back only from the plain contract, matching FillAuditData in the
        // outbound Transform.
        ModelAdapterHelper.FillModelAudit((MVCEntityModelBase) model, (EntityDataContract) dc);
      }
      return model;
    }

    /// <summary>
    /// Merges a contract list into a tree of model nodes and returns the tree. Null or empty dcs
    /// return list unchanged (possibly null) and leave HasMoreChildNodes untouched. Otherwise a
    /// null list is replaced by a new one, and HasMoreChildNodes is set from the contract list's
    /// HasMoreEntities.
    /// </summary>
    public static NodeBase<TemplateGeneralVariablesModelValueNode> Transform(
      NodeBase<TemplateGeneralVariablesModelValueNode> list,
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<TemplateGeneralVariablesModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the tree's current nodes by their model's InternalUID. ToDictionary throws
        // ArgumentException if two existing nodes share an InternalUID, so the tree must hold
        // unique ones on entry. Nodes that no contract matches stay in the tree unchanged.
        Dictionary<Guid, TemplateGeneralVariablesModel> dictionary = ((IEnumerable<TemplateGeneralVariablesModelValueNode>) list).ToDictionary<TemplateGeneralVariablesModelValueNode, Guid, TemplateGeneralVariablesModel>((Func<TemplateGeneralVariablesModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<TemplateGeneralVariablesModelValueNode, TemplateGeneralVariablesModel>) (o => o.Value));
        foreach (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesDataContract dc in dcs.Items)
        {
          // For an unknown InternalUID, a new model is built, appended as a node and recorded. For
          // a known one, that model is overwritten in place by the single-contract Transform and
          // keeps its node position.
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            TemplateGeneralVariablesModel variablesModel = EventsModelsAdapter.Transform((TemplateGeneralVariablesModel) null, dc);
            list.AddChildNode(new TemplateGeneralVariablesModelValueNode(variablesModel));
            // Recording the new model means a later contract in the same batch with the same
            // InternalUID updates it instead of adding a second node. Example: tree [A] and dcs
            // [A', B, B'] gives A updated from A', B appended, then B overwritten by B', for two
            // nodes in total.
            dictionary.Add(dc.InternalUID, variablesModel);
          }
          else
            EventsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
        }
      }
      return list;
    }

    /// <summary>
    /// Fills a model from an update contract with the same null handling as the plain overload. It
    /// also sets VersionNumber but copies no audit data.
    /// </summary>
    public static TemplateGeneralVariablesModel Transform(
      TemplateGeneralVariablesModel model,
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new TemplateGeneralVariablesModel();
        model.InternalUID = dc.InternalUID;
          model.Id.Value = new long?(((TemplateGeneralVariablesUpdateDataContractGenerated) dc).Id);
          model.Id.OriginalValue = model.Id.Value;
          model.Tag.Value = ((TemplateGeneralVariablesUpdateDataContractGenerated) dc).Tag;
          model.Tag.OriginalValue = model.Tag.Value;
          // VersionNumber is read from the update contract as a non-null int, so the model always
          // ends up with a version value.
          model.VersionNumber.Value = new int?(((TemplateGeneralVariablesUpdateDataContractGenerated) dc).VersionNumber);
          model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }
      return model;
    }
    
    /// <summary>
    /// Performs the same merge by InternalUID as the plain-contract overload. Each entry goes
    /// through the update-contract Transform, so VersionNumber is refreshed and audit data is left
    /// alone.
    /// </summary>
    public static NodeBase<TemplateGeneralVariablesModelValueNode> Transform(
      NodeBase<TemplateGeneralVariablesModelValueNode> list,
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<TemplateGeneralVariablesModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        Dictionary<Guid, TemplateGeneralVariablesModel> dictionary = ((IEnumerable<TemplateGeneralVariablesModelValueNode>) list).ToDictionary<TemplateGeneralVariablesModelValueNode, Guid, TemplateGeneralVariablesModel>((Func<TemplateGeneralVariablesModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<TemplateGeneralVariablesModelValueNode, TemplateGeneralVariablesModel>) (o => o.Value));
        foreach (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesUpdateDataContract dc in dcs.Items)
        {
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            TemplateGeneralVariablesModel variablesModel = EventsModelsAdapter.Transform((TemplateGeneralVariablesModel) null, dc);
            list.AddChildNode(new TemplateGeneralVariablesModelValueNode(variablesModel));
            dictionary.Add(dc.InternalUID, variablesModel);
          }
          else
            EventsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
        }
      }
      return list;
    }

    /// <summary>
    /// Fills a model from a create contract with InternalUID, Id and Tag only, and no VersionNumber
    /// or audit data. A null dc returns the passed model as it is.
    /// </summary>
    public static TemplateGeneralVariablesModel Transform(
      TemplateGeneralVariablesModel model,
      AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new TemplateGeneralVariablesModel();
        model.InternalUID = dc.InternalUID;
          model.Id.Value = new long?(((TemplateGeneralVariablesCreateDataContractGenerated) dc).Id);
          model.Id.OriginalValue = model.Id.Value;
          model.Tag.Value = ((TemplateGeneralVariablesCreateDataContractGenerated) dc).Tag;
          model.Tag.OriginalValue = model.Tag.Value;
      }
      return model;
    }
  
    /// <summary>
    /// Performs the same merge by InternalUID as the other list overloads, applying create
    /// contracts. Existing nodes that dcs does not name are left alone.
    /// </summary>
    public static NodeBase<TemplateGeneralVariablesModelValueNode> Transform(
      NodeBase<TemplateGeneralVariablesModelValueNode> list,
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<TemplateGeneralVariablesModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        Dictionary<Guid, TemplateGeneralVariablesModel> dictionary = ((IEnumerable<TemplateGeneralVariablesModelValueNode>) list).ToDictionary<TemplateGeneralVariablesModelValueNode, Guid, TemplateGeneralVariablesModel>((Func<TemplateGeneralVariablesModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<TemplateGeneralVariablesModelValueNode, TemplateGeneralVariablesModel>) (o => o.Value));
        foreach (AlneDex.Services.Community.Contracts.Events.TemplateGeneralVariablesCreateDataContract dc in dcs.Items)
        {
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            TemplateGeneralVariablesModel variablesModel = EventsModelsAdapter.Transform((TemplateGeneralVariablesModel) null, dc);
            list.AddChildNode(new TemplateGeneralVariablesModelValueNode(variablesModel));
            dictionary.Add(dc.InternalUID, variablesModel);
          }
          else
            EventsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
        }
      }
      return list;
    }
    #region GetIdEmailByAlertGroupQueryParameters

    /// <summary>
    /// Builds the alert-group query contract. A null model yields null, and AlertGroupName is
    /// copied only when the model field reports a value. No audit data is copied.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract Transform(
      GetIdEmailByAlertGroupQueryParametersModel model)
    {
      AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract queryParametersDataContract = (AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract) null;
      if (model != null)
      {
        queryParametersDataContract = new AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract();
        if (model != null)
          queryParametersDataContract.InternalUID = model.InternalUID;
        if (model.AlertGroupName != null && model.AlertGroupName.HasValue)
          ((GetIdEmailByAlertGroupQueryParametersDataContractGenerated) queryParametersDataContract).AlertGroupName = model.AlertGroupName.Value;
      }
      return queryParametersDataContract;
    }

    /// <summary>
    /// Converts each child node's Value with the query-parameter Transform. A null or childless
    /// tree gives null, and a null child Value adds a null item.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract> Transform(
      NodeBase<GetIdEmailByAlertGroupQueryParametersModelValueNode> models)
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract> queryParametersDataContract = (CustomListDataContract<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract>) null;
      if (models != null && models.HasChildNodes)
      {
        queryParametersDataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract>();
        queryParametersDataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract>();
        foreach (GetIdEmailByAlertGroupQueryParametersModelValueNode childNode in (NodeCollection<GetIdEmailByAlertGroupQueryParametersModelValueNode, INode>) models.ChildNodes)
          queryParametersDataContract.Items.Add(EventsModelsAdapter.Transform(childNode.Value));
      }
      return queryParametersDataContract;
    }

    /// <summary>
    /// Fills a query-parameter model from the contract, creating the model if it is null. A null dc
    /// returns the passed model unchanged.
    /// </summary>
    public static GetIdEmailByAlertGroupQueryParametersModel Transform(
      GetIdEmailByAlertGroupQueryParametersModel model,
      AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new GetIdEmailByAlertGroupQueryParametersModel();
        model.InternalUID = dc.InternalUID;
        // Unlike the template transforms, this field is guarded. A null contract name leaves the
        // model's current Value and OriginalValue as they were instead of clearing them.
        if (((GetIdEmailByAlertGroupQueryParametersDataContractGenerated) dc).AlertGroupName != null)
        {
          model.AlertGroupName.Value = ((GetIdEmailByAlertGroupQueryParametersDataContractGenerated) dc).AlertGroupName;
          model.AlertGroupName.OriginalValue = model.AlertGroupName.Value;
        }
      }
      return model;
    }

    /// <summary>
    /// Merges query-parameter contracts into the tree by InternalUID under the same rules as the
    /// template merges. Null or empty dcs return list unchanged, and HasMoreChildNodes comes from
    /// HasMoreEntities. Unknown entries are appended, and known ones are updated in place.
    /// </summary>
    public static NodeBase<GetIdEmailByAlertGroupQueryParametersModelValueNode> Transform(
      NodeBase<GetIdEmailByAlertGroupQueryParametersModelValueNode> list,
      CustomListDataContract<AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<GetIdEmailByAlertGroupQueryParametersModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // The same precondition as the other merges applies: existing nodes must have unique
        // InternalUIDs, or ToDictionary throws ArgumentException.
        Dictionary<Guid, GetIdEmailByAlertGroupQueryParametersModel> dictionary = ((IEnumerable<GetIdEmailByAlertGroupQueryParametersModelValueNode>) list).ToDictionary<GetIdEmailByAlertGroupQueryParametersModelValueNode, Guid, GetIdEmailByAlertGroupQueryParametersModel>((Func<GetIdEmailByAlertGroupQueryParametersModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<GetIdEmailByAlertGroupQueryParametersModelValueNode, GetIdEmailByAlertGroupQueryParametersModel>) (o => o.Value));
        foreach (AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryParametersDataContract dc in dcs.Items)
        {
          if (!dictionary.ContainsKey(dc.InternalUID))
          {
            GetIdEmailByAlertGroupQueryParametersModel queryParametersModel = EventsModelsAdapter.Transform((GetIdEmailByAlertGroupQueryParametersModel) null, dc);
            list.AddChildNode(new GetIdEmailByAlertGroupQueryParametersModelValueNode(queryParametersModel));
            dictionary.Add(dc.InternalUID, queryParametersModel);
          }
          else
            EventsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
        }
      }
      return list;
    }
    #endregion
  }
}
