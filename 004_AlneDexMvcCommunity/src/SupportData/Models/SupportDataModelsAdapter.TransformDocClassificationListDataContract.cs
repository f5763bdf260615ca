/*
 * Copies document classification data contracts, in a read form and a create form, into MVC
 * models, setting each tracked field's Value and then its OriginalValue so both match after
 * loading. The single-item overloads fill a given model or create one when it is null. The
 * collection overloads merge a contract list into a tree node keyed by InternalUID: matching
 * children are updated in place and new ones are appended. Only the read form also copies audit
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Translation;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Presentation;
using Fenlalio.CommonLibrary.MvcLib.Presentation.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Transforms from simple DataTransferObjects to complex MVC Models
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the model untouched, even when it is null, if dc is null; otherwise overwrites
        /// the model's fields from dc, so an existing instance can be refreshed.
        /// </summary>
        public static DocClassificationListModel Transform(DocClassificationListModel model, DocClassificationListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocClassificationListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is copied from Value after it is set, so the field starts with no
                // difference between the two.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.DocClassifications != null)
                {
                    // The current nested value is passed in so the called overload can merge into
                    // it instead of building a fresh one; a null DocClassifications in dc leaves
                    // the model's nested value as it was.
                    model.DocClassifications.Value = Transform(model.DocClassifications.Value, dc.DocClassifications);
                    model.DocClassifications.OriginalValue = model.DocClassifications.Value;
                }
                if (dc.Description != null)
                {
                    // Each entry sets the text for one language; languages not listed in dc are
                    // not touched by this loop.
                    foreach (var cd in dc.Description)
                    {
                        model.Description.SetValueFromCulture(cd.Language, cd.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code leaves the model's previous value in place, whereas the
                // non-null-checked fields below are always overwritten.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled only here; the create-contract overload has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list exactly as passed, which may be null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<DocClassificationListModelValueNode> Transform(NodeBase<DocClassificationListModelValueNode> list, CustomListDataContract<DocClassificationListDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocClassificationListModelValueNode>();
                }

                // The flag is overwritten on every non-empty merge, so it reflects the latest
                // batch rather than all batches combined.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share an id. For example, with children A and B and incoming B
                // and C, B is updated in place and C is appended, giving A, B, C; children missing
                // from dcs are kept.
                Dictionary<Guid, DocClassificationListModel> entityDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                DocClassificationListModel modelBuf;
                foreach (DocClassificationListDataContract entityBuf in dcs.Items)
                {
                    if (!entityDictionary.ContainsKey(entityBuf.InternalUID))
                    {
                        modelBuf = Transform(null, entityBuf);
                        list.AddChildNode(new DocClassificationListModelValueNode(modelBuf));
                        // Registering the new model means a second contract with the same
                        // InternalUID in this batch updates that model instead of adding another
                        // node.
                        entityDictionary.Add(entityBuf.InternalUID, modelBuf);
                    }
                    else
                    {
                        // The return value is not needed because a non-null model is filled in
                        // place and the same instance comes back.
                        Transform(entityDictionary[entityBuf.InternalUID], entityBuf);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload field for field, but copies no audit data.
        /// </summary>
        public static DocClassificationListModel Transform(DocClassificationListModel model, DocClassificationListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocClassificationListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.DocClassifications != null)
                {
                    model.DocClassifications.Value = Transform(model.DocClassifications.Value, dc.DocClassifications);
                    model.DocClassifications.OriginalValue = model.DocClassifications.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var cd in dc.Description)
                    {
                        model.Description.SetValueFromCulture(cd.Language, cd.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, but each item goes through the
        /// create-contract mapping.
        /// </summary>
        public static NodeBase<DocClassificationListModelValueNode> Transform(NodeBase<DocClassificationListModelValueNode> list, CustomListDataContract<DocClassificationListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocClassificationListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, DocClassificationListModel> entityDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                DocClassificationListModel modelBuf;
                foreach (DocClassificationListCreateDataContract entityBuf in dcs.Items)
                {
                    // Matching is by InternalUID only, so a create contract whose InternalUID
                    // equals an existing child's refreshes that child rather than adding a node.
                    if (!entityDictionary.ContainsKey(entityBuf.InternalUID))
                    {
                        modelBuf = Transform(null, entityBuf);
                        list.AddChildNode(new DocClassificationListModelValueNode(modelBuf));
                        entityDictionary.Add(entityBuf.InternalUID, modelBuf);
                    }
                    else
                    {
                        Transform(entityDictionary[entityBuf.InternalUID], entityBuf);
                    }
                }
            }
            // Either the list that was passed in, a new node holding only the created children, or
            // null when both list and dcs gave nothing.
            return list;
        }
    }
}
