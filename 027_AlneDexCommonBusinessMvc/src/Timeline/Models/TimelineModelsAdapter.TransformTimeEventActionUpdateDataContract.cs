/*
 * Converts between timeline view models and service data contracts in both directions. The
 * outgoing methods build a plain, create or update contract from a ProcessTimelineModel, and their
 * list forms wrap one contract per child node in a CustomListDataContract. The incoming methods
 * either fill a given model or create one, setting each field's Value and OriginalValue to the
 * same loaded value. Their list forms merge the result into a NodeBase tree keyed by InternalUID.
 * Time events on a process timeline go out through TransformToCUDList and come back through a
 * nested Transform call.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models

{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline;

    using System;


    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.SOA;




    public static partial class TimelineModelsAdapter

    {


          /// <summary>
          /// Copies a single time event action contract onto a model, creating the model when none
          /// is given. A null contract returns the model untouched, which may be null. The model's
          /// Id, Action, Type, TimeScale, CallBackJavaScriptFunction and VersionNumber wrappers are
          /// dereferenced directly, so they must already exist on the model.
          /// </summary>
          public static TimeEventActionModel Transform(TimeEventActionModel model, TimeEventActionUpdateDataContract dc)

          {

              if (dc != null)

              {

                  if (model == null)

                  {

                      model = new TimeEventActionModel();

                  }

                  model.InternalUID = dc.InternalUID;

                  model.Id.Value = dc.Id;

                  // Sets OriginalValue to the value just loaded, so Value and OriginalValue agree
                  // after the copy. The same pair of assignments follows for every field below.
                  model.Id.OriginalValue = model.Id.Value;

                  model.Action.Value = dc.Action;

                  model.Action.OriginalValue = model.Action.Value;

                  model.Type.Value = dc.Type;

                  model.Type.OriginalValue = model.Type.Value;

                  model.TimeScale.Value = dc.TimeScale;

                  model.TimeScale.OriginalValue = model.TimeScale.Value;

                  model.CallBackJavaScriptFunction.Value = dc.CallBackJavaScriptFunction;

                  model.CallBackJavaScriptFunction.OriginalValue = model.CallBackJavaScriptFunction.Value;

                  model.VersionNumber.Value = dc.VersionNumber;

                  model.VersionNumber.OriginalValue = model.VersionNumber.Value;

              }

              return model;

          }



          /// <summary>
          /// Merges a page of time event action contracts into a node tree and returns that tree. A
          /// null or empty contract list returns the tree unchanged, null included, and leaves
          /// HasMoreChildNodes alone. An entry whose InternalUID is already in the tree updates
          /// that model in place; any other entry becomes a new child node.
          /// </summary>
          public static NodeBase<TimeEventActionModelValueNode> Transform(NodeBase<TimeEventActionModelValueNode> list, CustomListDataContract<TimeEventActionUpdateDataContract> dcs)

          {

              if (dcs != null && dcs.Count > 0)

              {

                  if (list == null)

                  {

                      list = new NodeBase<TimeEventActionModelValueNode>();

                  }

                  // Carries the paging flag over, so the tree can report that the service holds
                  // more entries than this page.
                  list.HasMoreChildNodes = dcs.HasMoreEntities;

                  // Indexes the tree's current models by InternalUID. ToDictionary throws if two
                  // existing nodes share an InternalUID.
                  var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  foreach (var dc in dcs.Items)

                  {

                      if (!dictionary.ContainsKey(dc.InternalUID))

                      {

                          var item = Transform(null, dc);

                          list.AddChildNode(new TimeEventActionModelValueNode(item));

                          // Registering the new item means a later duplicate in the same page
                          // merges into it rather than adding a second node. For example, with
                          // tree [A] and page [A', B, B'], A is updated, B is added, and then B'
                          // updates B.
                          dictionary.Add(dc.InternalUID, item);

                      }

                      else

                      {

                          // Updates the existing model object itself, so the node already in the
                          // tree reflects the new values without being replaced.
                          Transform(dictionary[dc.InternalUID], dc);

                      }

                  }

              }

              return list;

          }



          /// <summary>
          /// Builds the plain process timeline contract from a model, or returns null for a null
          /// model. Time events are copied only when present. Id is copied only when it has a
          /// value, so otherwise the contract keeps its default Id.
          /// </summary>
          public static ProcessTimelineDataContract Transform(ProcessTimelineModel model)

          {

              ProcessTimelineDataContract dc = null;

              if (model != null)

              {

                  dc = new ProcessTimelineDataContract();

                  if (model != null) dc.InternalUID = model.InternalUID;

                  if (model.TimeEvents != null)

                  {

                      dc.TimeEvents = TransformToCUDList(model.TimeEvents);

                  }

                  if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                  // Audit data is filled here, but neither TransformToUpdate nor TransformToCreate
                  // does this.
                  ModelHelper.FillAuditData(dc, model);

              }



              return dc;

          }



          /// <summary>
          /// Converts each child node of the tree into a plain contract, in child order. A null
          /// tree, or one with no child nodes, returns null rather than an empty list.
          /// </summary>
          public static CustomListDataContract<ProcessTimelineDataContract> Transform(NodeBase<ProcessTimelineModelValueNode> models)

          {

              CustomListDataContract<ProcessTimelineDataContract> list = null;

              if (models != null && models.HasChildNodes)

              {

                  list = new CustomListDataContract<ProcessTimelineDataContract>();

                  list.Items = new CustomList<ProcessTimelineDataContract>();

                  foreach (var model in models.ChildNodes)

                  {

                      // A child whose Value is null adds a null entry, because the single-model
                      // Transform returns null for it.
                      list.Items.Add(Transform(model.Value));

                  }

              }

              return list;

          }



          /// <summary>
          /// Builds an update contract in the same way as the plain Transform, but adds
          /// VersionNumber and fills no audit data.
          /// </summary>
          public static ProcessTimelineUpdateDataContract TransformToUpdate(ProcessTimelineModel model)

          {

              ProcessTimelineUpdateDataContract dc = null;

              if (model != null)

              {

                  dc = new ProcessTimelineUpdateDataContract();

                  if (model != null) dc.InternalUID = model.InternalUID;

                  if (model.TimeEvents != null)

                  {

                      dc.TimeEvents = TransformToCUDList(model.TimeEvents);

                  }

                  if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                  // Copies the version only when the model holds one, so otherwise the contract
                  // keeps its default version number.
                  if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;

              }



              return dc;

          }



          /// <summary>
          /// Same shape as the plain list transform: null for a missing or childless tree,
          /// otherwise one update contract per child.
          /// </summary>
          public static CustomListDataContract<ProcessTimelineUpdateDataContract> TransformToUpdate(NodeBase<ProcessTimelineModelValueNode> models)

          {

              CustomListDataContract<ProcessTimelineUpdateDataContract> list = null;

              if (models != null && models.HasChildNodes)

              {

                  list = new CustomListDataContract<ProcessTimelineUpdateDataContract>();

                  list.Items = new CustomList<ProcessTimelineUpdateDataContract>();

                  foreach (var model in models.ChildNodes)

                  {

                      list.Items.Add(TransformToUpdate(model.Value));

                  }

              }

              return list;

          }



          /// <summary>
          /// Builds a create contract carrying only InternalUID, time events and Id. It has no
          /// version number and no audit data.
          /// </summary>
          public static ProcessTimelineCreateDataContract TransformToCreate(ProcessTimelineModel model)

          {

              ProcessTimelineCreateDataContract dc = null;

              if (model != null)

              {

                  dc = new ProcessTimelineCreateDataContract();

                  if (model != null) dc.InternalUID = model.InternalUID;

                  if (model.TimeEvents != null)

                  {

                      dc.TimeEvents = TransformToCUDList(model.TimeEvents);

                  }

                  if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

              }



              return dc;

          }



          /// <summary>
          /// Returns null for a missing or childless tree, otherwise one create contract per child
          /// node.
          /// </summary>
          public static CustomListDataContract<ProcessTimelineCreateDataContract> TransformToCreate(NodeBase<ProcessTimelineModelValueNode> models)

          {

              CustomListDataContract<ProcessTimelineCreateDataContract> list = null;

              if (models != null && models.HasChildNodes)

              {

                  list = new CustomListDataContract<ProcessTimelineCreateDataContract>();

                  list.Items = new CustomList<ProcessTimelineCreateDataContract>();

                  foreach (var model in models.ChildNodes)

                  {

                      list.Items.Add(TransformToCreate(model.Value));

                  }

              }

              return list;

          }



          /// <summary>
          /// Loads a plain process timeline contract into a model, creating one if needed. A null
          /// contract returns the model as given.
          /// </summary>
          public static ProcessTimelineModel Transform(ProcessTimelineModel model, ProcessTimelineDataContract dc)

          {

              if (dc != null)

              {

                  if (model == null)

                  {

                      model = new ProcessTimelineModel();

                  }

                  model.InternalUID = dc.InternalUID;

                  model.Id.Value = dc.Id;

                  model.Id.OriginalValue = model.Id.Value;

                  // When the contract has no time events, the model's existing time events are
                  // kept as they are rather than cleared.
                  if (dc.TimeEvents != null)

                  {

                      // Merges the incoming events into the model's current event tree, keyed by
                      // InternalUID, through the Transform overload matching dc.TimeEvents.
                      // Existing event nodes are updated, not replaced.
                      model.TimeEvents.Value = TimelineModelsAdapter.Transform(model.TimeEvents.Value, dc.TimeEvents);

                      model.TimeEvents.OriginalValue = model.TimeEvents.Value;

                  }

                  // Audit fields come from the contract after the other fields are set. The update
                  // overload below has no such step.
                  Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);



              }

              return model;

          }



          /// <summary>
          /// Same merge rule as the time event list merge, applied to plain process timeline
          /// contracts. Matching InternalUIDs update in place, new ones are appended, and an empty
          /// or null page returns the tree unchanged.
          /// </summary>
          public static NodeBase<ProcessTimelineModelValueNode> Transform(NodeBase<ProcessTimelineModelValueNode> list, CustomListDataContract<ProcessTimelineDataContract> dcs)

          {

              if (dcs != null && dcs.Count > 0)

              {

                  if (list == null)

                  {

                      list = new NodeBase<ProcessTimelineModelValueNode>();

                  }

                  list.HasMoreChildNodes = dcs.HasMoreEntities;

                  var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  foreach (var dc in dcs.Items)

                  {

                      if (!dictionary.ContainsKey(dc.InternalUID))

                      {

                          var item = Transform(null, dc);

                          list.AddChildNode(new ProcessTimelineModelValueNode(item));

                          dictionary.Add(dc.InternalUID, item);

                      }

                      else

                      {

                          Transform(dictionary[dc.InternalUID], dc);

                      }

                  }

              }

              return list;

          }



          /// <summary>
          /// Loads an update contract into a model. It differs from the plain overload by setting
          /// VersionNumber and by skipping audit data.
          /// </summary>
          public static ProcessTimelineModel Transform(ProcessTimelineModel model, ProcessTimelineUpdateDataContract dc)

          {

              if (dc != null)

              {

                  if (model == null)

                  {

                      model = new ProcessTimelineModel();

                  }

                  model.InternalUID = dc.InternalUID;

                  model.Id.Value = dc.Id;

                  model.Id.OriginalValue = model.Id.Value;

                  if (dc.TimeEvents != null)

                  {

                      model.TimeEvents.Value = TimelineModelsAdapter.Transform(model.TimeEvents.Value, dc.TimeEvents);

                      model.TimeEvents.OriginalValue = model.TimeEvents.Value;

                  }

                  // VersionNumber is always overwritten from the contract, even when it holds its
                  // default value.
                  model.VersionNumber.Value = dc.VersionNumber;

                  model.VersionNumber.OriginalValue = model.VersionNumber.Value;

              }

              return model;

          }



          /// <summary>
          /// Merges update contracts into the tree using the same InternalUID matching. Each entry
          /// goes through the update overload, so audit fields on existing models are left as they
          /// were.
          /// </summary>
          public static NodeBase<ProcessTimelineModelValueNode> Transform(NodeBase<ProcessTimelineModelValueNode> list, CustomListDataContract<ProcessTimelineUpdateDataContract> dcs)

          {

              if (dcs != null && dcs.Count > 0)

              {

                  if (list == null)

                  {

                      list = new NodeBase<ProcessTimelineModelValueNode>();

                  }

                  list.HasMoreChildNodes = dcs.HasMoreEntities;

                  var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  foreach (var dc in dcs.Items)

                  {

                      if (!dictionary.ContainsKey(dc.InternalUID))

                      {

                          var item = Transform(null, dc);

                          list.AddChildNode(new ProcessTimelineModelValueNode(item));

                          dictionary.Add(dc.InternalUID, item);

                      }

                      else

                      {

                          Transform(dictionary[dc.InternalUID], dc);

                      }

                  }

              }

              return list;

          }

    }

}
