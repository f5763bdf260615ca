/*
 * Maps video tutorial acknowledgement data between service data contracts and MVC models, in both
 * directions. Single-item overloads copy each field of a contract into a new or existing model and
 * set OriginalValue equal to Value for every field copied. List overloads merge a page of
 * contracts into a NodeBase tree keyed by InternalUID: unknown items become new child nodes and
 * known ones are updated in place. Other overloads copy search-result and target-portal models
 * back into contracts, taking only fields whose wrapper is present and has a value.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.SOA;
    using System.Linq;

	public static partial class VideotutorialModelsAdapter
    {

        /// <summary>
        /// Merges contracts into the child nodes of list by InternalUID and returns the tree. A
        /// null or empty dcs returns list untouched, which may still be null. Each item goes
        /// through the single-item Transform overload for this contract type.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeModelValueNode> Transform(NodeBase<VideoTutorialAcknowledgeModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VideoTutorialAcknowledgeModelValueNode>();
                }

                // HasMoreChildNodes is only updated when dcs has items, so an empty page leaves
                // the previous flag as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the existing children. Two children with the same
                // InternalUID make ToDictionary throw.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // New models are added to the index as they are created. A page holding UID 7
                // twice therefore creates one node from the first item, and the second item then
                // overwrites that node's fields.
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeModelValueNode(model));
                        models.Add(dc.InternalUID, model);                        
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		/// <summary>
		/// Fills model from a create contract, creating the model if it is null. A null dc returns
		/// model unchanged, which may be null.
		/// </summary>
		public static VideoTutorialAcknowledgeModel Transform(VideoTutorialAcknowledgeModel model, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeCreateDataContract dc)
        {
            if (dc != null)
            {
				if (model == null) 
				{ 
					model = new VideoTutorialAcknowledgeModel(); 
				}

				model.InternalUID = dc.InternalUID;
				// Each field sets Value and then copies it to OriginalValue, so right after
				// mapping every copied field matches its original.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.PageId.Value = dc.PageId;
				model.PageId.OriginalValue = model.PageId.Value;
				// PortalId is copied only when the contract has one. A null PortalId leaves an
				// existing model's PortalId as it was, unlike the other fields, which are always
				// overwritten.
				if (dc.PortalId.HasValue) 
				{
					model.PortalId.Value = dc.PortalId;
					model.PortalId.OriginalValue = model.PortalId.Value;
				}
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, but items are mapped with the
        /// create-contract overload.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeModelValueNode> Transform(NodeBase<VideoTutorialAcknowledgeModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VideoTutorialAcknowledgeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeModelValueNode(model));
                        models.Add(dc.InternalUID, model);                        
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		/// <summary>
		/// Same mapping as the create-contract overload, plus VersionNumber, which is always
		/// copied.
		/// </summary>
		public static VideoTutorialAcknowledgeModel Transform(VideoTutorialAcknowledgeModel model, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeUpdateDataContract dc)
        {
            if (dc != null)
            {
				if (model == null) 
				{ 
					model = new VideoTutorialAcknowledgeModel(); 
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.PageId.Value = dc.PageId;
				model.PageId.OriginalValue = model.PageId.Value;
				if (dc.PortalId.HasValue) 
				{
					model.PortalId.Value = dc.PortalId;
					model.PortalId.OriginalValue = model.PortalId.Value;
				}
				// VersionNumber is set with no HasValue check, so whatever the contract holds
				// replaces the model's version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, but items are mapped with the
        /// update-contract overload.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeModelValueNode> Transform(NodeBase<VideoTutorialAcknowledgeModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VideoTutorialAcknowledgeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeModelValueNode(model));
                        models.Add(dc.InternalUID, model);                        
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		/// <summary>
		/// Builds a search-result contract from a model. A null model gives null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract Transform(VideoTutorialAcknowledgeSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Id's Value is itself nullable here, so it is unwrapped with a second .Value.
                // Fields whose wrapper is null or has no value keep the contract's default.
                if ((model.Id != null) && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if ((model.UserCode != null) && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
                if ((model.PageId != null) && model.PageId.HasValue) { dc.PageId = model.PageId.Value; }
                if ((model.PortalId != null) && model.PortalId.HasValue) { dc.PortalId = model.PortalId.Value; }

            }

            return dc;
        }

        /// <summary>
        /// Converts each child node's model into a contract list. A null tree or one with no
        /// children returns null, not an empty list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract> Transform(NodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract>();
                // Children are converted in tree order. HasMoreEntities on the result is not set
                // from the tree.
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

		/// <summary>
		/// Fills a search-result model from its contract, creating the model if it is null. A null
		/// dc returns model unchanged.
		/// </summary>
		public static VideoTutorialAcknowledgeSearchQueryResultSetModel Transform(VideoTutorialAcknowledgeSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
				if (model == null) 
				{ 
					model = new VideoTutorialAcknowledgeSearchQueryResultSetModel(); 
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.PageId.Value = dc.PageId;
				model.PageId.OriginalValue = model.PageId.Value;
				// PortalId is copied with no HasValue check, so a contract without a portal clears
				// an existing model's PortalId.
				model.PortalId.Value = dc.PortalId;
				model.PortalId.OriginalValue = model.PortalId.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, but for search-result models.
        /// Existing nodes are updated in place and new UIDs are added as children.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode> Transform(NodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);                        
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


		/// <summary>
		/// Builds a target-portal search-result contract from a model. It returns null for a null
		/// model and copies only fields whose wrapper is present and has a value.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialTargetPortalsSearchQueryResultSetDataContract Transform(VideoTutorialTargetPortalsSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialTargetPortalsSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialTargetPortalsSearchQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // As with the acknowledgement result, Id holds a nullable value and is unwrapped
                // twice.
                if ((model.Id != null) && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if ((model.Name != null) && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if ((model.Code != null) && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if ((model.Description != null) && model.Description.HasValue) { dc.Description = model.Description.Value; }

            }

            return dc;
        }

	}
}
