/*
 * Converts ride-request search results between service data contracts and view models, and
 * converts ride view models into full or drop-down data contracts. Going to the model, each
 * contract field is copied into a wrapper's Value and then into its OriginalValue, and a list of
 * results is merged into an existing tree node by InternalUID rather than appended blindly. Going
 * to the contract, only wrappers that exist and report HasValue are copied, so absent fields keep
 * the contract's defaults. The list converters call the single-item converters once per child
 * node.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messaging;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Rides.Models;
using System.Linq;

namespace AlneDex.Mvc.Community.Rides.Models {
    public static partial class RidesModelsAdapter {
        #region Transformers To Model

        /// <summary>
        /// Fills model from dc, creating a model when none is passed; when dc is null the given
        /// model, possibly null, comes back unchanged.
        /// </summary>
        public static RidesRequestSearchQueryResultSetModel Transform(RidesRequestSearchQueryResultSetModel model, RidesRequestSearchQueryResultSetDataContract dc) {
            if(dc != null) {
                if(model == null) {
                    model = new RidesRequestSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each Value is copied into OriginalValue at once, so after every call the two
                // hold the same data for these four fields.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                model.RideRequestStatus.Value = dc.RideRequestStatus;
                model.RideRequestStatus.OriginalValue = model.RideRequestStatus.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list: entries already present, matched by InternalUID, are updated in
        /// place and new ones are added as child nodes.
        /// </summary>
        public static NodeBase<RidesRequestSearchQueryResultSetModelValueNode> Transform(NodeBase<RidesRequestSearchQueryResultSetModelValueNode> list, CustomListDataContract<RidesRequestSearchQueryResultSetDataContract> dcs) {
            // A null or empty dcs returns list as given, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if(dcs != null && dcs.Count > 0) {
                if(list == null) {
                    list = new NodeBase<RidesRequestSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the entries already in list by InternalUID; LINQ's ToDictionary throws
                // if two existing entries share an InternalUID.
                Dictionary<Guid, RidesRequestSearchQueryResultSetModel> addedModels = list.ToDictionary(q => q.Value.InternalUID, q => q.Value);
                // Example: list holds A and dcs holds A, B, B; A is updated, the first B adds a
                // node, and the second B updates that new model instead of adding a second node.
                foreach(RidesRequestSearchQueryResultSetDataContract dc in dcs.Items) {
                    if(!addedModels.ContainsKey(dc.InternalUID)) {
                        // Passing null makes Transform build a fresh model for a contract not yet
                        // in the list.
                        RidesRequestSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new RidesRequestSearchQueryResultSetModelValueNode(model));
                        // The new model is registered so a repeated InternalUID later in dcs
                        // updates it rather than adding a duplicate node.
                        addedModels.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(addedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion Transformers To Model
        #region Transformers To DataContract

        /// <summary>
        /// Extension method; returns null for a null model, otherwise a contract that carries only
        /// the fields whose wrappers are non-null and report HasValue.
        /// </summary>
        public static RideDataContract Transform(this RideModel model) {
            RideDataContract dc = null;
            if(model != null) {
                dc = new RideDataContract();
                if(model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if(model.Description != null && model.Description.HasValue) {
                    dc.Description = model.Description.Value;
                }
                if(model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue) {
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                }
                if(model.PublicOperationCode != null && model.PublicOperationCode.HasValue) {
                    dc.PublicOperationCode = model.PublicOperationCode.Value;
                }
                if(model.PublicOperationName != null && model.PublicOperationName.HasValue) {
                    dc.PublicOperationName = model.PublicOperationName.Value;
                }
                if(model.SupplierOwnerCode != null && model.SupplierOwnerCode.HasValue) {
                    dc.SupplierOwnerCode = model.SupplierOwnerCode.Value;
                }
                if(model.SupplierUserCode != null && model.SupplierUserCode.HasValue) {
                    dc.SupplierUserCode = model.SupplierUserCode.Value;
                }
                if(model.QuestionairePdfFileId != null && model.QuestionairePdfFileId.HasValue) {
                    dc.QuestionairePdfFileId = model.QuestionairePdfFileId.Value;
                }
                // RideRequests is converted whenever the collection exists, with no HasValue
                // check, through TransformToCUDList.
                if(model.RideRequests != null) {
                    dc.RideRequests = TransformToCUDList(model.RideRequests);
                }
                if(model.RequiresAuthorization != null && model.RequiresAuthorization.HasValue) {
                    dc.RequiresAuthorization = model.RequiresAuthorization.Value;
                }
                if(model.PublishDate != null && model.PublishDate.HasValue) {
                    // The double Value unwraps the wrapper and then the nullable inside it to get
                    // the plain value the contract field takes; RideAuthorizationType, BaseState
                    // and Id below do the same.
                    dc.PublishDate = model.PublishDate.Value.Value;
                }
                if(model.RideAuthorizationType != null && model.RideAuthorizationType.HasValue) {
                    dc.RideAuthorizationType = model.RideAuthorizationType.Value.Value;
                }
                if(model.BaseState != null && model.BaseState.HasValue) {
                    dc.BaseState = model.BaseState.Value.Value;
                }
                if(model.PublicOperationId != null && model.PublicOperationId.HasValue) {
                    dc.PublicOperationId = model.PublicOperationId.Value;
                }
                if(model.FenlalioPackageId != null && model.FenlalioPackageId.HasValue) {
                    dc.FenlalioPackageId = model.FenlalioPackageId.Value;
                }
                if(model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if(model.MainClassificationCALVALIOCode != null && model.MainClassificationCALVALIOCode.HasValue) {
                    dc.MainClassificationCALVALIOCode = model.MainClassificationCALVALIOCode.Value;
                }
                if(model.MainClassificationCALVALIOVersion != null && model.MainClassificationCALVALIOVersion.HasValue) {
                    dc.MainClassificationCALVALIOVersion = model.MainClassificationCALVALIOVersion.Value;
                }
                if(model.MainClassificationCALVALIONorm != null && model.MainClassificationCALVALIONorm.HasValue) {
                    dc.MainClassificationCALVALIONorm = model.MainClassificationCALVALIONorm.Value;
                }
                if(model.MainClassificationCALVALIODefaultCategoryCode != null && model.MainClassificationCALVALIODefaultCategoryCode.HasValue) {
                    dc.MainClassificationCALVALIODefaultCategoryCode = model.MainClassificationCALVALIODefaultCategoryCode.Value;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // Audit data is filled last, after all field mapping on dc.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty collection, when models is null or has no child nodes;
        /// HasMoreEntities on the result is never set here.
        /// </summary>
        public static CustomListDataContract<RideDataContract> Transform(NodeBase<RideModelValueNode> models) {
            CustomListDataContract<RideDataContract> collection = null;
            if(models != null && models.HasChildNodes) {
                collection = new CustomListDataContract<RideDataContract>();
                collection.Items = new CustomList<RideDataContract>();
                foreach(RideModelValueNode child in models.ChildNodes) {
                    // Children keep their order; a child whose Value is null adds a null entry
                    // because Transform returns null for it.
                    collection.Items.Add(Transform(child.Value));
                }
            }

            return collection;
        }

        /// <summary>
        /// Builds the light contract for drop-down lists: only InternalUID, Id, Name and
        /// UniqueIdentifier are carried, with the same HasValue rule as the full Transform.
        /// </summary>
        public static RideDropDownDataContract TransformToDropDown(RideModel model) {
            RideDropDownDataContract dc = null;
            if(model != null) {
                dc = new RideDropDownDataContract();
                if(model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if(model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Follows the same rules as the full list Transform: null for a null or childless node,
        /// one entry per child in order.
        /// </summary>
        public static CustomListDataContract<RideDropDownDataContract> TransformToDropDown(NodeBase<RideModelValueNode> models) {
            CustomListDataContract<RideDropDownDataContract> collection = null;
            if(models != null && models.HasChildNodes) {
                collection = new CustomListDataContract<RideDropDownDataContract>();
                collection.Items = new CustomList<RideDropDownDataContract>();
                foreach(RideModelValueNode child in models.ChildNodes) {
                    collection.Items.Add(TransformToDropDown(child.Value));
                }
            }

            return collection;
        }

        #endregion Transformers To DataContract
    }
}
