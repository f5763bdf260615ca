/*
 * Converts between timeline service data contracts and MVC models, in both directions.
 * Contract-to-model methods fill the model they are given, or a new one when it is null, and copy
 * each field into both Value and OriginalValue so the two agree after loading. List variants merge
 * incoming contracts into an existing tree node by InternalUID: matching models are updated in
 * place and the rest are appended. Model-to-contract methods build plain, create or update
 * contracts and copy only the fields that hold a value. Their list variants map child nodes in
 * order and return null for a null or childless tree.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{

	public static partial class TimelineModelsAdapter
	{
		/// <summary>
		/// A null dc returns model as given, which may itself be null. Id is always copied, but
		/// TimeEvents only when the contract carries them, so a missing list leaves existing events
		/// untouched.
		/// </summary>
		public static ProcessTimelineModel Transform(ProcessTimelineModel model, ProcessTimelineCreateDataContract dc)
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
					// The current TimeEvents value is passed in, so the Transform overload chosen
					// by the contract's type can work on it instead of starting from nothing.
					model.TimeEvents.Value = Transform(model.TimeEvents.Value, dc.TimeEvents);
					model.TimeEvents.OriginalValue = model.TimeEvents.Value;
				}				
			}
			return model;
        }

		/// <summary>
		/// A null or empty dcs returns list unchanged, even when list is null. For example, if list
		/// holds A and B and dcs carries B and C, B is updated in place and C is appended, giving
		/// A, B, C.
		/// </summary>
		public static NodeBase<ProcessTimelineModelValueNode> Transform(NodeBase<ProcessTimelineModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ProcessTimelineModelValueNode>();
				}
				// The paging flag is taken from the latest batch alone and overwrites whatever the
				// list held before.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the children already present, so two existing nodes with
				// the same InternalUID make ToDictionary throw.
				Dictionary<System.Guid, ProcessTimelineModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ProcessTimelineCreateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						ProcessTimelineModel model = TimelineModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ProcessTimelineModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model instead of appending a second node.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed: the dictionary holds the same instance
						// the node wraps, so changes show up in the tree.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		#region TransformFromModel

		/// <summary>
		/// A null model gives null. Link and Id fields are copied only when their wrapper exists
		/// and HasValue; otherwise the contract keeps its defaults. Audit data is added last
		/// through ModelHelper.
		/// </summary>
		public static TimeEventLinkDataContract Transform(TimeEventLinkModel model)
		{
			TimeEventLinkDataContract result = null;
			if (model != null)
			{
				result = new TimeEventLinkDataContract();

				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if (model.Link1 != null && model.Link1.HasValue)
				{
					result.Link1 = model.Link1.Value;
				}
				if (model.Link2 != null && model.Link2.HasValue)
				{
					result.Link2 = model.Link2.Value;
				}
				if (model.Link3 != null && model.Link3.HasValue)
				{
					result.Link3 = model.Link3.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// The Id wrapper holds a nullable value, hence the second .Value, which
					// HasValue guards.
					result.Id = model.Id.Value.Value;
				}

                ModelHelper.FillAuditData(result, model);
			}
			return result;
		}

		/// <summary>
		/// Returns null rather than an empty contract list when there are no child nodes, and keeps
		/// the order of ChildNodes.
		/// </summary>
		public static CustomListDataContract<TimeEventLinkDataContract> Transform(NodeBase<TimeEventLinkModelValueNode> models)
		{
			CustomListDataContract<TimeEventLinkDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<TimeEventLinkDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventLinkDataContract>();
				foreach (TimeEventLinkModelValueNode model in models.ChildNodes)
				{
					result.Items.Add(Transform(model.Value));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same field rules as the plain Transform, plus VersionNumber; no audit data is copied
		/// into update contracts.
		/// </summary>
		public static TimeEventLinkUpdateDataContract TransformToUpdate(TimeEventLinkModel model)
		{
			TimeEventLinkUpdateDataContract result = null;
			if (model != null)
			{
				result = new TimeEventLinkUpdateDataContract();

				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if (model.Link1 != null && model.Link1.HasValue)
				{
					result.Link1 = model.Link1.Value;
				}
				if (model.Link2 != null && model.Link2.HasValue)
				{
					result.Link2 = model.Link2.Value;
				}
				if (model.Link3 != null && model.Link3.HasValue)
				{
					result.Link3 = model.Link3.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// The model's VersionNumber is carried into the update contract only when the
					// model has one.
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return result;
		}

		public static CustomListDataContract<TimeEventLinkUpdateDataContract> TransformToUpdate(NodeBase<TimeEventLinkModelValueNode> models)
		{
			CustomListDataContract<TimeEventLinkUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<TimeEventLinkUpdateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventLinkUpdateDataContract>();
				foreach (TimeEventLinkModelValueNode model in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// Copies the same fields as the update mapping except VersionNumber, and adds no audit
		/// data.
		/// </summary>
		public static TimeEventLinkCreateDataContract TransformToCreate(TimeEventLinkModel model)
		{
			TimeEventLinkCreateDataContract result = null;
			if (model != null)
			{
				result = new TimeEventLinkCreateDataContract();

				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if (model.Link1 != null && model.Link1.HasValue)
				{
					result.Link1 = model.Link1.Value;
				}
				if (model.Link2 != null && model.Link2.HasValue)
				{
					result.Link2 = model.Link2.Value;
				}
				if (model.Link3 != null && model.Link3.HasValue)
				{
					result.Link3 = model.Link3.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns null for a null or childless tree, like the other list mappings.
		/// </summary>
		public static CustomListDataContract<TimeEventLinkCreateDataContract> TransformToCreate(NodeBase<TimeEventLinkModelValueNode> models)
		{
			CustomListDataContract<TimeEventLinkCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<TimeEventLinkCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventLinkCreateDataContract>();
				foreach (TimeEventLinkModelValueNode model in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(model.Value));
				}
			}
			return result;
		}
		#endregion
		#region TransformFromDataContract

#pragma warning disable 1573
		/// <summary>
		/// Links are copied only when the contract supplies them, so null links keep the model's
		/// current values. Id is always overwritten, and audit fields are filled last.
		/// </summary>
		public static TimeEventLinkModel Transform(TimeEventLinkModel model, TimeEventLinkDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TimeEventLinkModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Link1 != null)
				{
					model.Link1.Value = dc.Link1;
					model.Link1.OriginalValue = model.Link1.Value;
				}
				if (dc.Link2 != null)
				{
					model.Link2.Value = dc.Link2;
					model.Link2.OriginalValue = model.Link2.Value;
				}
				if (dc.Link3 != null)
				{
					model.Link3.Value = dc.Link3;
					model.Link3.OriginalValue = model.Link3.Value;
				}

				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Uses the same merge-by-InternalUID scheme as the process timeline list overload,
		/// including the ToDictionary rule on existing duplicates.
		/// </summary>
		public static NodeBase<TimeEventLinkModelValueNode> Transform(NodeBase<TimeEventLinkModelValueNode> list, CustomListDataContract<TimeEventLinkDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TimeEventLinkModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, TimeEventLinkModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TimeEventLinkDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						TimeEventLinkModel model = TimelineModelsAdapter.Transform(null, dc);
						list.AddChildNode(new TimeEventLinkModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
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
		/// Unlike the links, VersionNumber is copied unconditionally, so the model always takes the
		/// contract's version. No audit data is read from update contracts.
		/// </summary>
		public static TimeEventLinkModel Transform(TimeEventLinkModel model, TimeEventLinkUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TimeEventLinkModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Link1 != null)
				{
					model.Link1.Value = dc.Link1;
					model.Link1.OriginalValue = model.Link1.Value;
				}
				if (dc.Link2 != null)
				{
					model.Link2.Value = dc.Link2;
					model.Link2.OriginalValue = model.Link2.Value;
				}
				if (dc.Link3 != null)
				{
					model.Link3.Value = dc.Link3;
					model.Link3.OriginalValue = model.Link3.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
#pragma warning restore 1573
		#endregion

	}
}
