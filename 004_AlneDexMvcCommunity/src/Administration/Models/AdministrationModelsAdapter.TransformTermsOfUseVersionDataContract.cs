/*
 * Maps terms-of-use version and skin-id query data contracts from the service layer to MVC models
 * and tree nodes, and maps skin-id query models back to contracts. Each single-item overload fills
 * a new or given model field by field and sets each field's OriginalValue equal to its new Value.
 * Each list overload merges one page of contracts into a NodeBase tree keyed by InternalUID. It
 * creates nodes for unseen items and updates models already in the tree in place, relying on the
 * single-item overload for the same contract type.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Merges a page of TermsOfUseVersionDataContract items into the tree through the
        /// single-item overload for that contract type, and returns the same tree, or a new one if
        /// none was passed in.
        /// </summary>
        public static NodeBase<TermsOfUseVersionModelValueNode> Transform(NodeBase<TermsOfUseVersionModelValueNode> list, CustomListDataContract<TermsOfUseVersionDataContract> dcs)
        {
            // A null or empty page returns the tree untouched, which stays null if null was
            // passed, and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseVersionModelValueNode>();
                }
                // Overwritten on every non-empty page, so the flag reflects only the latest page
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID.
                var converted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!converted.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((TermsOfUseVersionModel)null, item);
                        list.AddChildNode(new TermsOfUseVersionModelValueNode(model));
                        // Registering the new model lets a later duplicate in the same page update
                        // it rather than add a second node, e.g. UIDs A, B, A into an empty tree
                        // give two nodes, with A holding the third item's data.
                        converted.Add(item.InternalUID, model);
                        continue;
                    }
                    // The existing model is changed in place and its node keeps its position, so
                    // nothing is re-added.
                    Transform(converted[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from a create contract; a null contract returns the given model unchanged,
        /// which may be null.
        /// </summary>
        public static TermsOfUseVersionModel Transform(TermsOfUseVersionModel model, TermsOfUseVersionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseVersionModel();
                }
                // InternalUID is copied as a plain value with no original, since the list merge
                // keys on it.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A missing PublishDate leaves any earlier value on a reused model, e.g. a model
                // merged with date D and then with a contract lacking a date keeps D.
                if (dc.PublishDate.HasValue)
                {
                    model.PublishDate.Value = dc.PublishDate;
                    model.PublishDate.OriginalValue = model.PublishDate.Value;
                }
                model.Status.Value = dc.Status;
                model.Status.OriginalValue = model.Status.Value;
                // Content is merged per culture: languages present in the contract overwrite their
                // entries, and others already on the model stay.
                if (dc.Content != null)
                {
                    foreach (var item in (CustomList<MultiLanguageDataContractValue<string>>)(dc.Content))
                    {
                        model.Content.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // As with PublishDate, a null TermsOfUseVersionsId keeps the model's earlier
                // value.
                if (dc.TermsOfUseVersionsId.HasValue)
                {
                    model.TermsOfUseVersionsId.Value = dc.TermsOfUseVersionsId;
                    model.TermsOfUseVersionsId.OriginalValue = model.TermsOfUseVersionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as for TermsOfUseVersionDataContract, but each item goes through the
        /// create-contract overload above.
        /// </summary>
        public static NodeBase<TermsOfUseVersionModelValueNode> Transform(NodeBase<TermsOfUseVersionModelValueNode> list, CustomListDataContract<TermsOfUseVersionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseVersionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var converted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!converted.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((TermsOfUseVersionModel)null, item);
                        list.AddChildNode(new TermsOfUseVersionModelValueNode(model));
                        converted.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(converted[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Matches the create-contract mapping, plus VersionNumber.
        /// </summary>
        public static TermsOfUseVersionModel Transform(TermsOfUseVersionModel model, TermsOfUseVersionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseVersionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.PublishDate.HasValue)
                {
                    model.PublishDate.Value = dc.PublishDate;
                    model.PublishDate.OriginalValue = model.PublishDate.Value;
                }
                model.Status.Value = dc.Status;
                model.Status.OriginalValue = model.Status.Value;
                if (dc.Content != null)
                {
                    foreach (var item in (CustomList<MultiLanguageDataContractValue<string>>)(dc.Content))
                    {
                        model.Content.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.TermsOfUseVersionsId.HasValue)
                {
                    model.TermsOfUseVersionsId.Value = dc.TermsOfUseVersionsId;
                    model.TermsOfUseVersionsId.OriginalValue = model.TermsOfUseVersionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Copied unconditionally, so an update contract always replaces the model's
                // version number.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge pattern, with each item mapped by the update-contract overload.
        /// </summary>
        public static NodeBase<TermsOfUseVersionModelValueNode> Transform(NodeBase<TermsOfUseVersionModelValueNode> list, CustomListDataContract<TermsOfUseVersionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseVersionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var converted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!converted.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((TermsOfUseVersionModel)null, item);
                        list.AddChildNode(new TermsOfUseVersionModelValueNode(model));
                        converted.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(converted[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Maps the opposite way, from model to contract; a null model yields null.
        /// </summary>
        public static GetSkinIdByCodeQueryResultSetDataContract Transform(GetSkinIdByCodeQueryResultSetModel model)
        {
            GetSkinIdByCodeQueryResultSetDataContract retVal = null;
            if (model != null)
            {
                retVal = new GetSkinIdByCodeQueryResultSetDataContract();
                if (model != null)
                {
                    retVal.InternalUID = model.InternalUID;
                }
                // Id is copied only when the model has one, so otherwise the contract keeps its
                // default Id.
                if (model.Id != null && model.Id.HasValue)
                {
                    retVal.Id = model.Id.Value;
                }
            }
            return retVal;
        }

        /// <summary>
        /// A null tree or one with no child nodes yields null rather than an empty list, and
        /// HasMoreEntities is never set here.
        /// </summary>
        public static CustomListDataContract<GetSkinIdByCodeQueryResultSetDataContract> Transform(NodeBase<GetSkinIdByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetSkinIdByCodeQueryResultSetDataContract> retVal = null;
            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<GetSkinIdByCodeQueryResultSetDataContract>();
                retVal.Items = new CustomList<GetSkinIdByCodeQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child's value goes through the model-to-contract overload, so a node
                    // holding a null model adds a null entry.
                    retVal.Items.Add(Transform(item.Value));
                }
            }
            return retVal;
        }

        /// <summary>
        /// Fills a skin-id result model from its contract; a null contract returns the given model
        /// as is.
        /// </summary>
        public static GetSkinIdByCodeQueryResultSetModel Transform(GetSkinIdByCodeQueryResultSetModel model, GetSkinIdByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetSkinIdByCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // A contract without an Id leaves a reused model's earlier Id in place.
                if (dc.Id.HasValue)
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges skin-id result contracts into the tree by InternalUID, the same way the
        /// terms-of-use list overloads do.
        /// </summary>
        public static NodeBase<GetSkinIdByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetSkinIdByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetSkinIdByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSkinIdByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var converted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!converted.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetSkinIdByCodeQueryResultSetModel)null, item);
                        list.AddChildNode(new GetSkinIdByCodeQueryResultSetModelValueNode(model));
                        converted.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(converted[item.InternalUID], item);
                }
            }
            return list;
        }
    }
}
