/*
 * Copies search parameters from a service data contract onto the MVC model, either for one object
 * or for a whole list. The single-object Transform sets each field's Value and then makes
 * OriginalValue equal to it, so the copied state becomes the model's baseline. The list Transform
 * calls it for each item, matching items by InternalUID so that nodes already in the tree are
 * updated in place and new items are appended as child nodes.
 */
using System.Linq;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// When dc is null, model is returned as passed, even if it is null. Otherwise a null model
        /// is replaced by a new one, and that instance is filled and returned.
        /// </summary>
        public static CompanyEvaluationInstanceSearchQueryParametersModel Transform(CompanyEvaluationInstanceSearchQueryParametersModel model,AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceSearchQueryParametersDataContract dc)
        {
			if(dc != null)
			{
				if(model==null)
					model = new CompanyEvaluationInstanceSearchQueryParametersModel();
				// InternalUID and EvaluatorCompany are copied without a check. Every other field
				// is copied only when dc holds a value, so a null reference or an empty nullable
				// leaves the model's earlier Value and OriginalValue as they were.
				model.InternalUID = dc.InternalUID;
				if(dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					// OriginalValue is read back from Value after the assignment, so both hold the
					// same value once the copy is done.
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				model.EvaluatorCompany.Value = dc.EvaluatorCompany;
				model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value;
				if(dc.DocumentReference != null)
				{
					model.DocumentReference.Value = dc.DocumentReference;
					model.DocumentReference.OriginalValue = model.DocumentReference.Value;
				}
				if(dc.RequestReference != null)
				{
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value;
				}
				if(dc.EvaluatedCompanyName != null)
				{
					model.EvaluatedCompanyName.Value = dc.EvaluatedCompanyName;
					model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value;
				}
				if (dc.EvaluationDocument != null)
				{
					model.EvaluationDocument.Value = dc.EvaluationDocument;
					model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
				}
				// Nullable fields are checked with HasValue. For example, if dc.PublishDateStart
				// is null, a start date already on the model is kept.
				if(dc.PublishDateStart.HasValue)
				{
					model.PublishDateStart.Value = dc.PublishDateStart;
					model.PublishDateStart.OriginalValue = model.PublishDateStart.Value;
				}
				if(dc.PublishDateEnd.HasValue)
				{
					model.PublishDateEnd.Value = dc.PublishDateEnd;
					model.PublishDateEnd.OriginalValue = model.PublishDateEnd.Value;
				}
				if(dc.LastChangeDateStart.HasValue)
				{
					model.LastChangeDateStart.Value = dc.LastChangeDateStart;
					model.LastChangeDateStart.OriginalValue = model.LastChangeDateStart.Value;
				}
				if(dc.LastChangeDateEnd.HasValue)
				{
					model.LastChangeDateEnd.Value = dc.LastChangeDateEnd;
					model.LastChangeDateEnd.OriginalValue = model.LastChangeDateEnd.Value;
				}
				if(dc.State.HasValue)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
				if(dc.Side.HasValue)
				{
					model.Side.Value = dc.Side;
					model.Side.OriginalValue = model.Side.Value;
				}
				if(dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if(dc.StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
            return model;
        }
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationInstanceSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationInstanceSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationInstanceSearchQueryParametersDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, which may be null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationInstanceSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary maps the InternalUID of each existing child to its model.
                // ToDictionary throws if two existing children share an InternalUID.
                var modelsAll = (from o in list
                                 select o).ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!modelsAll.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CompanyEvaluationInstanceSearchQueryParametersModelValueNode(model));
                        // The new model is registered too, so a repeated InternalUID later in dcs
                        // updates this node instead of adding another. For example, items with
                        // UIDs 5 and 5 give one node, with the second item's values copied over
                        // the first.
                        modelsAll.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Because the model is not null, Transform fills that same instance, and
                        // the node already in the tree sees the change.
                        Transform(modelsAll[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
	}
}
