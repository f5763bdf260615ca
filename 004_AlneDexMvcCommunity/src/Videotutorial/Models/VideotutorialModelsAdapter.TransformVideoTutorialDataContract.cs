/*
 * Copies video tutorial data contracts from the service layer into VideoTutorialModel objects, and
 * merges lists of them into a node tree. Each field is written to Value and then to OriginalValue,
 * so a freshly mapped field starts with both equal. The list overloads reuse the single-item
 * overloads: items whose InternalUID is already in the list update that model in place, and the
 * rest become new child nodes. The create-contract overloads mirror the read-contract ones but do
 * not fill audit data.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	public static partial class VideotutorialModelsAdapter
	{			
		public static VideoTutorialModel Transform(VideoTutorialModel model, VideoTutorialDataContract dc)
		{
			// A null contract returns the model as given, which may itself be null, and no new
			// model is made.
			if (dc == null)
			{ return model; }
			
			if (model == null)
			{
				model = new VideoTutorialModel();
			}

			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Message.Value = dc.Message;
			model.Message.OriginalValue = model.Message.Value;
			model.PageId.Value = dc.PageId;
			model.PageId.OriginalValue = model.PageId.Value;
			model.PublishingCode.Value = dc.PublishingCode;
			model.PublishingCode.OriginalValue = model.PublishingCode.Value;
			// Description, PortalsIds and LanguageCode are copied only when not null, so on a
			// reused model a null in the contract keeps the earlier values instead of clearing
			// them.
			if (dc.Description != null) 
			{
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
			}
			
			if (dc.PortalsIds != null)
			{
				model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
				model.PortalsIds.OriginalValue = model.PortalsIds.Value;
				model.PortalsIds.MarkAsSaved();
			}
			
			model.Width.Value = dc.Width;
			model.Width.OriginalValue = model.Width.Value;
			model.Height.Value = dc.Height;
			model.Height.OriginalValue = model.Height.Value;
			model.ActivationState.Value = dc.ActivationState;
			model.ActivationState.OriginalValue = model.ActivationState.Value;
			if (dc.LanguageCode != null) 
			{
				model.LanguageCode.Value = dc.LanguageCode;
				model.LanguageCode.OriginalValue = model.LanguageCode.Value;
			}
			
			// Only this overload fills audit data, and it does so after all fields are set.
			ModelAdapterHelper.FillModelAudit(model, dc);
			
			return model;			
		}

		public static NodeBase<VideoTutorialModelValueNode> Transform(NodeBase<VideoTutorialModelValueNode> list,
			CustomListDataContract<VideoTutorialDataContract> dcs)
		{
			// A null or empty contract list returns the list unchanged, possibly null, and
			// HasMoreChildNodes keeps its old value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<VideoTutorialModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children must have distinct InternalUIDs, since ToDictionary throws on
				// a duplicate key.
				var dict = list.ToDictionary(k => k.Value.InternalUID, v => v.Value);
				VideoTutorialModel model;

				foreach (var item in dcs.Items)
				{
					if (!dict.ContainsKey(item.InternalUID))
					{
						model = Transform(null, item);
						list.AddChildNode(new VideoTutorialModelValueNode(model));
						// Recording the new model makes a repeated InternalUID later in the same
						// batch update it instead of adding a second node: with A already listed
						// and items A, B, B, A is updated, B is added once, then overwritten by
						// the second B.
						dict.Add(item.InternalUID, model);
					}
					else
					{
						// The return value is not needed because a non-null model is filled in
						// place.
						Transform(dict[item.InternalUID], item);
					}
				}
			}

			return list;
		}
		
			public static VideoTutorialModel Transform(VideoTutorialModel model, VideoTutorialCreateDataContract dc)
		{
			if (dc == null)
			{ return model; }
			
			if (model == null)
			{
				model = new VideoTutorialModel();
			}

			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Message.Value = dc.Message;
			model.Message.OriginalValue = model.Message.Value;
			model.PageId.Value = dc.PageId;
			model.PageId.OriginalValue = model.PageId.Value;
			model.PublishingCode.Value = dc.PublishingCode;
			model.PublishingCode.OriginalValue = model.PublishingCode.Value;
			if (dc.Description != null) 
			{
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
			}
			
			if (dc.PortalsIds != null)
			{
				model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
				model.PortalsIds.OriginalValue = model.PortalsIds.Value;
				model.PortalsIds.MarkAsSaved();
			}
			
			model.Width.Value = dc.Width;
			model.Width.OriginalValue = model.Width.Value;
			model.Height.Value = dc.Height;
			model.Height.OriginalValue = model.Height.Value;
			model.ActivationState.Value = dc.ActivationState;
			model.ActivationState.OriginalValue = model.ActivationState.Value;
			if (dc.LanguageCode != null) 
			{
				model.LanguageCode.Value = dc.LanguageCode;
				model.LanguageCode.OriginalValue = model.LanguageCode.Value;
			}
			return model;			
		}

		public static NodeBase<VideoTutorialModelValueNode> Transform(NodeBase<VideoTutorialModelValueNode> list,
			CustomListDataContract<VideoTutorialCreateDataContract> dcs)
		{
			// This is the same merge as the read-contract list overload, but it uses the
			// create-contract Transform, so merged models get no audit data.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<VideoTutorialModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dict = list.ToDictionary(k => k.Value.InternalUID, v => v.Value);
				VideoTutorialModel model;

				foreach (var item in dcs.Items)
				{
					if (!dict.ContainsKey(item.InternalUID))
					{
						model = Transform(null, item);
						list.AddChildNode(new VideoTutorialModelValueNode(model));
						dict.Add(item.InternalUID, model);
					}
					else
					{
						Transform(dict[item.InternalUID], item);
					}
				}
			}

			return list;
		}
		
	}
	
}
