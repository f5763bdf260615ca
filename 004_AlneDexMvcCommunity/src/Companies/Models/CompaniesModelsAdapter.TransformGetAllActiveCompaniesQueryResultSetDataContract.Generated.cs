/*
 * Converts between company data contracts from the service layer and MVC models. A page of
 * active-company query results is merged into a node tree keyed by InternalUID: models already
 * present are updated in place and new ones are appended. A registry field model becomes a data
 * contract by copying only the fields whose value nodes hold a value. A tree of such field models
 * becomes a list data contract by running the single-field conversion on each child node in order.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Companies.Models
{
  public static partial class CompaniesModelsAdapter
  {
    public static NodeBase<GetAllActiveCompaniesQueryResultSetModelValueNode> Transform(
      NodeBase<GetAllActiveCompaniesQueryResultSetModelValueNode> list,
      CustomListDataContract<GetAllActiveCompaniesQueryResultSetDataContract> dcs)
    {
      // A null or empty page returns the list untouched, even when it is null, and leaves
      // HasMoreChildNodes as it was.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<GetAllActiveCompaniesQueryResultSetModelValueNode>();
        // The paging flag is copied before merging, so it always reflects the most recent page
        // that had items.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Existing children are indexed by InternalUID so that loading further pages merges rather
        // than duplicates. For example, if the tree holds A and B and the page brings B and C,
        // then B is updated in place and C is appended, giving A, B, C.
        Dictionary<Guid, GetAllActiveCompaniesQueryResultSetModel> source = list.ToDictionary<GetAllActiveCompaniesQueryResultSetModelValueNode, Guid, GetAllActiveCompaniesQueryResultSetModel>((Func<GetAllActiveCompaniesQueryResultSetModelValueNode, Guid>) (o => o.Value.InternalUID), (Func<GetAllActiveCompaniesQueryResultSetModelValueNode, GetAllActiveCompaniesQueryResultSetModel>) (o => o.Value));
        foreach (GetAllActiveCompaniesQueryResultSetDataContract dc in (List<GetAllActiveCompaniesQueryResultSetDataContract>) dcs.Items)
        {
          if (!source.ContainsKey(dc.InternalUID))
          {
            // Passing a null model makes the item overload produce the model for a new node.
            GetAllActiveCompaniesQueryResultSetModel model = CompaniesModelsAdapter.Transform((GetAllActiveCompaniesQueryResultSetModel) null, dc);
            list.AddChildNode((ValueNodeBase<GetAllActiveCompaniesQueryResultSetModel, INode>) new GetAllActiveCompaniesQueryResultSetModelValueNode(model));
            // Recording the new model means that a repeat of the same InternalUID later in this
            // page updates that model instead of adding a second node.
            source.Add(dc.InternalUID, model);
          }
          else
            CompaniesModelsAdapter.Transform(source[dc.InternalUID], dc);
        }
      }
      return list;
    }

    public static CompanyRegistryFieldDataContract Transform(
      CompanyRegistryFieldModel model)
    {
      // A null model yields a null contract.
      CompanyRegistryFieldDataContract entityInstance = (CompanyRegistryFieldDataContract) null;
      if (model != null)
      {
        entityInstance = new CompanyRegistryFieldDataContract();
        if (model != null)
          entityInstance.InternalUID = model.InternalUID;
        // Each localized name value is copied as a language and value pair. A name without any
        // value leaves the contract's FieldName at its default.
        if (model.FieldName != null && model.FieldName.HasValue)
        {
          entityInstance.FieldName = new MultiLanguageDataContractValueCollection<string>();
          foreach (LocalizedStringValueNode allValue in model.FieldName.GetAllValues())
            entityInstance.FieldName.Add(new MultiLanguageDataContractValue<string>()
            {
              Language = allValue.Language,
              Value = allValue.Value
            });
        }
        if (model.CurrentFieldLabel != null && model.CurrentFieldLabel.HasValue)
          entityInstance.CurrentFieldLabel = model.CurrentFieldLabel.Value;
        // Where two Value steps appear, the value node holds a nullable that is unwrapped here.
        // The enum fields are rewrapped into the contract's nullable types.
        if (model.KnownFieldType != null && model.KnownFieldType.HasValue)
          entityInstance.KnownFieldType = new CompanyRegistryKnownFieldDataContract?(model.KnownFieldType.Value.Value);
        if (model.DisplayInDirectoryProfile != null && model.DisplayInDirectoryProfile.HasValue)
          entityInstance.DisplayInDirectoryProfile = model.DisplayInDirectoryProfile.Value.Value;
        if (model.DisplayInRegistry != null && model.DisplayInRegistry.HasValue)
          entityInstance.DisplayInRegistry = model.DisplayInRegistry.Value.Value;
        if (model.IsMandatory != null && model.IsMandatory.HasValue)
          entityInstance.IsMandatory = model.IsMandatory.Value.Value;
        if (model.IsEditable != null && model.IsEditable.HasValue)
          entityInstance.IsEditable = model.IsEditable.Value.Value;
        if (model.AvailableToBuyers != null && model.AvailableToBuyers.HasValue)
          entityInstance.AvailableToBuyers = model.AvailableToBuyers.Value.Value;
        if (model.AvailableToSuppliers != null && model.AvailableToSuppliers.HasValue)
          entityInstance.AvailableToSuppliers = model.AvailableToSuppliers.Value.Value;
        if (model.Position != null && model.Position.HasValue)
          entityInstance.Position = model.Position.Value.Value;
        if (model.DataType != null && model.DataType.HasValue)
          entityInstance.DataType = new CompanyRegistryFieldDataTypeDataContract?(model.DataType.Value.Value);
        if (model.IsSystemMandatory != null && model.IsSystemMandatory.HasValue)
          entityInstance.IsSystemMandatory = model.IsSystemMandatory.Value;
        if (model.Question != null && model.Question.HasValue)
          entityInstance.Question = model.Question.Value;
        if (model.RequiresEvidence != null && model.RequiresEvidence.HasValue)
          entityInstance.RequiresEvidence = model.RequiresEvidence.Value;
        if (model.OneLineQuestion != null && model.OneLineQuestion.HasValue)
          entityInstance.OneLineQuestion = model.OneLineQuestion.Value;
        if (model.NumberOfCharacters != null && model.NumberOfCharacters.HasValue)
          entityInstance.NumberOfCharacters = model.NumberOfCharacters.Value;
        if (model.SystemCustomFieldUniqueIdentifier != null && model.SystemCustomFieldUniqueIdentifier.HasValue)
          entityInstance.SystemCustomFieldUniqueIdentifier = model.SystemCustomFieldUniqueIdentifier.Value;
        if (model.IsSystemOriginal != null && model.IsSystemOriginal.HasValue)
          entityInstance.IsSystemOriginal = model.IsSystemOriginal.Value;
        // Unlike the other fields, Options is converted whenever the collection exists, with no
        // HasValue check.
        if (model.Options != null)
          entityInstance.Options = CompaniesModelsAdapter.TransformToCUDList(model.Options);
        if (model.Id != null && model.Id.HasValue)
          entityInstance.Id = model.Id.Value.Value;
        if (model.CompanyRegistryFieldGroupFieldsId != null && model.CompanyRegistryFieldGroupFieldsId.HasValue)
          entityInstance.CompanyRegistryFieldGroupFieldsId = model.CompanyRegistryFieldGroupFieldsId.Value;
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
          entityInstance.DefaultLanguage = model.DefaultLanguage.Value;
        // Audit data is filled in after all of the field values have been copied.
        ModelHelper.FillAuditData((EntityDataContract) entityInstance, (MVCEntityModelBase) model);
      }
      return entityInstance;
    }

    public static CustomListDataContract<CompanyRegistryFieldDataContract> Transform(
      NodeBase<CompanyRegistryFieldModelValueNode> models)
    {
      CustomListDataContract<CompanyRegistryFieldDataContract> dataContract = (CustomListDataContract<CompanyRegistryFieldDataContract>) null;
      // A null tree, or one with no children, gives null rather than an empty list, so callers
      // must handle null.
      if (models != null && models.HasChildNodes)
      {
        dataContract = new CustomListDataContract<CompanyRegistryFieldDataContract>();
        dataContract.Items = new CustomList<CompanyRegistryFieldDataContract>();
        // Child order is kept, and each child's Value goes through the single-field overload, so a
        // child with a null Value adds a null entry.
        foreach (CompanyRegistryFieldModelValueNode childNode in models.ChildNodes)
          dataContract.Items.Add(CompaniesModelsAdapter.Transform(childNode.Value));
      }
      return dataContract;
    }
  }
}
