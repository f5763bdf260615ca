/*
 * Converts tree-model value node collections into the service layer's create/update/delete list
 * contracts, and converts such contracts back into node lists. For TranslatorKeyValue and Serie,
 * TransformToCUDList sorts each node by its Id into create or update contracts and copies
 * RemovedIds into delete ids. The reverse Transform overloads pass the contract and the current
 * node list to ModelsAdapterHelper.TransformLists, together with the per-item Transform overloads.
 * ExportTypes enum lists are copied between CustomListDataContract and NodeBase in both
 * directions, keeping the has-more flag, and ExportTypesValueNode adds comparison against enum
 * member names given as strings.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    using Common = AlneDex.CommonBusiness.Services.Contracts.Common;

    public static partial class CommonModelsAdapter
    {
        #region TranslatorKeyValue

        /// <summary>
        /// Returns null when the model is null, or when it has no items and no removed ids. The
        /// contract and each of its three sections are created only on first use, so a section with
        /// nothing in it stays null. Example: items with Ids null, 0 and 7 plus RemovedIds {3} give
        /// two NewEntities, one ExistingEntities entry for Id 7, and DeletedEntities {3}.
        /// </summary>
        public static Common.TranslatorKeyValueCUDListDataContract TransformToCUDList(TranslatorKeyValueModelValueNodeCollectionValueNode model)
        {
            Common.TranslatorKeyValueCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TranslatorKeyValueModelValueNode item in model.Value)
                    {
                        // Any Id that is missing, zero or negative counts as not yet stored and
                        // goes to the create list. item.Value is dereferenced without a check, so
                        // every node in the collection must carry a value.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new Common.TranslatorKeyValueCUDListDataContract();
                            }
                            // The list contract and its Items collection are created together on
                            // first use. This keeps NewEntities null when no item is new.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<Common.TranslatorKeyValueCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Common.TranslatorKeyValueCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new Common.TranslatorKeyValueCUDListDataContract();
                            }
                            // Created on the first item that has a positive Id, so
                            // ExistingEntities stays null when every item is new.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<Common.TranslatorKeyValueUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Common.TranslatorKeyValueUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removals are read even when HasValue is false, so a model that only deletes rows
                // still yields a contract. Ids are copied in order, duplicates included.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new Common.TranslatorKeyValueCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// The third argument gives TransformLists a fresh empty node. The two Transform method
        /// groups bind to whichever per-item overloads match the delegate parameters of
        /// TransformLists.
        /// </summary>
        public static NodeBase<TranslatorKeyValueModelValueNode> Transform(NodeBase<TranslatorKeyValueModelValueNode> list, Common.TranslatorKeyValueCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<Common.TranslatorKeyValueCUDListDataContract, Common.TranslatorKeyValueCreateDataContract, Common.TranslatorKeyValueUpdateDataContract, TranslatorKeyValueModelValueNode, TranslatorKeyValueModel>(dc, list, new NodeBase<TranslatorKeyValueModelValueNode>(), Transform, Transform);
        }
        #endregion TranslatorKeyValue

        #region Serie

        /// <summary>
        /// Follows the same rules as the TranslatorKeyValue version: Id of null or at most zero
        /// means create, a positive Id means update, RemovedIds means delete, and the result is
        /// null when nothing was collected.
        /// </summary>
        public static Common.SerieCUDListDataContract TransformToCUDList(SerieModelValueNodeCollectionValueNode model)
        {
            Common.SerieCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SerieModelValueNode item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new Common.SerieCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<Common.SerieCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Common.SerieCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new Common.SerieCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<Common.SerieUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Common.SerieUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new Common.SerieCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Serie counterpart of the reverse transform above, with Serie contract, node and model
        /// types as the generic arguments.
        /// </summary>
        public static NodeBase<SerieModelValueNode> Transform(NodeBase<SerieModelValueNode> list, Common.SerieCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<Common.SerieCUDListDataContract, Common.SerieCreateDataContract, Common.SerieUpdateDataContract, SerieModelValueNode, SerieModel>(dc, list, new NodeBase<SerieModelValueNode>(), Transform, Transform);
        }
        #endregion Serie

        #region ExportTypes

        /// <summary>
        /// When the incoming list has entries, the passed node is replaced by a new one instead of
        /// appended to, so its earlier children are dropped. A null or empty list returns the given
        /// node unchanged, or an empty node if that was null.
        /// </summary>
        public static NodeBase<ExportTypesValueNode> Transform(NodeBase<ExportTypesValueNode> list, CustomListDataContract<ExportTypesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExportTypesValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExportTypesValueNode>();
                // Carries the paging flag across, so the node reports more entries when the
                // service said there are more.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ExportTypesDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new ExportTypesValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Never returns null. A null or childless node yields a new, empty contract whose Items is
        /// not assigned here.
        /// </summary>
        public static CustomListDataContract<ExportTypesDataContract> Transform(NodeBase<ExportTypesValueNode> node)
        {
            CustomListDataContract<ExportTypesDataContract> dc = new CustomListDataContract<ExportTypesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // Replaces the contract created above, so the one returned for non-empty input is
                // a second, freshly built instance.
                dc = new CustomListDataContract<ExportTypesDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ExportTypesValueNode item in node.ChildNodes)
                {
                    // Nodes without a value are skipped, so Items can hold fewer entries than
                    // ChildNodesCount.
                    if (item.HasValue && item.Value != null)
                    {
                        dc.Items.Add((ExportTypesDataContract)item.Value);
                    }
                }
            }
            return dc;
        }
        #endregion ExportTypes
    }

    #region ExportTypesValueNode

    /// <summary>
    /// Node holding one ExportTypesDataContract value, which can be compared directly with the
    /// member name given as a string, for example a request value.
    /// </summary>
    [Serializable]
    public class ExportTypesValueNode : EnumValueNodeBase<ExportTypesDataContract>
    {
        public ExportTypesValueNode() { }

        public ExportTypesValueNode(ExportTypesDataContract value)
            : base(value) { }

        public static bool operator ==(ExportTypesValueNode v1, string v2)
        {
            // When the node and its value exist, the result is true only if v2 is not blank and
            // parses to the same member. Enum.Parse throws for a name that is not a member. When
            // the node or its value is null, the result is true only if v2 is null, empty or
            // whitespace.
            return (object)v1 != null && v1.Value != null ? (!string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((ExportTypesDataContract)Enum.Parse(typeof(ExportTypesDataContract), v2))) : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(ExportTypesValueNode v1, string v2)
        {
            // Exact logical negation of == above. A node with no value compared with "" gives
            // false, and compared with a non-blank name gives true.
            return (object)v1 != null && v1.Value != null ? (string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((ExportTypesDataContract)Enum.Parse(typeof(ExportTypesDataContract), v2))) : !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Overriding GetHashCode and Equals keeps the compiler from warning about the custom
        /// operators. Both simply keep the base behaviour.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    #endregion ExportTypesValueNode

    #region ExportTypesValueNodeCollection

    /// <summary>
    /// Collection of export type nodes whose element value type is the nullable enum, so an entry
    /// can hold no member.
    /// </summary>
    [Serializable]
    public class ExportTypesValueNodeCollection : PrimitiveValueNodeCollectionBase<ExportTypesValueNode, ExportTypesDataContract?> { public ExportTypesValueNodeCollection() { } }
    #endregion ExportTypesValueNodeCollection
}
