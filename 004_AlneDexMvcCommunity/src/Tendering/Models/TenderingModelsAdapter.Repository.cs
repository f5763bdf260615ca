/*
 * Merges one batch of reply-envelope item document contracts into a tree node of model value
 * nodes, creating the node if needed. Children already present are matched by InternalUID and
 * transformed again from the incoming contract, while unmatched contracts become new child nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Class that contains only Transform methods for mvc model transformation
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        #region Repository

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns></returns>
        public static NodeBase<ReplyEnvelopeItemDocModelValueNode> Transform(NodeBase<ReplyEnvelopeItemDocModelValueNode> list, CustomListDataContract<ReplyEnvelopeItemDocDataContract> dcs)
        {
            // A null or empty contract list skips all work and returns the given list unchanged,
            // even if null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReplyEnvelopeItemDocModelValueNode>();
                }

                // Copies the paging flag so callers can tell more entities remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if existing children share an InternalUID.
                var dicR = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entity in dcs.Items)
                {
                    if (!dicR.ContainsKey(entity.InternalUID))
                    {
                        // The cast on null selects the single-item Transform overload.
                        var m = Transform((ReplyEnvelopeItemDocModel)null, entity);
                        list.AddChildNode(new ReplyEnvelopeItemDocModelValueNode(m));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch reaches the update branch instead of adding a second node.
                        dicR.Add(entity.InternalUID, m);
                    }
                    else
                    {
                        // The return value is discarded here.
                        Transform(dicR[entity.InternalUID], entity);
                    }
                }
            }

            return list;
        }

        #endregion Repository
    }
}
