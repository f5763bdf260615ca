/*
 * Converts between MVC models and service data contracts for clarification question types and
 * justification-to-type-of-contract links, in both directions. Contract-to-model conversions fill
 * a given or new model and set each copied field's OriginalValue to its new Value. Their list
 * versions merge contract items into an existing node tree keyed by InternalUID, updating matches
 * in place and appending the rest. Model-to-contract conversions copy only fields that hold a
 * value, in three forms: a full contract with audit data, an update contract that also carries
 * VersionNumber, and a create contract with neither. List conversions walk the tree's child nodes
 * and return null rather than an empty list when there is nothing to convert.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
    /// <summary>
    /// Fills model from dc and creates a model when none is passed; when dc is null, the passed
    /// model, possibly null, is returned untouched. Each copied field gets its OriginalValue set to
    /// the same value, so afterward Value and OriginalValue agree for that field.
    /// </summary>
    public static ClarificationQuestionTypeModel Transform(ClarificationQuestionTypeModel model, ClarificationQuestionTypeCreateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new ClarificationQuestionTypeModel();
        }

        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;

        model.ActivationState.Value = dc.ActivationState;
        model.ActivationState.OriginalValue = model.ActivationState.Value;


        // Description is merged per language: each entry sets only its own culture, so cultures
        // absent from dc keep whatever the model already held.
        if (dc.Description != null)
        {
          foreach (MultiLanguageDataContractValue<string> item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }
        // ExternalID, MappingID and ClarificationQuestionTypesId are copied only when non-null, so
        // a null in dc leaves the model's earlier value and OriginalValue in place rather than
        // clearing them.
        if (dc.ExternalID != null)
        {
          model.ExternalID.Value = dc.ExternalID;
          model.ExternalID.OriginalValue = model.ExternalID.Value;
        }

        model.Disabled.Value = dc.Disabled;
        model.Disabled.OriginalValue = model.Disabled.Value;

        if (dc.MappingID != null)
        {
          model.MappingID.Value = dc.MappingID;
          model.MappingID.OriginalValue = model.MappingID.Value;
        }

        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

        if (dc.ClarificationQuestionTypesId != null)
        {
          model.ClarificationQuestionTypesId.Value = dc.ClarificationQuestionTypesId;
          model.ClarificationQuestionTypesId.OriginalValue = model.ClarificationQuestionTypesId.Value;
        }
        model.DefaultLanguage.Value = dc.DefaultLanguage;
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
      }
      return model;
    }

    /// <summary>
    /// Merges dcs into the node tree by InternalUID; if dcs is null or empty, list is returned as
    /// passed, possibly null, and HasMoreChildNodes is left as it was.
    /// </summary>
    public static NodeBase<ClarificationQuestionTypeModelValueNode> Transform(NodeBase<ClarificationQuestionTypeModelValueNode> list, CustomListDataContract<ClarificationQuestionTypeCreateDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<ClarificationQuestionTypeModelValueNode>();
        }

        // Carries over whether the service reports further items beyond this batch.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Index of the existing models by InternalUID; ToDictionary throws if two existing nodes
        // share an InternalUID.
        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          // For example, with existing nodes A and B and incoming B and C, B is updated in place,
          // C is appended and A stays; a second C in the same batch would then update the model
          // just added, because it was recorded in dict.
          if (!dict.ContainsKey(dc.InternalUID))
          {
            ClarificationQuestionTypeModel model = Transform(null, dc);
            list.AddChildNode(new ClarificationQuestionTypeModelValueNode(model));
            dict.Add(dc.InternalUID, model);
          }
          else
          {
            // Updating the stored model in place keeps its existing node and position in the tree.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    // Transform methods

    public static JustificationToTypeOfContractDataContract Transform(JustificationToTypeOfContractModel model)
    {
      JustificationToTypeOfContractDataContract dc = null;

      if (model != null)
      {
        dc = new JustificationToTypeOfContractDataContract();

        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }

        if (model.JustificationExternalID != null && model.JustificationExternalID.HasValue)
        {
          dc.JustificationExternalID = model.JustificationExternalID.Value;
        }
        if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue)
        {
          // FreeTextIsMandatory and Id are unwrapped twice to reach the plain value the contract
          // stores.
          dc.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value;
        }

        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        if (model.ParentId != null && model.ParentId.HasValue)
        {
          dc.ParentId = model.ParentId.Value;
        }

        // Audit fields are copied only here; TransformToUpdate and TransformToCreate leave them
        // out.
        ModelHelper.FillAuditData(dc, model);
      }
      return dc;
    }

    /// <summary>
    /// Returns null, not an empty list, when models is null or has no child nodes; otherwise it
    /// returns one contract per child node in ChildNodes order.
    /// </summary>
    public static CustomListDataContract<JustificationToTypeOfContractDataContract> Transform(NodeBase<JustificationToTypeOfContractModelValueNode> models)
    {
      CustomListDataContract<JustificationToTypeOfContractDataContract> dcs = null;
      if (models != null)
      {
        if (models.HasChildNodes)
        {

          dcs = new CustomListDataContract<JustificationToTypeOfContractDataContract>();
          dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationToTypeOfContractDataContract>();

          foreach (JustificationToTypeOfContractModelValueNode node in models.ChildNodes)
          {
            dcs.Items.Add(Transform(node.Value));
          }
        }
      }
      return dcs;
    }

    /// <summary>
    /// Copies the same fields as Transform and also VersionNumber, but no audit data.
    /// </summary>
    public static JustificationToTypeOfContractUpdateDataContract TransformToUpdate(JustificationToTypeOfContractModel model)
    {
      JustificationToTypeOfContractUpdateDataContract dc = null;

      if (model != null)
      {
        dc = new JustificationToTypeOfContractUpdateDataContract();

        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }

        if (model.JustificationExternalID != null && model.JustificationExternalID.HasValue)
        {
          dc.JustificationExternalID = model.JustificationExternalID.Value;
        }
        if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue)
        {
          dc.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value;
        }

        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        if (model.ParentId != null && model.ParentId.HasValue)
        {
          dc.ParentId = model.ParentId.Value;
        }
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
          dc.VersionNumber = model.VersionNumber.Value.Value;
        }
      }
      return dc;
    }

    /// <summary>
    /// Null when models is null or has no child nodes; otherwise one update contract per child
    /// node, in ChildNodes order.
    /// </summary>
    public static CustomListDataContract<JustificationToTypeOfContractUpdateDataContract> TransformToUpdate(NodeBase<JustificationToTypeOfContractModelValueNode> models)
    {
      CustomListDataContract<JustificationToTypeOfContractUpdateDataContract> dcs = null;
      if (models != null)
      {
        if (models.HasChildNodes)
        {

          dcs = new CustomListDataContract<JustificationToTypeOfContractUpdateDataContract>();
          dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationToTypeOfContractUpdateDataContract>();

          foreach (JustificationToTypeOfContractModelValueNode node in models.ChildNodes)
          {
            dcs.Items.Add(TransformToUpdate(node.Value));
          }
        }
      }
      return dcs;
    }

    /// <summary>
    /// Copies the same fields as TransformToUpdate except VersionNumber, and no audit data; returns
    /// null for a null model.
    /// </summary>
    public static JustificationToTypeOfContractCreateDataContract TransformToCreate(JustificationToTypeOfContractModel model)
    {
      JustificationToTypeOfContractCreateDataContract dc = null;

      if (model != null)
      {
        dc = new JustificationToTypeOfContractCreateDataContract();

        if (model != null)
        {
          dc.InternalUID = model.InternalUID;
        }

        if (model.JustificationExternalID != null && model.JustificationExternalID.HasValue)
        {
          dc.JustificationExternalID = model.JustificationExternalID.Value;
        }
        if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue)
        {
          dc.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value;
        }

        if (model.Id != null && model.Id.HasValue)
        {
          dc.Id = model.Id.Value.Value;
        }
        if (model.ParentId != null && model.ParentId.HasValue)
        {
          dc.ParentId = model.ParentId.Value;
        }
      }
      return dc;
    }

    /// <summary>
    /// Null when models is null or has no child nodes; otherwise one create contract per child
    /// node, in ChildNodes order.
    /// </summary>
    public static CustomListDataContract<JustificationToTypeOfContractCreateDataContract> TransformToCreate(NodeBase<JustificationToTypeOfContractModelValueNode> models)
    {
      CustomListDataContract<JustificationToTypeOfContractCreateDataContract> dcs = null;
      if (models != null)
      {
        if (models.HasChildNodes)
        {

          dcs = new CustomListDataContract<JustificationToTypeOfContractCreateDataContract>();
          dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationToTypeOfContractCreateDataContract>();

          foreach (JustificationToTypeOfContractModelValueNode node in models.ChildNodes)
          {
            dcs.Items.Add(TransformToCreate(node.Value));
          }
        }
      }
      return dcs;
    }

    // Transform datacontract to model

    public static JustificationToTypeOfContractModel Transform(JustificationToTypeOfContractModel model, JustificationToTypeOfContractDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new JustificationToTypeOfContractModel();
        }

        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;

        model.JustificationExternalID.Value = dc.JustificationExternalID;
        model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;

        model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory;
        model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;

        if (dc.ParentId != null)
        {
          model.ParentId.Value = dc.ParentId;
          model.ParentId.OriginalValue = model.ParentId.Value;
        }

        // Audit data from dc is applied last, after the field copies.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }

    /// <summary>
    /// Uses the same InternalUID merge as the clarification question type list version: matches are
    /// updated in place, new items are appended, and nodes absent from dcs are kept. Nothing
    /// changes when dcs is null or empty.
    /// </summary>
    public static NodeBase<JustificationToTypeOfContractModelValueNode> Transform(NodeBase<JustificationToTypeOfContractModelValueNode> list, CustomListDataContract<JustificationToTypeOfContractDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<JustificationToTypeOfContractModelValueNode>();
        }

        list.HasMoreChildNodes = dcs.HasMoreEntities;

        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          if (!dict.ContainsKey(dc.InternalUID))
          {
            JustificationToTypeOfContractModel model = Transform(null, dc);
            list.AddChildNode(new JustificationToTypeOfContractModelValueNode(model));
            dict.Add(dc.InternalUID, model);
          }
          else
          {
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    }

    }
