/*
 * Merges service data contracts for company evaluation instances into a tree node list of
 * CompanyEvaluationInstanceModel values. The two list overloads match incoming items to existing
 * nodes by InternalUID: new items become new child nodes, and known items update their existing
 * model in place. The single-item overload copies every field of an update contract into the
 * model. Each copied field gets both its Value and its OriginalValue, so the two start out equal.
 */
using System.Linq;
using System.Web;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{  
  /// <summary>
  /// Class SimpleQuestionnaireModelsAdapter.
  /// </summary>
  public static partial class SimpleQuestionnaireModelsAdapter
  {
    /// <summary>
    /// Transforms the specified list.
    /// </summary>
    /// <param name="list">The list.</param>
    /// <param name="dcs">The DCS.</param>
    /// <returns>NodeBase<CompanyEvaluationInstanceModelValueNode>.</returns>
    public static NodeBase<CompanyEvaluationInstanceModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceDataContract> dcs)
    {
      // A null or empty dcs returns list as given, which may be null; HasMoreChildNodes is then
      // left unchanged.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) { list = new NodeBase<CompanyEvaluationInstanceModelValueNode>(); }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexing existing nodes by InternalUID lets incoming items update matches rather than
        // add duplicates. ToDictionary throws if list already holds two nodes with the same
        // InternalUID.
        var listmodel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        CompanyEvaluationInstanceModel model;
        foreach (var item in dcs.Items)
        {
          if (!listmodel.ContainsKey(item.InternalUID))
          {
            // The null cast selects the overload for this item's contract type and makes it build
            // a fresh model.
            model = Transform((CompanyEvaluationInstanceModel)null, item);
            list.AddChildNode(new CompanyEvaluationInstanceModelValueNode(model));
            // Registering the new model sends a later item with the same InternalUID in this batch
            // to the update branch. For example, items A, A yield one node, filled twice.
            listmodel.Add(item.InternalUID, model);
          }
          else
          {
            // The return value is discarded, so this branch depends on the existing model being
            // filled in place.
            Transform(listmodel[item.InternalUID], item);
          }
        }
      }
      return list;
    }
    /// <summary>
    /// Transforms the specified model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <param name="dc">The dc.</param>
    /// <returns>CompanyEvaluationInstanceModel.</returns>
    public static CompanyEvaluationInstanceModel Transform(CompanyEvaluationInstanceModel model, CompanyEvaluationInstanceUpdateDataContract dc)
    {
      if (dc != null)
      {
        // Fields are set in two steps: Value is copied from dc, and then OriginalValue is set from
        // it.
        if (model == null) { model = new CompanyEvaluationInstanceModel(); }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.EvaluatorCompany.Value = dc.EvaluatorCompany;
        model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value;
        model.EvaluatedCompany.Value = dc.EvaluatedCompany;
        model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value;
        model.EvaluatedCompanyName.Value = dc.EvaluatedCompanyName;
        model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value;
        model.EvaluatorCompanyName.Value = dc.EvaluatorCompanyName;
        model.EvaluatorCompanyName.OriginalValue = model.EvaluatorCompanyName.Value;
        model.EvaluationDocument.Value = dc.EvaluationDocument;
        model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
        model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
        model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
        model.DocumentReference.Value = dc.DocumentReference;
        model.DocumentReference.OriginalValue = model.DocumentReference.Value;
        model.RequestReference.Value = dc.RequestReference;
        model.RequestReference.OriginalValue = model.RequestReference.Value;
        model.QuestionnaireUniqueIdentifier.Value = dc.QuestionnaireUniqueIdentifier;
        model.QuestionnaireUniqueIdentifier.OriginalValue = model.QuestionnaireUniqueIdentifier.Value;
        // Notes, PublishDate and QuestionAnswers are overwritten only when dc carries a non-null
        // value. A null here keeps whatever the model already held, unlike the other fields, which
        // are always replaced.
        if (dc.Notes != null){
          model.Notes.Value = dc.Notes;
          model.Notes.OriginalValue = model.Notes.Value;
        }
        model.LastChangeDate.Value = dc.LastChangeDate;
        model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;
        if (dc.PublishDate!= null){
          model.PublishDate.Value = dc.PublishDate;
          model.PublishDate.OriginalValue = model.PublishDate.Value;
        }
        if (dc.QuestionAnswers != null){
          // The current answers are passed in so the matching Transform overload can merge into
          // them rather than replace them.
          model.QuestionAnswers.Value = Transform(model.QuestionAnswers.Value, dc.QuestionAnswers);
          model.QuestionAnswers.OriginalValue = model.QuestionAnswers.Value;
        }
        model.State.Value = dc.State;
        model.State.OriginalValue = model.State.Value;
        model.Market.Value = dc.Market;
        model.Market.OriginalValue = model.Market.Value;
        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }
      // This returns null only when both dc and the incoming model are null.
      return model;
    }
    /// <summary>
    /// Transforms the specified list.
    /// </summary>
    /// <param name="list">The list.</param>
    /// <param name="dcs">The DCS.</param>
    /// <returns>NodeBase<CompanyEvaluationInstanceModelValueNode>.</returns>
    public static NodeBase<CompanyEvaluationInstanceModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract> dcs)
    {
      // Same merge as the first list overload, but for update contracts. Here the update call at
      // the else branch fills the existing model in place, because that model is non-null.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) { list = new NodeBase<CompanyEvaluationInstanceModelValueNode>(); }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        var listmodel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        CompanyEvaluationInstanceModel model;
        foreach (var item in dcs.Items)
        {
          if (!listmodel.ContainsKey(item.InternalUID))
          {
            model = Transform((CompanyEvaluationInstanceModel)null, item);
            list.AddChildNode(new CompanyEvaluationInstanceModelValueNode(model));
            listmodel.Add(item.InternalUID, model);
          }
          else
          {
            Transform(listmodel[item.InternalUID], item);
          }
        }
      }
      return list;
    }
  }
}
