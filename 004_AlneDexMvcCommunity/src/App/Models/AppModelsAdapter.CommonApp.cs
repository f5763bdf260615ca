/*
 * Converts acquisition related notices between the MVC model and the service data contracts, in
 * both directions. Model-to-contract methods build a plain, a create or an update contract,
 * copying optional fields only when they hold a value. Their list overloads walk the child nodes
 * of a NodeBase tree and convert each node's value with the single-item method of the same kind.
 * Contract-to-model methods fill a given or a new model, giving each tracked property the same
 * Value and OriginalValue. Their list overloads merge contracts into an existing node list by
 * InternalUID. Nested RelatedNotices go through TransformToCUDList on the way out and through a
 * Transform list overload on the way back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Json;

using Fenlalio.CommonLibrary.Extensions;

using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Services.Contracts.I18n;
using Fenlalio.EnumLookup.Services.Contracts.Converters.ReferenceData;
using Fenlalio.EnumLookup.Services.Contracts.Helpers;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.Translator.Mvc.TranslatorI18n;


using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;




namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        #region COMMON_APP

        #region INTERFACES


        #endregion // INTERFACES

        #region ACQUISITIONRELATEDNOTICES

        #region Acquisition Related Notices Transform To DC
        /// <summary>
        /// Returns null for a null model. A field the model leaves unset is not written, so the
        /// contract keeps that field's default.
        /// </summary>
        public static AcquisitionRelatedNoticesDataContract Transform(AcquisitionRelatedNoticesModel model)
        {
            AcquisitionRelatedNoticesDataContract dc = null;
            if (model != null)
            {
                dc = new AcquisitionRelatedNoticesDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // The first test guards the property wrapper and the second checks that a value
                // was entered, so an empty wrapper leaves the contract field untouched.
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                {
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                }
                if (model.RelatedNotices != null)
                {
                    // The nested notices are converted by TransformToCUDList, whose result must
                    // match the contract's RelatedNotices type.
                    dc.RelatedNotices = TransformToCUDList(model.RelatedNotices);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Two levels of Value are read here, the wrapper's Value and then the raw id
                    // inside it.
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is copied only in this overload; the create and update conversions
                // below do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null. Items keep the order of ChildNodes, and a node with a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<AcquisitionRelatedNoticesDataContract> Transform(NodeBase<AcquisitionRelatedNoticesModelValueNode> models)
        {
            CustomListDataContract<AcquisitionRelatedNoticesDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AcquisitionRelatedNoticesDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesDataContract>();
                foreach (AcquisitionRelatedNoticesModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(AppModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }


        #endregion //COMMON ACQUISITION RELATED NOTICES TRANSFORM TO DC
        #region Acquisition Related Notices Transform To CUD DC
        /// <summary>
        /// Copies the same fields as the plain contract but no audit data and no version, giving
        /// the shape the service receives for a new record.
        /// </summary>
        public static AcquisitionRelatedNoticesCreateDataContract TransformToCreate(AcquisitionRelatedNoticesModel model)
        {
            AcquisitionRelatedNoticesCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AcquisitionRelatedNoticesCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                {
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                }
                if (model.RelatedNotices != null)
                {
                    dc.RelatedNotices = TransformToCUDList(model.RelatedNotices);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same walk as the plain list overload, returning null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract> TransformToCreate(NodeBase<AcquisitionRelatedNoticesModelValueNode> models)
        {
            CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesCreateDataContract>();
                foreach (AcquisitionRelatedNoticesModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(AppModelsAdapter.TransformToCreate(node.Value));
                }
            }
            return dcs;
        }


        #endregion //COMMON ACQUISITION RELATED NOTICES TRANSFORM TO CREATE DC
        #region Acquisition Related Notices Transform To UPDATE DC
        /// <summary>
        /// Same copying as the create contract plus VersionNumber, which is written only when the
        /// model holds one.
        /// </summary>
        public static AcquisitionRelatedNoticesUpdateDataContract TransformToUpdate(AcquisitionRelatedNoticesModel model)
        {
            AcquisitionRelatedNoticesUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AcquisitionRelatedNoticesUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                {
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                }
                if (model.RelatedNotices != null)
                {
                    dc.RelatedNotices = TransformToCUDList(model.RelatedNotices);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same walk as the plain list overload, converting each node value with the update
        /// conversion.
        /// </summary>
        public static CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract> TransformToUpdate(NodeBase<AcquisitionRelatedNoticesModelValueNode> models)
        {
            CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesUpdateDataContract>();
                foreach (AcquisitionRelatedNoticesModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(AppModelsAdapter.TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }


        #endregion //COMMON ACQUISITION RELATED NOTICES TRANSFORM TO UPDATE DC
        #region Acquisition Related Notices TransformToModel

        /// <summary>
        /// Returns the passed model unchanged, possibly null, when the contract is null; otherwise
        /// fills it or a new model. Setting OriginalValue equal to Value makes each loaded property
        /// start with matching current and original values.
        /// </summary>
        public static AcquisitionRelatedNoticesModel Transform(AcquisitionRelatedNoticesModel model, AcquisitionRelatedNoticesDataContract dc)
        {
            
      
            if (dc != null)
            {
                
                if (model == null)
                {
                    model = new AcquisitionRelatedNoticesModel();
                }
                model.InternalUID = dc.InternalUID;
                // The property wrappers are dereferenced without null checks, so the model passed
                // in, or a new one, must already have them set.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                // The existing nested node list is passed in, so related notices are merged into
                // it rather than replaced. A null contract list leaves them as they were.
                if (dc.RelatedNotices != null)
                {
                    model.RelatedNotices.Value = Transform(model.RelatedNotices.Value, dc.RelatedNotices);
                    model.RelatedNotices.OriginalValue = model.RelatedNotices.Value;
                }
                // Audit fields are copied from the contract only in this overload; the create and
                // update overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node list and returns it. A null or empty contract list
        /// returns the input as is, even if null, so it never clears existing nodes.
        /// </summary>
        public static NodeBase<AcquisitionRelatedNoticesModelValueNode> Transform(NodeBase<AcquisitionRelatedNoticesModelValueNode> list, CustomListDataContract<AcquisitionRelatedNoticesDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AcquisitionRelatedNoticesModelValueNode>();
                }
                // The paging flag comes from the contract list, so the tree can report that more
                // entries exist than were loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing nodes by InternalUID. ToDictionary throws if two existing nodes
                // share an InternalUID or a node's Value is null.
                Dictionary<Guid, AcquisitionRelatedNoticesModel> mapList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AcquisitionRelatedNoticesModel model;
                foreach (AcquisitionRelatedNoticesDataContract dc in dcs.Items)
                {
                    
                    // Example: the list holds A and B and the contracts hold B and C. B is
                    // refilled in place, C is appended, and A stays, giving A, B, C.
                    if (!mapList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AcquisitionRelatedNoticesModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID in this batch updates it instead of adding a duplicate node.
                        mapList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the mapped model is refilled in
                        // place and is already in the tree.
                        Transform(mapList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion // TransformToModel
        #region Acquisition Related Notices TransformToCreateModel

        /// <summary>
        /// A create contract carries no audit data or version, so those model properties keep
        /// whatever they held before.
        /// </summary>
        public static AcquisitionRelatedNoticesModel Transform(AcquisitionRelatedNoticesModel model, AcquisitionRelatedNoticesCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AcquisitionRelatedNoticesModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                if (dc.RelatedNotices != null)
                {
                    model.RelatedNotices.Value = Transform(model.RelatedNotices.Value, dc.RelatedNotices);
                    model.RelatedNotices.OriginalValue = model.RelatedNotices.Value; 
                }
                
        
            }
            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract list overload, with the same handling of empty input
        /// and repeated InternalUIDs.
        /// </summary>
        public static NodeBase<AcquisitionRelatedNoticesModelValueNode> Transform(NodeBase<AcquisitionRelatedNoticesModelValueNode> list, CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AcquisitionRelatedNoticesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, AcquisitionRelatedNoticesModel> mapList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AcquisitionRelatedNoticesModel model;
                foreach (AcquisitionRelatedNoticesCreateDataContract dc in dcs.Items)
                {
                    
                    if (!mapList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AcquisitionRelatedNoticesModelValueNode(model));
                        mapList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mapList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion // TransformToCreateModel
        #region Acquisition Related Notices TransformToUpdateModel

        /// <summary>
        /// Differs from the plain-contract overload by loading VersionNumber and by not copying
        /// audit data.
        /// </summary>
        public static AcquisitionRelatedNoticesModel Transform(AcquisitionRelatedNoticesModel model, AcquisitionRelatedNoticesUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AcquisitionRelatedNoticesModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                if (dc.RelatedNotices != null)
                {
                    model.RelatedNotices.Value = Transform(model.RelatedNotices.Value, dc.RelatedNotices);
                    model.RelatedNotices.OriginalValue = model.RelatedNotices.Value; 
                }
                // Unlike the update-contract conversion above, which tests for a value first,
                // VersionNumber is written here in every case.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
        
            }
            return model;
        }

        #endregion // TransformToUpdateModel

        #endregion //ACQUISITIONRELATEDNOTICES
        #endregion //COMMON_APP
    }
}
