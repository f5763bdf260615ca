/*
 * Converts data between service contracts and MVC models for the questionnaire area, in both
 * directions. Inbound, a company evaluation query result contract is copied into a model whose
 * field holders keep both a current and an original value. The list form merges a page of such
 * contracts into an existing tree node, matched by InternalUID, and reuses models already there.
 * Outbound, question line models become create or update contracts, copying only fields that hold
 * a value. The list forms walk child nodes and call the single-item form for each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeView;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
      /// <summary>
      /// Copies every contract field into the matching holder's Value and then sets OriginalValue
      /// to the same value, so the two match right after loading. A null dc returns the model
      /// untouched, even if it is null. A null model with a non-null dc gets a new instance. The
      /// holders (Id, State and the rest) are written without null checks, so they must already
      /// exist on the model.
      /// </summary>
      public static GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel Transform(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract dc)
      {
        if (dc != null)
        {
            if (model == null)
            {
                model = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel();
            }
            // InternalUID is copied directly rather than through a holder, and the list overload
            // below uses it as the merge key.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            model.DocumentReference.Value = dc.DocumentReference;
            model.DocumentReference.OriginalValue = model.DocumentReference.Value;
            model.RequestReference.Value = dc.RequestReference;
            model.RequestReference.OriginalValue = model.RequestReference.Value;
            model.EvaluatedCompanyName.Value = dc.EvaluatedCompanyName;
            model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value;
            model.EvaluationDocument.Value = dc.EvaluationDocument;
            model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
            model.LastChangeDate.Value = dc.LastChangeDate;
            model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;
            model.PublishDate.Value = dc.PublishDate;
            model.PublishDate.OriginalValue = model.PublishDate.Value;
            model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;
            model.EvaluatedCompany.Value = dc.EvaluatedCompany;
            model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value;
        }
        return model;
      }
      
      /// <summary>
      /// Merges a page of contracts into the node's children instead of rebuilding them. A null or
      /// empty dcs returns list exactly as passed, which may be null. For example, if list holds A
      /// and B and dcs holds B and C, B is updated in place and C is appended, giving A, B, C.
      /// </summary>
      public static NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract> dcs)
      {
          if ((dcs != null) && (dcs.Count > 0))
          {
              if (list == null)
              {
                  list = new NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode>();
              }
              // The flag comes from the latest page only and overwrites whatever an earlier merge
              // set.
              list.HasMoreChildNodes = dcs.HasMoreEntities;
              // Built from the existing children before the loop so that contracts already present
              // update their model in place. ToDictionary throws if two existing children share an
              // InternalUID.
              Dictionary<Guid, GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel> modelCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
              foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
              {
                  if (!modelCache.ContainsKey(dc.InternalUID))
                  {
                      GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel model = SimpleQuestionnaireModelsAdapter.Transform(null, dc);
                      list.AddChildNode(new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode(model));
                      // Adding the new model to the cache means a later contract in the same page
                      // with the same InternalUID updates this model instead of adding a second
                      // node.
                      modelCache.Add(dc.InternalUID, model);
                  }
                  else
                  {
                      SimpleQuestionnaireModelsAdapter.Transform(modelCache[dc.InternalUID], dc);
                  }
              }
          }
          return list;
      }

      
      /// <summary>
      /// Builds a create contract from a question line model, or returns null for a null model. A
      /// field whose holder is null or has no value keeps the contract's default.
      /// </summary>
      public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract Transform(QuestionLineModel model)
      {
          AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract dc = null;
          if (model != null)
          {
              dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract();
              if (model != null)
              {
                  dc.InternalUID = model.InternalUID;
              }
              // Each language and value pair of the multi-language text becomes its own entry.
              // Text stays unset when the model has no text at all.
              if ((model.Text != null) && (model.Text.HasValue))
              {
                  dc.Text = new MultiLanguageDataContractValueCollection<string>();
                  foreach (var item in model.Text.GetAllValues())
                  {
                      dc.Text.Add(new MultiLanguageDataContractValue<string>
                      {
                          Language = item.Language,
                          Value = item.Value
                      });
                  }
              }
              if ((model.Position != null) && (model.Position.HasValue))
              {
                  // The HasValue check guards this second .Value, which unwraps the holder's
                  // value. Id below is read the same way.
                  dc.Position = model.Position.Value.Value;
              }
              if ((model.Id != null) && (model.Id.HasValue))
              {
                  dc.Id = model.Id.Value.Value;
              }
              if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue))
              {
                  // UniqueIdentifier, QuestionLinesId and DefaultLanguage are assigned from the
                  // holder's Value with no second unwrap, unlike Position and Id.
                  dc.UniqueIdentifier = model.UniqueIdentifier.Value;
              }
              if ((model.QuestionLinesId != null) && (model.QuestionLinesId.HasValue))
              {
                  dc.QuestionLinesId = model.QuestionLinesId.Value;
              }
              if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue))
              {
                  dc.DefaultLanguage = model.DefaultLanguage.Value;
              }
              // Audit data is filled only for this create contract; the update form below does not
              // call it.
              ModelHelper.FillAuditData(dc, model);
          }
          return dc;
      }
      
      /// <summary>
      /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise each
      /// child's Value is converted in child order. A child whose Value is null adds a null entry,
      /// because the single-item Transform returns null for it.
      /// </summary>
      public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract> Transform(NodeBase<QuestionLineModelValueNode> models)
      {
          CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract> dcs = null;
          if ((models != null) && (models.HasChildNodes))
          {
              dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract>();
              dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract>();
              foreach (QuestionLineModelValueNode item in models.ChildNodes)
              {
                  dcs.Items.Add(Transform(item.Value));
              }
          }
          return dcs;
      }

      
      /// <summary>
      /// Same field mapping as the create form, plus VersionNumber and without audit data.
      /// </summary>
      public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract TransformToUpdate(QuestionLineModel model)
      {
          AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract dc = null;
          if (model != null)
          {
              dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract();
              if (model != null)
              {
                  dc.InternalUID = model.InternalUID;
              }
              if ((model.Text != null) && (model.Text.HasValue))
              {
                  dc.Text = new MultiLanguageDataContractValueCollection<string>();
                  foreach (var item in model.Text.GetAllValues())
                  {
                      dc.Text.Add(new MultiLanguageDataContractValue<string>
                      {
                          Language = item.Language,
                          Value = item.Value
                      });
                  }
              }
              if ((model.Position != null) && (model.Position.HasValue))
              {
                  dc.Position = model.Position.Value.Value;
              }
              if ((model.Id != null) && (model.Id.HasValue))
              {
                  dc.Id = model.Id.Value.Value;
              }
              if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue))
              {
                  dc.UniqueIdentifier = model.UniqueIdentifier.Value;
              }
              if ((model.QuestionLinesId != null) && (model.QuestionLinesId.HasValue))
              {
                  dc.QuestionLinesId = model.QuestionLinesId.Value;
              }
              if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue))
              {
                  dc.DefaultLanguage = model.DefaultLanguage.Value;
              }
              // VersionNumber is set only on update contracts. When the model has no version, the
              // contract keeps its default.
              if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
              {
                  dc.VersionNumber = model.VersionNumber.Value.Value;
              }
          }
          return dc;
      }
      
      /// <summary>
      /// Same shape as the create list form: null or childless input gives null, and each child
      /// goes through TransformToUpdate in order.
      /// </summary>
      public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract> TransformToUpdate(NodeBase<QuestionLineModelValueNode> models)
      {
          CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract> dcs = null;
          if ((models != null) && (models.HasChildNodes))
          {
              dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
              dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
              foreach (QuestionLineModelValueNode item in models.ChildNodes)
              {
                  dcs.Items.Add(TransformToUpdate(item.Value));
              }
          }
          return dcs;
      }
    }
}
