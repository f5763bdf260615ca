/*
 * Converts between the video tutorial MVC models and the service data contracts, in both
 * directions. Query-parameter contracts come in as models, either one at a time or merged into a
 * node tree keyed by InternalUID. Video tutorial models go out as plain, create or update
 * contracts, singly or as lists built from a node's children. Each list overload calls the
 * single-item overload of the same name for every item. Outbound fields are copied only when their
 * wrapper is non-null and reports HasValue, and inbound fields overwrite model values only when
 * the contract field is non-null.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.SOA;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    public static partial class VideotutorialModelsAdapter
	{
		/// <summary>
		/// Fills the given model, or a new one when model is null. When dc is null the model is
		/// returned untouched, so a null model stays null. InternalUID is always copied, but a null
		/// StartIdx, EndIdx or OrderParam leaves the model's existing value as it was.
		/// </summary>
		public static VideoTutorialGetTutorialsForCacheQueryParametersModel Transform(VideoTutorialGetTutorialsForCacheQueryParametersModel model, VideoTutorialGetTutorialsForCacheQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new VideoTutorialGetTutorialsForCacheQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					// OriginalValue is set to the value just assigned, so after loading the two
					// agree for this field.
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

			}
			return model;
		}
		
		/// <summary>
		/// Merges a contract list into a node tree and returns that tree. A null or empty dcs
		/// returns list as given, even when it is null, so HasMoreChildNodes is not touched in that
		/// case.
		/// </summary>
		public static NodeBase<VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode> Transform(NodeBase<VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode> list, CustomListDataContract<VideoTutorialGetTutorialsForCacheQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share the same InternalUID.
				Dictionary<Guid, VideoTutorialGetTutorialsForCacheQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				VideoTutorialGetTutorialsForCacheQueryParametersModel model;
				// Unknown UIDs get a new child node and a dictionary entry, so a later duplicate
				// in the same batch updates that node instead of adding a second one. For example,
				// existing children [A] and contracts [B, A, B] give: B appended, A updated in
				// place, then the second B updates the new node, leaving [A, B].
				foreach (VideoTutorialGetTutorialsForCacheQueryParametersDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The single-item Transform writes into the existing model in place, so
						// its return value is not needed here.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	
		/// <summary>
		/// Builds a plain contract from a model, and returns null for a null model. Fields that are
		/// skipped keep the contract type's default values.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract Transform(VideoTutorialModel model)
		{
			AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Message != null && model.Message.HasValue) { dc.Message = model.Message.Value; }
				if (model.PageId != null && model.PageId.HasValue) { dc.PageId = model.PageId.Value; }
				if (model.PublishingCode != null && model.PublishingCode.HasValue) { dc.PublishingCode = model.PublishingCode.Value; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				// PortalsIds is converted through SOAAdapter whenever the collection exists, with
				// no HasValue check.
				if (model.PortalsIds != null) { dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds); }
				// The double Value unwraps the model's field wrapper and then the inner value it
				// holds.
				if (model.Width != null && model.Width.HasValue) { dc.Width = model.Width.Value.Value; }
				if (model.Height != null && model.Height.HasValue) { dc.Height = model.Height.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
				if (model.LanguageCode != null && model.LanguageCode.HasValue) { dc.LanguageCode = model.LanguageCode.Value; }
				// Audit data is filled only on this plain contract. The create and update
				// conversions below never call FillAuditData.
				ModelHelper.FillAuditData(dc as EntityDataContract, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Otherwise it
		/// returns one entry per child in the same order, and a child whose Value is null gives a
		/// null entry.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract> Transform(NodeBase<VideoTutorialModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialDataContract>();
				foreach (VideoTutorialModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
	
		/// <summary>
		/// Copies the same fields as the plain conversion, without audit data and without
		/// VersionNumber.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract TransformToCreate(VideoTutorialModel model)
		{
			AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Message != null && model.Message.HasValue) { dc.Message = model.Message.Value; }
				if (model.PageId != null && model.PageId.HasValue) { dc.PageId = model.PageId.Value; }
				if (model.PublishingCode != null && model.PublishingCode.HasValue) { dc.PublishingCode = model.PublishingCode.Value; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				if (model.PortalsIds != null) { dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds); }
				if (model.Width != null && model.Width.HasValue) { dc.Width = model.Width.Value.Value; }
				if (model.Height != null && model.Height.HasValue) { dc.Height = model.Height.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
				if (model.LanguageCode != null && model.LanguageCode.HasValue) { dc.LanguageCode = model.LanguageCode.Value; }
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless node. Otherwise it returns one create contract per
		/// child, in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract> TransformToCreate(NodeBase<VideoTutorialModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialCreateDataContract>();
				foreach (VideoTutorialModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Copies the same fields as the create conversion plus VersionNumber, and does not fill
		/// audit data.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract TransformToUpdate(VideoTutorialModel model)
		{
			AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Message != null && model.Message.HasValue) { dc.Message = model.Message.Value; }
				if (model.PageId != null && model.PageId.HasValue) { dc.PageId = model.PageId.Value; }
				if (model.PublishingCode != null && model.PublishingCode.HasValue) { dc.PublishingCode = model.PublishingCode.Value; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				if (model.PortalsIds != null) { dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds); }
				if (model.Width != null && model.Width.HasValue) { dc.Width = model.Width.Value.Value; }
				if (model.Height != null && model.Height.HasValue) { dc.Height = model.Height.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
				if (model.LanguageCode != null && model.LanguageCode.HasValue) { dc.LanguageCode = model.LanguageCode.Value; }
				// VersionNumber is copied only here, so the create and plain contracts never carry
				// it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless node. Otherwise it returns one update contract per
		/// child, in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract> TransformToUpdate(NodeBase<VideoTutorialModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialUpdateDataContract>();
				foreach (VideoTutorialModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return dcs;
		}
	}
}
