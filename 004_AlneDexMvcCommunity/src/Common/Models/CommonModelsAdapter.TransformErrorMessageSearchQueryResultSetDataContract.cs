/*
 * Converts error-message data in both directions between the MVC-side models and the service data
 * contracts. Search results arrive as a paged list of contracts and are merged into a tree node of
 * result models keyed by InternalUID. A single model is mapped to a full, create or update
 * contract, copying only the fields whose wrapper holds a value. Each list overload applies the
 * matching single-item mapping to every child node. The reverse mapping writes contract values
 * into a model and sets each field's OriginalValue to the same value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Constants;
using Fenlalio.Translator.Services.Contracts.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    { 
        /// <summary>
        /// Merges a page of search results into an existing result node and returns that node. If
        /// dcs is null or empty, the node comes back untouched, and it is null if it was passed in
        /// as null. For example, if the node holds A and B and dcs holds B and C, then B's model is
        /// updated in place, C is appended as a new child, and the result is A, B, C.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract> dcs)
        {
            // An empty page does not create a node and does not reset HasMoreChildNodes, so the
            // paging flag from the last non-empty page stays in place.
            if (dcs != null && dcs.Count> 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageSearchQueryResultSetModelValueNode>();
                }

                // Takes the paging flag from this page, so after the merge it reflects the latest
                // batch rather than the whole accumulated node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the children already in the node by InternalUID. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, ErrorMessageSearchQueryResultSetModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Incoming items are matched against both the earlier children and the items
                    // added earlier in this same loop.
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        // The null cast selects the contract-to-model overload that builds a fresh
                        // model.
                        var value = Transform((ErrorMessageSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new ErrorMessageSearchQueryResultSetModelValueNode(value));
                        // Recording the new model here makes a later duplicate InternalUID in the
                        // same batch go to the update branch. Without this line, that duplicate
                        // would be appended as a second child.
                        current.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // The existing model is changed in place, so its node keeps its position
                        // in the tree.
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Builds the full contract from a model, or returns null for a null model. Each optional
        /// field is copied only when its wrapper exists and HasValue is true. Otherwise the
        /// contract keeps its own default for that field. Unlike the create and update mappings,
        /// this one also fills the audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract Transform(ErrorMessageModel model)
        {
            AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract();
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }

                    if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                    {
                        dc.MarketplaceName = model.MarketplaceName.Value;
                    }

                    if (model.PageId != null && model.PageId.HasValue)
                    {
                        dc.PageId = model.PageId.Value;
                    }

                    if (model.CurrentUrl != null && model.CurrentUrl.HasValue)
                    {
                        dc.CurrentUrl = model.CurrentUrl.Value;
                    }

                    if (model.ErrorDateTime != null && model.ErrorDateTime.HasValue)
                    {
                        dc.ErrorDateTime = model.ErrorDateTime.Value;
                    }

                    if (model.StackTrace != null && model.StackTrace.HasValue)
                    {
                        dc.StackTrace = model.StackTrace.Value;
                    }

                    if (model.Title != null && model.Title.HasValue)
                    {
                        dc.Title = model.Title.Value;
                    }

                    if (model.Detail != null && model.Detail.HasValue)
                    {
                        dc.Detail = model.Detail.Value;
                    }

                    // Id's stored value is read through a second Value, so the contract receives
                    // the underlying value rather than the wrapper's stored value.
                    if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }

				// Base Audit Entity

                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
                    
            }

            // Null here means the model was null. The list overload below stores that null as an
            // entry.
            return dc;
        }

        /// <summary>
        /// Maps every child node's model to a full contract, keeping the order of ChildNodes. It
        /// returns null rather than an empty list when models is null or has no children, so
        /// callers must check for null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract>();

                foreach (ErrorMessageModelValueNode item in models.ChildNodes)
                {
                        // A child whose Value is null adds a null entry instead of being skipped,
                        // so the output count always equals the child count.
                        dcs.Items.Add(Transform(item.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Applies the same per-field rules as the full mapping, but targets the create contract
        /// and fills no audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract TransformToCreate(ErrorMessageModel model)
        {
            AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract();
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }

                    if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                    {
                        dc.MarketplaceName = model.MarketplaceName.Value;
                    }

                    if (model.PageId != null && model.PageId.HasValue)
                    {
                        dc.PageId = model.PageId.Value;
                    }

                    if (model.CurrentUrl != null && model.CurrentUrl.HasValue)
                    {
                        dc.CurrentUrl = model.CurrentUrl.Value;
                    }

                    if (model.ErrorDateTime != null && model.ErrorDateTime.HasValue)
                    {
                        dc.ErrorDateTime = model.ErrorDateTime.Value;
                    }

                    if (model.StackTrace != null && model.StackTrace.HasValue)
                    {
                        dc.StackTrace = model.StackTrace.Value;
                    }

                    if (model.Title != null && model.Title.HasValue)
                    {
                        dc.Title = model.Title.Value;
                    }

                    if (model.Detail != null && model.Detail.HasValue)
                    {
                        dc.Detail = model.Detail.Value;
                    }

                    if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                
            }

            return dc;
        }

        /// <summary>
        /// Mirrors the full list mapping for create contracts. It gives null for a missing or
        /// childless node and keeps one entry per child, null included.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract>();

                foreach (ErrorMessageModelValueNode item in models.ChildNodes)
                {
                        dcs.Items.Add(TransformToCreate(item.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Applies the same field rules again for the update contract, which also carries
        /// VersionNumber. No audit data is filled.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract TransformToUpdate(ErrorMessageModel model)
        {
            AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract();
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }

                    if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                    {
                        dc.MarketplaceName = model.MarketplaceName.Value;
                    }

                    if (model.PageId != null && model.PageId.HasValue)
                    {
                        dc.PageId = model.PageId.Value;
                    }

                    if (model.CurrentUrl != null && model.CurrentUrl.HasValue)
                    {
                        dc.CurrentUrl = model.CurrentUrl.Value;
                    }

                    if (model.ErrorDateTime != null && model.ErrorDateTime.HasValue)
                    {
                        dc.ErrorDateTime = model.ErrorDateTime.Value;
                    }

                    if (model.StackTrace != null && model.StackTrace.HasValue)
                    {
                        dc.StackTrace = model.StackTrace.Value;
                    }

                    if (model.Title != null && model.Title.HasValue)
                    {
                        dc.Title = model.Title.Value;
                    }

                    if (model.Detail != null && model.Detail.HasValue)
                    {
                        dc.Detail = model.Detail.Value;
                    }

                    if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }

                    // VersionNumber is unwrapped twice like Id. When the model has no version
                    // value, the contract's own default is left in place.
                    if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                        dc.VersionNumber = model.VersionNumber.Value.Value;
                    }
                
            }

            return dc;
        }

        /// <summary>
        /// Mirrors the full list mapping for update contracts, with the same null-when-empty result
        /// and per-child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract>();

                foreach (ErrorMessageModelValueNode item in models.ChildNodes)
                {
                        dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies a contract into a model and returns it, creating the model when none is given. A
        /// null contract returns the model unchanged, or null if it was null. The merge method
        /// calls this both to create new result models and to refresh existing ones.
        /// </summary>
        public static ErrorMessageModel Transform(ErrorMessageModel model, AlneDex.Services.Community.Contracts.Common.ErrorMessageDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorMessageModel();
                }

                // InternalUID and Id are copied without a null check, so a model being refreshed
                // always takes the contract's key and id.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value leaves the two the same right after
                // loading.
                model.Id.OriginalValue = model.Id.Value;
                
                // A null field in the contract leaves the model's existing value and OriginalValue
                // as they were. A refresh through the merge therefore never clears data loaded
                // earlier.
                if (dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName; 
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }

                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId; 
                    model.PageId.OriginalValue = model.PageId.Value;
                }

                if (dc.CurrentUrl != null)
                {
                    model.CurrentUrl.Value = dc.CurrentUrl; 
                    model.CurrentUrl.OriginalValue = model.CurrentUrl.Value;
                }

                // ErrorDateTime is a nullable value, so it is checked with HasValue where the
                // reference-typed fields are checked against null.
                if (dc.ErrorDateTime.HasValue)
                {
                    model.ErrorDateTime.Value = dc.ErrorDateTime; 
                    model.ErrorDateTime.OriginalValue = model.ErrorDateTime.Value;
                }

                if (dc.StackTrace != null)
                {
                    model.StackTrace.Value = dc.StackTrace; 
                    model.StackTrace.OriginalValue = model.StackTrace.Value;
                }

                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title; 
                    model.Title.OriginalValue = model.Title.Value;
                }

                if (dc.Detail != null)
                {
                    model.Detail.Value = dc.Detail; 
                    model.Detail.OriginalValue = model.Detail.Value;
                }

                // Audit fields are filled from the contract after the field copy and whether or
                // not the model was newly created.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
    }
}
