/*
 * Maps between the service layer's Serie and TranslatorKeyValue data contracts and the MVC
 * tree-model classes. Serie data flows from create and update contracts into SerieModel, and each
 * copied field gets the same value as both Value and OriginalValue, so the model starts out
 * unchanged. The Serie list overloads merge a contract list into an existing node tree, matching
 * entries by InternalUID. TranslatorKeyValue data flows the other way, from the model into a plain
 * or update contract, copying only the fields that are set. Each list overload calls its
 * single-item overload, so field mapping changes belong in the single-item methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Cb = AlneDex.CommonBusiness.Services.Contracts.Common;


/* 
 * The Transform method maps (adapts) your model to the BL data contract or vice versa.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Serie

        /// <summary>
        /// Returns null when both arguments are null. When dc is set, a given model is overwritten
        /// in place and returned; otherwise a new SerieModel is filled.
        /// </summary>
        public static SerieModel Transform(SerieModel model, AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SerieModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.AlternateLabel.Value = dc.AlternateLabel;
                model.AlternateLabel.OriginalValue = model.AlternateLabel.Value;

                // When the contract list is null or empty, this block is skipped. A reused model
                // then keeps whatever Value tree it already had, rather than being cleared.
                if (dc.Value != null && dc.Value.Count > 0)
                {
                    model.Value.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is given the new node before any child is added, so it refers
                    // to the same node that the loop then fills.
                    model.Value.OriginalValue = model.Value.Value;

                    foreach (string v in dc.Value.Items)
                    {
                        model.Value.Value.AddChildNode(new StringValueNode(v));
                    }
                }

                // SecondValue follows the same rule as Value. A null or empty list leaves any
                // earlier tree on the model.
                if (dc.SecondValue != null && dc.SecondValue.Count > 0)
                {
                    model.SecondValue.Value = new NodeBase<StringValueNode>();
                    model.SecondValue.OriginalValue = model.SecondValue.Value;

                    foreach (string v in dc.SecondValue.Items)
                    {
                        model.SecondValue.Value.AddChildNode(new StringValueNode(v));
                    }
                }
            }

            return model;
        }
        
        /// <summary>
        /// Merges contracts into the tree by InternalUID. For example, if the list holds A and B
        /// and dcs holds B and C, then B is updated in place, C is appended, and A is kept. A null
        /// or empty dcs returns list as given, which may be null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<SerieModelValueNode> Transform(NodeBase<SerieModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                   list = new NodeBase<SerieModelValueNode>();
                }

                // The paging flag comes from the incoming batch, so it reflects the last non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // tree must already be unique by that key.
                Dictionary<Guid, SerieModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        SerieModel m = Transform(null, dc);
                        list.AddChildNode(new SerieModelValueNode(m));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber. This lets an update contract
        /// refresh a model's concurrency version along with its fields.
        /// </summary>
        public static SerieModel Transform(SerieModel model, AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SerieModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.AlternateLabel.Value = dc.AlternateLabel;
                model.AlternateLabel.OriginalValue = model.AlternateLabel.Value;

                if (dc.Value != null && dc.Value.Count > 0)
                {
                    model.Value.Value = new NodeBase<StringValueNode>();
                    model.Value.OriginalValue = model.Value.Value;

                    foreach (string v in dc.Value.Items)
                    {
                        model.Value.Value.AddChildNode(new StringValueNode(v));
                    }
                }

                if (dc.SecondValue != null && dc.SecondValue.Count > 0)
                {
                    model.SecondValue.Value = new NodeBase<StringValueNode>();
                    model.SecondValue.OriginalValue = model.SecondValue.Value;

                    foreach (string v in dc.SecondValue.Items)
                    {
                        model.SecondValue.Value.AddChildNode(new StringValueNode(v));
                    }
                }

                // VersionNumber is also copied into OriginalValue, so the refreshed version does
                // not show as a pending change.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }
        
        /// <summary>
        /// Same merge by InternalUID as the create list overload, with each item mapped through the
        /// update overload above.
        /// </summary>
        public static NodeBase<SerieModelValueNode> Transform(NodeBase<SerieModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                   list = new NodeBase<SerieModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SerieModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        SerieModel m = Transform(null, dc);
                        list.AddChildNode(new SerieModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion Serie
        #region TranslatorKeyValue

        /// <summary>
        /// Builds a contract from a model and returns null for a null model. Each field is copied
        /// only when its wrapper exists and HasValue is true; any other field keeps the contract's
        /// default.
        /// </summary>
        public static Cb.TranslatorKeyValueDataContract Transform(TranslatorKeyValueModel model)
        {
            Cb.TranslatorKeyValueDataContract dc = null;
            if (model != null)
            {
                dc = new Cb.TranslatorKeyValueDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }


                if (model.TranslatorKey != null && model.TranslatorKey.HasValue)
                {
                    dc.TranslatorKey = (System.String)model.TranslatorKey.Value;
                }
                if (model.ReplacementKey != null && model.ReplacementKey.HasValue)
                {
                    dc.ReplacementKey = (System.String)model.ReplacementKey.Value;
                }
                if (model.DefaultValue != null && model.DefaultValue.HasValue)
                {
                    dc.DefaultValue = (System.String)model.DefaultValue.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id wraps a nullable value, so the inner Value is read and cast to Int64.
                    dc.Id = (System.Int64)model.Id.Value.Value;
                }
                if (model.BusinessEventLabelTranslatorKeyValuesId != null && model.BusinessEventLabelTranslatorKeyValuesId.HasValue)
                {
                    dc.BusinessEventLabelTranslatorKeyValuesId = (System.Nullable<System.Int64>)model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
                


                // The model and contract are passed to ModelHelper.FillAuditData after the fields
                // are set. TransformToUpdate below does not make this call and copies
                // VersionNumber instead.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child is mapped through the single-model Transform, keeping child order.
        /// </summary>
        public static CustomListDataContract<Cb.TranslatorKeyValueDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TranslatorKeyValueModelValueNode> models)
        {
            CustomListDataContract<Cb.TranslatorKeyValueDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Cb.TranslatorKeyValueDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Cb.TranslatorKeyValueDataContract>();
                foreach (TranslatorKeyValueModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // Transform returns null for it.
                    dcs.Items.Add(CommonModelsAdapter.Transform(model.Value));
                }

            }

            return dcs;
        }


        /// <summary>
        /// Same field rules as Transform, but it targets the update contract and also carries
        /// VersionNumber. It skips the audit fill.
        /// </summary>
        public static Cb.TranslatorKeyValueUpdateDataContract TransformToUpdate(TranslatorKeyValueModel model)
        {
            Cb.TranslatorKeyValueUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Cb.TranslatorKeyValueUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.TranslatorKey != null && model.TranslatorKey.HasValue)
                {
                    dc.TranslatorKey = (System.String)model.TranslatorKey.Value;
                }
                if (model.ReplacementKey != null && model.ReplacementKey.HasValue)
                {
                    dc.ReplacementKey = (System.String)model.ReplacementKey.Value;
                }
                if (model.DefaultValue != null && model.DefaultValue.HasValue)
                {
                    dc.DefaultValue = (System.String)model.DefaultValue.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (System.Int64)model.Id.Value.Value;
                }
                if (model.BusinessEventLabelTranslatorKeyValuesId != null && model.BusinessEventLabelTranslatorKeyValuesId.HasValue)
                {
                    // The value is assigned without a cast here, unlike the plain contract
                    // mapping.
                    dc.BusinessEventLabelTranslatorKeyValuesId = model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
                // VersionNumber is copied only when set; otherwise the contract keeps its default
                // version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = (System.Int32)model.VersionNumber.Value;
                }

            }
            return dc;
        }

        #endregion

    }

   
}
