/*
 * Converts timeline end-date data contracts (plain, update and create variants) into
 * TimeEventEndDateModel objects and tree nodes, and converts TimeEventActionModel objects back
 * into action data contracts. Each single-item end-date Transform fills the model it is given, or
 * a new one, and copies every field into both Value and OriginalValue, so the two match right
 * after loading. Each list overload merges a contract list into a NodeBase tree keyed by
 * InternalUID: a matching node is refreshed in place through the single-item overload and an
 * unmatched contract becomes a new child node. The action direction copies only the model fields
 * that hold a value, and its list overload maps every child node in turn.
 */
using System;

using System.Linq;

using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    public static partial class TimelineModelsAdapter
    {
        #region TimeEventEndDateModel

        /// <summary>
        /// Returns the passed model untouched, possibly null, when dc is null; otherwise the given
        /// model is reused, so existing references held by a view or tree stay valid.
        /// </summary>
        public static TimeEventEndDateModel Transform(
            TimeEventEndDateModel model,
            TimeEventEndDateDataContract dc)
        {
            if (dc != null)
            {

                if (model == null)
                {
                    model = new TimeEventEndDateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the freshly assigned Value leaves each field equal to
                // the loaded data, giving a baseline to compare later edits against; the same
                // pairing repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
                model.Day.Value = dc.Day;
                model.Day.OriginalValue = model.Day.Value;
                model.Hour.Value = dc.Hour;
                model.Hour.OriginalValue = model.Hour.Value;
                model.Minute.Value = dc.Minute;
                model.Minute.OriginalValue = model.Minute.Value;

                // Only this overload copies audit fields; the update and create overloads below do
                // not call the audit helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        
        /// <summary>
        /// Merges contracts into the tree rather than rebuilding it. A null or empty dcs returns
        /// list exactly as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<TimeEventEndDateModelValueNode> Transform(
            NodeBase<TimeEventEndDateModelValueNode> list,
            CustomListDataContract<TimeEventEndDateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeEventEndDateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the tree, so each incoming contract is matched by
                // InternalUID instead of by position.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and dcs holds A then B; A's model is overwritten
                    // in place and B is appended as a new node, giving A, B.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model for
                        // this unmatched contract.
                        TimeEventEndDateModel model = TimelineModelsAdapter.Transform((TimeEventEndDateModel) null, dc);
                        list.AddChildNode(new TimeEventEndDateModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is updated in place, so the existing node keeps its position
                        // in the tree.
                        TimelineModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }                      
        
        /// <summary>
        /// Same mapping as the plain contract overload, plus VersionNumber; audit fields are not
        /// copied here.
        /// </summary>
        public static TimeEventEndDateModel Transform(
            TimeEventEndDateModel model,
            TimeEventEndDateUpdateDataContract dc)
        {
            if (dc != null)
            {

                if (model == null)
                {
                    model = new TimeEventEndDateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
                model.Day.Value = dc.Day;
                model.Day.OriginalValue = model.Day.Value;
                model.Hour.Value = dc.Hour;
                model.Hour.OriginalValue = model.Hour.Value;
                model.Minute.Value = dc.Minute;
                model.Minute.OriginalValue = model.Minute.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

                
            }

            return model;
        }
        
        /// <summary>
        /// Same merge as the plain contract list overload, with each item routed to the
        /// update-contract overload.
        /// </summary>
        public static NodeBase<TimeEventEndDateModelValueNode> Transform(
            NodeBase<TimeEventEndDateModelValueNode> list,
            CustomListDataContract<TimeEventEndDateUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeEventEndDateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        TimeEventEndDateModel model = TimelineModelsAdapter.Transform((TimeEventEndDateModel) null, dc);
                        list.AddChildNode(new TimeEventEndDateModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TimelineModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }                      
        
        /// <summary>
        /// Same field mapping as the plain contract overload, without VersionNumber or audit
        /// fields.
        /// </summary>
        public static TimeEventEndDateModel Transform(
            TimeEventEndDateModel model,
            TimeEventEndDateCreateDataContract dc)
        {
            if (dc != null)
            {

                if (model == null)
                {
                    model = new TimeEventEndDateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
                model.Day.Value = dc.Day;
                model.Day.OriginalValue = model.Day.Value;
                model.Hour.Value = dc.Hour;
                model.Hour.OriginalValue = model.Hour.Value;
                model.Minute.Value = dc.Minute;
                model.Minute.OriginalValue = model.Minute.Value;
            }

            return model;
        }
        
        /// <summary>
        /// Same merge as the other list overloads, with each item routed to the create-contract
        /// overload.
        /// </summary>
        public static NodeBase<TimeEventEndDateModelValueNode> Transform(
            NodeBase<TimeEventEndDateModelValueNode> list,
            CustomListDataContract<TimeEventEndDateCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeEventEndDateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        TimeEventEndDateModel model = TimelineModelsAdapter.Transform((TimeEventEndDateModel) null, dc);
                        list.AddChildNode(new TimeEventEndDateModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TimelineModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }                      
        #endregion

        #region TimeEventActionModels

        /// <summary>
        /// Reverse direction: a null model yields null. Each optional field is copied only when its
        /// wrapper exists and HasValue is true; otherwise the contract keeps that property's
        /// default.
        /// </summary>
        public static TimeEventActionDataContract Transform(TimeEventActionModel model)
        {
            TimeEventActionDataContract dc = null;

            if (model != null)
            {
                dc = new TimeEventActionDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                } 
                
                if (model.Action != null && model.Action.HasValue)
                {
                    // Action, Type and Id are unwrapped twice, the wrapper's Value and then its
                    // inner Value, whereas TimeScale and the callback name are read through a
                    // single Value.
                    dc.Action = model.Action.Value.Value;
                } 
                
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                } 
                
                if (model.TimeScale != null && model.TimeScale.HasValue)
                {
                    dc.TimeScale = model.TimeScale.Value;
                } 
                
                if (model.CallBackJavaScriptFunction != null && model.CallBackJavaScriptFunction.HasValue)
                {
                    dc.CallBackJavaScriptFunction = model.CallBackJavaScriptFunction.Value;
                } 
                
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled from the model after all the other fields have been set.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes; otherwise
        /// items appear in ChildNodes order, one per child.
        /// </summary>
        public static CustomListDataContract<TimeEventActionDataContract> Transform(NodeBase<TimeEventActionModelValueNode> models)
        {
            CustomListDataContract<TimeEventActionDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TimeEventActionDataContract>();
                dc.Items = new CustomList<TimeEventActionDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        } 
        #endregion
     }
}
