/*
 * Maps service data contracts for a skin footer item (read, create and update shapes) onto
 * SkinFooterModel instances and onto a tree node list of such models. Each single-item Transform
 * fills an existing or new model, setting every copied scalar's Value and OriginalValue to the
 * same contract value, and applying multi-language fields one culture at a time. Each list
 * Transform indexes the list's current models by InternalUID, then either appends a new node built
 * by the matching single-item overload or refreshes the model already held. Only the read overload
 * copies audit data, and only the update overload copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// A null dc returns the given model untouched, which may itself be null. Otherwise the
        /// model is filled in place and returned, so the caller can pass an existing instance to
        /// refresh it.
        /// </summary>
        public static SkinFooterModel Transform(SkinFooterModel model, AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SkinFooterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Value and OriginalValue get the same value, so a freshly mapped field reads as
                // unchanged relative to the contract.
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                // Only cultures present in the contract are written; cultures already held on a
                // reused model keep their old text, so Name can mix earlier and current values.
                if(dc.Name != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.Name)
                    {
                        model.Name.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                if(dc.URL != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.URL)
                    {
                        model.URL.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                // A null FooterItemType or SkinId leaves the model's current value in place rather
                // than clearing it. On a new model, whatever SkinFooterModel starts with is kept.
                if(dc.FooterItemType != null)
                {
                    model.FooterItemType.Value = dc.FooterItemType;
                    model.FooterItemType.OriginalValue = model.FooterItemType.Value;
                }

                if (dc.SkinId != null)
                {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }

                // ActivationState and DefaultLanguage are copied unconditionally, unlike the
                // null-guarded fields above.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are filled only in this read overload; the create and update
                // overloads skip this call.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. A null or empty dcs returns list as given,
        /// possibly null, without touching HasMoreChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode>();

                // Taken from the contract list on every non-empty call, so it reflects the latest
                // page merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the nodes already in list; ToDictionary throws if two existing nodes
                // share an InternalUID. Nodes whose InternalUID is absent from dcs stay in the
                // list unchanged.
                Dictionary<Guid, SkinFooterModel> dictionary = list.ToDictionary(o => (o.Value.InternalUID), o => (o.Value));
                foreach (AlneDex.Services.Community.Contracts.Administration.SkinFooterDataContract dc in dcs.Items)
                {
                    // Example: list holds A, dcs holds A2, B, B3 with A2 sharing A's InternalUID
                    // and B3 sharing B's. A is refreshed from A2, B is appended as a new node,
                    // then B3 finds B in the dictionary and refreshes it, leaving two nodes, A
                    // then B.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        SkinFooterModel model = Transform(null, dc);

                        list.AddChildNode(new SkinFooterModelValueNode(model));
                        // Adding the new model here is what lets a later duplicate InternalUID in
                        // the same dcs update this node instead of appending a second one.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refreshes the held model in place; its node object and position in the
                        // list are unchanged.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the read overload for the create contract, except that no audit data is
        /// filled. A null dc returns model as given.
        /// </summary>
        public static SkinFooterModel Transform(SkinFooterModel model, AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SkinFooterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                if(dc.Name != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.Name)
                    {
                        model.Name.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                if(dc.URL != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.URL)
                    {
                        model.URL.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                if(dc.FooterItemType != null)
                {
                    model.FooterItemType.Value = dc.FooterItemType;
                    model.FooterItemType.OriginalValue = model.FooterItemType.Value;
                }

                if (dc.SkinId != null)
                {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, with each item mapped through the create-contract
        /// Transform; a null or empty dcs returns list unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SkinFooterModel> dictionary = list.ToDictionary(o => (o.Value.InternalUID), o => (o.Value));
                foreach (AlneDex.Services.Community.Contracts.Administration.SkinFooterCreateDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        SkinFooterModel model = Transform(null, dc);

                        list.AddChildNode(new SkinFooterModelValueNode(model));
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
        /// Same field mapping as the create overload for the update contract, plus VersionNumber;
        /// no audit data is filled. A null dc returns model as given.
        /// </summary>
        public static SkinFooterModel Transform(SkinFooterModel model, AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SkinFooterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                if(dc.Name != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.Name)
                    {
                        model.Name.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                if(dc.URL != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.URL)
                    {
                        model.URL.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                if(dc.FooterItemType != null)
                {
                    model.FooterItemType.Value = dc.FooterItemType;
                    model.FooterItemType.OriginalValue = model.FooterItemType.Value;
                }

                if (dc.SkinId != null)
                {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // VersionNumber is copied only from the update contract, so models built from read
                // or create contracts leave it as SkinFooterModel initialises it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, mapping each item through the update-contract
        /// Transform, so a refreshed model also picks up the contract's VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinFooterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As in the other list overloads, an existing duplicate InternalUID in list makes
                // ToDictionary throw before any contract is applied.
                Dictionary<Guid, SkinFooterModel> dictionary = list.ToDictionary(o => (o.Value.InternalUID), o => (o.Value));
                foreach (AlneDex.Services.Community.Contracts.Administration.SkinFooterUpdateDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        SkinFooterModel model = Transform(null, dc);

                        list.AddChildNode(new SkinFooterModelValueNode(model));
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
    }
}
