/*
 * Converts between the MVC SerieModel, whose fields are wrapper objects with HasValue, Value and
 * OriginalValue, and the service contracts used to read, create and update a series. The
 * model-to-contract methods copy only the wrapped fields that are non-null and set, and turn each
 * string node tree into a flat list through ToValueList. Each list overload walks the child nodes
 * of a tree root and converts each child's model with the matching single-item method. The
 * contract-to-model methods fill or create a model, setting each field's Value and OriginalValue
 * together. The tree overload merges incoming contracts into an existing tree by InternalUID, so
 * models already present are updated in place instead of being added twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Fields whose wrapper is null or has no value keep the
        /// contract's defaults. Of the three model-to-contract mappings, only this one also copies
        /// audit data, through ModelHelper.FillAuditData.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract Transform(AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract();

                // InternalUID is copied without any HasValue check, so the contract always carries
                // the model's identifier.
                if (model != null)
                result.InternalUID = model.InternalUID; 

                if (model.Name != null && model.Name.HasValue)
                result.Name = model.Name.Value; 

                if (model.AlternateLabel != null && model.AlternateLabel.HasValue)
                result.AlternateLabel = model.AlternateLabel.Value; 

                if (model.Value != null && model.Value.HasValue)
                {
                // A new list contract is built each time, and its Items come from flattening the
                // model's string node tree with ToValueList.
                result.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.Value.Items = model.Value.ToValueList(); 

                }

                if (model.SecondValue != null && model.SecondValue.HasValue)
                {
                result.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.SecondValue.Items = model.SecondValue.ToValueList(); 

                }

                // Id wraps a nullable value, so .Value.Value unwraps the wrapper and then the
                // nullable, and this happens only after the HasValue check passes.
                if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value; 

                // fill audit data
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the root is null or has no children. Each child's
        /// Value goes through the single-model Transform, so a child holding a null model adds a
        /// null item.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract>();

                foreach (AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode child in models.ChildNodes)
                {
                    // Items are appended in child-node order, so the contract list keeps the
                    // tree's order.
                    result.Items.Add(Transform(child.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same field mapping as Transform, but leaves out the audit data step.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract TransformToCreate(AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract();

                if (model != null)
                result.InternalUID = model.InternalUID; 

                if (model.Name != null && model.Name.HasValue)
                result.Name = model.Name.Value; 

                if (model.AlternateLabel != null && model.AlternateLabel.HasValue)
                result.AlternateLabel = model.AlternateLabel.Value; 

                if (model.Value != null && model.Value.HasValue)
                {
                result.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.Value.Items = model.Value.ToValueList(); 

                }

                if (model.SecondValue != null && model.SecondValue.HasValue)
                {
                result.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.SecondValue.Items = model.SecondValue.ToValueList(); 

                }

                if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value; 
            }
            return result;
        }

        /// <summary>
        /// Follows the same rules as the Transform list overload: a null or childless root gives
        /// null, and the order of the children is kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Common.SerieCreateDataContract>();

                foreach (AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode child in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(child.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the same fields as TransformToCreate and adds VersionNumber. Neither this method
        /// nor TransformToCreate copies audit data.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract TransformToUpdate(AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract();

                if (model != null)
                result.InternalUID = model.InternalUID; 

                if (model.Name != null && model.Name.HasValue)
                result.Name = model.Name.Value; 

                if (model.AlternateLabel != null && model.AlternateLabel.HasValue)
                result.AlternateLabel = model.AlternateLabel.Value; 

                if (model.Value != null && model.Value.HasValue)
                {
                result.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.Value.Items = model.Value.ToValueList(); 

                }

                if (model.SecondValue != null && model.SecondValue.HasValue)
                {
                result.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(); 
                result.SecondValue.Items = model.SecondValue.ToValueList(); 

                }

                if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value; 

                // VersionNumber is unwrapped twice, like Id, and only when its wrapper reports a
                // value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                result.VersionNumber = model.VersionNumber.Value.Value; 
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or childless root, and otherwise converts each child in order
        /// with the single-model TransformToUpdate.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Common.SerieUpdateDataContract>();

                foreach (AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode child in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// When dc is null, the model passed in is returned unchanged, even if it is null.
        /// Otherwise a missing model is created, and then each field gets the contract's value,
        /// which is also stored as that field's OriginalValue.
        /// </summary>
        public static AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel Transform(AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel model, AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.AlternateLabel.Value = dc.AlternateLabel;
                model.AlternateLabel.OriginalValue = model.AlternateLabel.Value;

                // The Value tree is replaced only when the contract list is non-null and
                // non-empty. A null or empty list in the contract leaves the model's existing
                // Value tree as it was. OriginalValue is assigned the new root before the child
                // nodes are added to it.
                if (dc.Value != null && dc.Value.Count > 0)
                {
                    model.Value.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.Value.OriginalValue = model.Value.Value;
                    foreach (string valueItem in dc.Value.Items)
                    {
                        model.Value.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(valueItem));
                    }
                }

                // SecondValue follows the same rule as Value: it is rebuilt only from a non-empty
                // contract list, and is otherwise left untouched.
                if (dc.SecondValue != null && dc.SecondValue.Count > 0)
                {
                    model.SecondValue.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.SecondValue.OriginalValue = model.SecondValue.Value;
                    foreach (string SecondValueItem in dc.SecondValue.Items)
                    {
                        model.SecondValue.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(SecondValueItem));
                    }
                }

                // fill model audit data
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a tree. When dcs is null or empty, the list is returned
        /// as given, and neither HasMoreChildNodes nor any child is touched. Children whose
        /// InternalUID is not in dcs are kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode>();
                }

                // The tree's more-children flag is copied from the contract list's
                // HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. Enumerable.ToDictionary throws if
                // two existing children share an InternalUID.
                Dictionary<Guid, AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel> synchronizer = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel tempObject;
                foreach (AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract item in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs holds B, C, C. B is updated in
                    // place. The first C is converted and appended, and the second C then updates
                    // that new model. The result is A, B, C.
                    if (!synchronizer.ContainsKey(item.InternalUID))
                    {
                        // The cast to SerieModel makes it explicit that the single-model overload
                        // builds a fresh model from the contract.
                        tempObject = Transform((AlneDex.CommonBusiness.Mvc.Common.Models.SerieModel)null, item);
                        list.AddChildNode(new AlneDex.CommonBusiness.Mvc.Common.Models.SerieModelValueNode(tempObject));
                        // Registering the new model here lets a later contract with the same
                        // InternalUID in this batch update it, instead of adding a second node.
                        synchronizer.Add(item.InternalUID, tempObject);
                    }
                    else
                    {
                        // An existing model is updated in place through the single-model
                        // Transform, so its node keeps its position in the tree.
                        Transform(synchronizer[item.InternalUID], item);
                    }
                }
            }
            // When the caller passed a tree, that same instance is returned. A new tree is
            // returned only when the caller passed null and dcs was non-empty.
            return list;
        }
    }
}
