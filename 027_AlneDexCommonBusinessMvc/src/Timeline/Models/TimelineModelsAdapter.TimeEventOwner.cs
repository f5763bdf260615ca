/*
 * Maps timeline owner and start-date data between service data contracts and MVC models. The GET
 * and POST start-date overloads read contracts into TimeEventStartDateModel objects and merge
 * contract lists into a NodeBase tree, matching items by InternalUID so that loading a batch again
 * updates the existing models instead of duplicating them. The owner methods go the other way,
 * turning a TimeEventOwnerModel, or each child node of a tree, into a plain, create or update
 * contract. The list methods hand each item to the matching single-item overload, so every item
 * follows the single-item field rules.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models {
    public static partial class TimelineModelsAdapter
    {
        #region TimeEventOwner

        #region TimeEventStartDate
        #region GET
        /// <summary>
        /// Merges a batch of start-date contracts into a tree, creating the tree when it is null,
        /// and returns the tree.
        /// </summary>
        public static NodeBase<TimeEventStartDateModelValueNode> Transform(NodeBase<TimeEventStartDateModelValueNode> list,
                CustomListDataContract<TimeEventStartDateDataContract> dcs)
        {

            // A null or empty batch leaves everything untouched: a null list is returned as null
            // and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                    list = new NodeBase<TimeEventStartDateModelValueNode>();

                // The paging flag comes from the latest batch and overwrites any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share a UID. The dictionary holds the same model instances as
                // the tree, so an update made through it changes the tree.
                var dictIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the batch is A, B, B. A is updated in place,
                    // the first B is added and indexed, and the second B updates that same model.
                    // Children that are absent from the batch are kept.
                    if (!dictIds.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new TimeEventStartDateModelValueNode(item));
                        dictIds.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is changed in
                        // place.
                        Transform(dictIds[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a given model, or a new one, from an update contract. A null contract returns the
        /// model exactly as it was passed in, which may be null.
        /// </summary>
        public static TimeEventStartDateModel Transform(TimeEventStartDateModel model,
                TimeEventStartDateUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventStartDateModel();

                model.InternalUID = dc.InternalUID;

                // Each OriginalValue is set to the value just loaded, so every field starts out
                // equal to its original and the loaded state becomes the baseline.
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

                // VersionNumber is copied only by this overload; the create-contract overload
                // below has no version to copy.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
        #endregion
        #region POST
        /// <summary>
        /// Same merge as the GET overload, but for update contracts; each item goes through the
        /// update-contract overload above.
        /// </summary>
        public static NodeBase<TimeEventStartDateModelValueNode> Transform(NodeBase<TimeEventStartDateModelValueNode> list,
                CustomListDataContract<TimeEventStartDateUpdateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                    list = new NodeBase<TimeEventStartDateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictIds.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new TimeEventStartDateModelValueNode(item));
                        dictIds.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dictIds[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the update-contract overload except that VersionNumber is not touched, so it
        /// keeps whatever the model already held.
        /// </summary>
        public static TimeEventStartDateModel Transform(TimeEventStartDateModel model,
                TimeEventStartDateCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventStartDateModel();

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
        /// Same merge again, for create contracts, with each item mapped through the
        /// create-contract overload above.
        /// </summary>
        public static NodeBase<TimeEventStartDateModelValueNode> Transform(NodeBase<TimeEventStartDateModelValueNode> list,
                CustomListDataContract<TimeEventStartDateCreateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                    list = new NodeBase<TimeEventStartDateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictIds.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new TimeEventStartDateModelValueNode(item));
                        dictIds.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dictIds[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion
        #region POST
        /// <summary>
        /// Builds a contract from an owner model; a null model gives null. Type, Description and Id
        /// are copied only when their wrapper exists and HasValue is true, otherwise the contract
        /// keeps its own default. Unlike TransformToCreate and TransformToUpdate, this also fills
        /// audit data from the model.
        /// </summary>
        public static TimeEventOwnerDataContract Transform(TimeEventOwnerModel model)
        {
            TimeEventOwnerDataContract targetModel = null;
            
            if (model != null)
            {
                targetModel = new TimeEventOwnerDataContract();
                if (model != null)
                    targetModel.InternalUID = model.InternalUID;
                // Type and Id read Value.Value, unwrapping the wrapper and then its nullable
                // value; the HasValue check comes first to guard that inner read.
                if (model.Type != null && model.Type.HasValue)
                    targetModel.Type = model.Type.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    targetModel.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    targetModel.Id = model.Id.Value.Value;
                //fill audit data
                ModelHelper.FillAuditData(targetModel,model);
                
            }
            return targetModel;
        }

        public static CustomListDataContract<TimeEventOwnerDataContract> Transform
                 (NodeBase<TimeEventOwnerModelValueNode> models)
        {
            CustomListDataContract<TimeEventOwnerDataContract> targetModels = null;
            // A null tree or a tree with no children yields null rather than an empty list, so
            // callers must handle null. HasMoreEntities is never set here.
            if (models != null && models.HasChildNodes)
            {
                targetModels = new CustomListDataContract<TimeEventOwnerDataContract>();
                targetModels.Items = new CustomList<TimeEventOwnerDataContract>();
                // Children are mapped in tree order. A child whose Value is null adds a null
                // entry, because the single-item overload returns null for it.
                foreach (var model in models.ChildNodes)
                {
                    targetModels.Items.Add(Transform(model.Value));
                }
            }

            return targetModels;

        }
        #endregion
        #region INSERT
        /// <summary>
        /// The create contract carries the same Type, Description and Id fields as the POST
        /// contract, with the same HasValue checks, but gets no audit data and no VersionNumber.
        /// </summary>
        public static TimeEventOwnerCreateDataContract TransformToCreate(TimeEventOwnerModel model)
        {

            TimeEventOwnerCreateDataContract targetModel = null;
            if (model != null)
            {
                targetModel = new TimeEventOwnerCreateDataContract();
                if (model != null)
                    targetModel.InternalUID = model.InternalUID;
                if (model.Type != null && model.Type.HasValue)
                    targetModel.Type = model.Type.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    targetModel.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    targetModel.Id = model.Id.Value.Value;
            }

            return targetModel;
        }

        /// <summary>
        /// A null or childless tree gives null; otherwise there is one create contract per child,
        /// in tree order, with null for any child whose Value is null.
        /// </summary>
        public static CustomListDataContract<TimeEventOwnerCreateDataContract> TransformToCreate
                 (NodeBase<TimeEventOwnerModelValueNode> models)
        {

            CustomListDataContract<TimeEventOwnerCreateDataContract> targetModels = null;
            if (models != null && models.HasChildNodes)
            {
                targetModels = new CustomListDataContract<TimeEventOwnerCreateDataContract>();
                targetModels.Items = new CustomList<TimeEventOwnerCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    targetModels.Items.Add(TransformToCreate(model.Value));
                }
            }

            return targetModels;

        }
        #endregion
        #region UPDATE
        /// <summary>
        /// Copies the same fields as TransformToCreate plus VersionNumber, again only when its
        /// wrapper exists and has a value. Audit data is not filled.
        /// </summary>
        public static TimeEventOwnerUpdateDataContract TransformToUpdate(TimeEventOwnerModel model)
        {

            TimeEventOwnerUpdateDataContract targetModel = null;
            if (model != null)
            {
                targetModel = new TimeEventOwnerUpdateDataContract();
                if (model != null)
                    targetModel.InternalUID = model.InternalUID;
                if (model.Type != null && model.Type.HasValue)
                    targetModel.Type = model.Type.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    targetModel.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    targetModel.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    targetModel.VersionNumber = model.VersionNumber.Value.Value;
            }

            return targetModel;
        }

        /// <summary>
        /// A null or childless tree gives null; otherwise each child becomes an update contract in
        /// order, and the list's HasMoreEntities is left unset.
        /// </summary>
        public static CustomListDataContract<TimeEventOwnerUpdateDataContract> TransformToUpdate
                 (NodeBase<TimeEventOwnerModelValueNode> models)
        {

            CustomListDataContract<TimeEventOwnerUpdateDataContract> targetModels = null;
            if (models != null && models.HasChildNodes)
            {
                targetModels = new CustomListDataContract<TimeEventOwnerUpdateDataContract>();
                targetModels.Items = new CustomList<TimeEventOwnerUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    targetModels.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return targetModels;

        }
        #endregion
        #endregion
    }
}
