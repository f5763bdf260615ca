/*
 * Copies search-parameter data contracts from the service layer into MVC models, either into a
 * single model or into the children of a tree node. The single-item Transform writes each field's
 * Value and then sets its OriginalValue to the same value, so the freshly loaded state becomes the
 * baseline. The list Transform calls it once per contract and matches existing children by
 * InternalUID, so repeated loads update nodes in place rather than duplicating them.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common.DataTypes;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Content;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region ReceivedCompanyEvaluationInstanceSearchQueryParametersModel Methods

        /// <summary>
        /// Returns the passed model, or a new one when it is null, filled from dc; when dc is null
        /// nothing is created and the input model, possibly null, comes back unchanged.
        /// </summary>
        public static AlneDex.Mvc.Community.SimpleQuestionnaire.Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel Transform(AlneDex.Mvc.Community.SimpleQuestionnaire.Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReceivedCompanyEvaluationInstanceSearchQueryParametersModel();
                }

                // InternalUID and EvaluatedCompany are copied unconditionally; every other field
                // is written only when the contract carries a value, so an absent value in dc
                // leaves whatever the model already held.
                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    // Setting OriginalValue right after Value marks the field as unchanged
                    // relative to what was loaded; the same pairing is repeated for every field
                    // below.
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                model.EvaluatedCompany.Value = dc.EvaluatedCompany;
                model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value;
                if (dc.DocumentReference != null)
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.EvaluatedCompanyName != null)
                {
                    model.EvaluatedCompanyName.Value = dc.EvaluatedCompanyName;
                    model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value;
                }
                // Nullable value fields are tested with HasValue rather than against null, but the
                // same keep-existing rule applies; for example, a contract with PublishDateStart
                // set and PublishDateEnd empty updates only the start of the range.
                if (dc.EvaluationDocument.HasValue)
                {
                    model.EvaluationDocument.Value = dc.EvaluationDocument;
                    model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
                }
                if (dc.PublishDateStart.HasValue)
                {
                    model.PublishDateStart.Value = dc.PublishDateStart;
                    model.PublishDateStart.OriginalValue = model.PublishDateStart.Value;
                }
                if (dc.PublishDateEnd.HasValue)
                {
                    model.PublishDateEnd.Value = dc.PublishDateEnd;
                    model.PublishDateEnd.OriginalValue = model.PublishDateEnd.Value;
                }
                if (dc.LastChangeDateStart.HasValue)
                {
                    model.LastChangeDateStart.Value = dc.LastChangeDateStart;
                    model.LastChangeDateStart.OriginalValue = model.LastChangeDateStart.Value;
                }
                if (dc.LastChangeDateEnd.HasValue)
                {
                    model.LastChangeDateEnd.Value = dc.LastChangeDateEnd;
                    model.LastChangeDateEnd.OriginalValue = model.LastChangeDateEnd.Value;
                }
                if (dc.Side.HasValue)
                {
                    model.Side.Value = dc.Side;
                    model.Side.OriginalValue = model.Side.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                // StartIdx and EndIdx are passed through as they are, with no check of their range
                // or their order relative to each other.
                if (dc.StartIdx.HasValue)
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
            }
            return model;
        }

        public static NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns list as given, without creating a node or
            // touching HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                {
                    list = new NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode>();
                }
                // HasMoreChildNodes mirrors the service's HasMoreEntities flag, so the node
                // reports whether the service said more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the children already present, keyed by InternalUID;
                // ToDictionary throws if two existing children share an InternalUID.
                var d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode(model));
                        // Adding the new model to the lookup means a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node.
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing child is updated in place, so fields absent from the
                        // contract keep their earlier values.
                        Transform(d[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        #endregion
    }
}
