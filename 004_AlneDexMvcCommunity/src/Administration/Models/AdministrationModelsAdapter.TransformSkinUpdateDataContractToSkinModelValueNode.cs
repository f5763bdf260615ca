/*
 * Converts between service data contracts and MVC models for skins, terms-of-use active-version
 * query parameters and relying parties. Inbound, a list contract is merged into a NodeBase tree:
 * existing children are indexed by InternalUID, matching items update their existing model in
 * place through a single-item Transform, and unmatched items are appended as new value nodes.
 * Outbound, each model field is copied to the contract only when its wrapper is non-null and
 * HasValue, and the list overloads map every child node through the matching single-item method. A
 * null model yields a null contract, a null or empty contract list returns the passed list
 * unchanged, and a null or childless tree yields a null list.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region [SkinUpdateDataContract]

        /// <summary>
        /// Merges a page of skin update contracts into the tree and returns it, creating the tree
        /// only when there is something to add. Matching is by InternalUID alone, so a contract
        /// whose UID is already present never adds a second node.
        /// </summary>
        public static NodeBase<SkinModelValueNode> Transform(NodeBase<SkinModelValueNode> list, CustomListDataContract<SkinUpdateDataContract> dcs)
        {
            // With a null or empty dcs the list is returned as passed, possibly null, and
            // HasMoreChildNodes keeps its previous value.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SkinModelValueNode>();
                }

                // The paging flag is taken from this batch, so a later merge overwrites it rather
                // than combining flags.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing children share an
                // InternalUID, and it reads o.Value on every child, so each child needs a value.
                Dictionary<Guid, SkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SkinModel model;
                foreach (SkinUpdateDataContract dc in dcs.Items)
                {
                    // Because new models are also added to the dictionary, a repeated UID later in
                    // the same batch updates the model just created. For items A, B, A, the tree
                    // gets two nodes, and A's node holds the fields of the second A.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SkinModelValueNode(model));
                        models.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // The return value is discarded, so the update has to happen on the
                        // instance passed in; the node keeps that same model.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region [DropDown SkinDataContract]

        /// <summary>
        /// Each field gets Value and OriginalValue set to the same contract value, so a freshly
        /// transformed model starts with nothing marked as changed. The wrappers Id, Code, Name and
        /// DefaultLanguage are dereferenced without null checks, so they must exist on any model
        /// passed in or created here. A null dc returns the model untouched, which may be null.
        /// </summary>
        public static SkinModel Transform(SkinModel model, SkinDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SkinModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge as the update-contract overload, but for drop-down contracts. It relies on
        /// the overload above, which, when given an existing model, mutates that model and returns
        /// the same instance.
        /// </summary>
        public static NodeBase<SkinModelValueNode> Transform(NodeBase<SkinModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinDropDownDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SkinModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SkinModel model;
                foreach (AlneDex.Services.Community.Contracts.Administration.SkinDropDownDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SkinModelValueNode(model));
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

        #endregion

        #region [TermsOfUseGetActiveVersionQueryParametersDataContract]

        /// <summary>
        /// Builds the query contract from the model. TermsTarget is copied only when its wrapper is
        /// present and has a value, otherwise the contract keeps its default for that property.
        /// </summary>
        public static TermsOfUseGetActiveVersionQueryParametersDataContract Transform(TermsOfUseGetActiveVersionQueryParametersModel model)
        {
            TermsOfUseGetActiveVersionQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new TermsOfUseGetActiveVersionQueryParametersDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                // Value.Value unwraps the wrapper and then the nullable value it holds, which is
                // safe here only because HasValue was checked first.
                if ((model.TermsTarget != null) && model.TermsTarget.HasValue) result.TermsTarget = model.TermsTarget.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no child nodes, so callers must
        /// handle null. A child whose Value is null contributes a null entry, because the
        /// single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<TermsOfUseGetActiveVersionQueryParametersDataContract> Transform(NodeBase<TermsOfUseGetActiveVersionQueryParametersModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseGetActiveVersionQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<TermsOfUseGetActiveVersionQueryParametersDataContract>();
                result.Items = new CustomList<TermsOfUseGetActiveVersionQueryParametersDataContract>();
                foreach (TermsOfUseGetActiveVersionQueryParametersModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }

            }

            return result;
        }

        /// <summary>
        /// Fills or creates a query model from the contract. TermsTarget is dereferenced without a
        /// null check, so the model must carry that wrapper.
        /// </summary>
        public static TermsOfUseGetActiveVersionQueryParametersModel Transform(TermsOfUseGetActiveVersionQueryParametersModel model, TermsOfUseGetActiveVersionQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new TermsOfUseGetActiveVersionQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                model.TermsTarget.Value = dc.TermsTarget;
                // Matching OriginalValue to Value marks the field as unchanged after loading from
                // the service.
                model.TermsTarget.OriginalValue = model.TermsTarget.Value;

            }

            return model;
        }

        /// <summary>
        /// Same InternalUID-keyed merge as the skin overloads. New models are registered in the
        /// dictionary so duplicates within one batch collapse onto one node.
        /// </summary>
        public static NodeBase<TermsOfUseGetActiveVersionQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseGetActiveVersionQueryParametersModelValueNode> list, CustomListDataContract<TermsOfUseGetActiveVersionQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<TermsOfUseGetActiveVersionQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, TermsOfUseGetActiveVersionQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TermsOfUseGetActiveVersionQueryParametersModel model;
                foreach (TermsOfUseGetActiveVersionQueryParametersDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new TermsOfUseGetActiveVersionQueryParametersModelValueNode(model));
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

        #endregion

        #region [RelyingPartyDataContract]
        /// <summary>
        /// Full relying-party contract conversion. Fields whose wrapper is absent or empty are left
        /// at the contract's defaults instead of being cleared. This is the only relying-party
        /// conversion that calls ModelHelper.FillAuditData.
        /// </summary>
        public static RelyingPartyDataContract Transform(RelyingPartyModel model)
        {
            RelyingPartyDataContract result = null;

            if (model != null)
            {
                result = new RelyingPartyDataContract();

                if (model != null) result.InternalUID = model.InternalUID;
                if ((model.Name != null) && model.Name.HasValue) result.Name = model.Name.Value;
                if ((model.Realm != null) && model.Realm.HasValue) result.Realm = model.Realm.Value;
                if ((model.Certificate != null) && model.Certificate.HasValue) result.Certificate = model.Certificate.Value;
                // AlternativeIssue and Id are unwrapped twice, wrapper then nullable. Name, Realm
                // and Certificate are read directly from Value.
                if ((model.AlternativeIssue != null) && model.AlternativeIssue.HasValue) result.AlternativeIssue = model.AlternativeIssue.Value.Value;
                if ((model.Id != null) && model.Id.HasValue) result.Id = model.Id.Value.Value;

                // This runs after the field copies and receives both the finished contract and the
                // source model.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise the output has one entry per child
        /// in ChildNodes order, and the HasMoreChildNodes paging flag is not carried over.
        /// </summary>
        public static CustomListDataContract<RelyingPartyDataContract> Transform(NodeBase<RelyingPartyModelValueNode> models)
        {
            CustomListDataContract<RelyingPartyDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<RelyingPartyDataContract>();
                result.Items = new CustomList<RelyingPartyDataContract>();
                foreach (RelyingPartyModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }

            }

            return result;
        }
        #endregion

        #region [RelyingPartyUpdateDataContract]
        /// <summary>
        /// Builds the update contract. It copies the same fields as the full contract plus
        /// VersionNumber, and skips the audit-data fill.
        /// </summary>
        public static RelyingPartyUpdateDataContract TransformToUpdate(RelyingPartyModel model)
        {
            RelyingPartyUpdateDataContract result = null;

            if (model != null)
            {
                result = new RelyingPartyUpdateDataContract();

                if (model != null) result.InternalUID = model.InternalUID;
                if ((model.Name != null) && model.Name.HasValue) result.Name = model.Name.Value;
                if ((model.Realm != null) && model.Realm.HasValue) result.Realm = model.Realm.Value;
                if ((model.Certificate != null) && model.Certificate.HasValue) result.Certificate = model.Certificate.Value;
                if ((model.AlternativeIssue != null) && model.AlternativeIssue.HasValue) result.AlternativeIssue = model.AlternativeIssue.Value.Value;
                if ((model.Id != null) && model.Id.HasValue) result.Id = model.Id.Value.Value;
                // VersionNumber is copied only in this conversion, so a model whose VersionNumber
                // wrapper is empty produces an update contract with the contract's default
                // version.
                if ((model.VersionNumber != null) && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// List form of the update conversion. It has the same null-for-empty result and one entry
        /// per child node.
        /// </summary>
        public static CustomListDataContract<RelyingPartyUpdateDataContract> TransformToUpdate(NodeBase<RelyingPartyModelValueNode> models)
        {
            CustomListDataContract<RelyingPartyUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<RelyingPartyUpdateDataContract>();
                result.Items = new CustomList<RelyingPartyUpdateDataContract>();
                foreach (RelyingPartyModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }

            }

            return result;
        }
        #endregion

        #region [RelyingPartyCreateDataContract]
        /// <summary>
        /// Builds the create contract with the same copied fields as the update contract, except
        /// VersionNumber.
        /// </summary>
        public static RelyingPartyCreateDataContract TransformToCreate(RelyingPartyModel model)
        {
            RelyingPartyCreateDataContract result = null;

            if (model != null)
            {
                result = new RelyingPartyCreateDataContract();

                if (model != null) result.InternalUID = model.InternalUID;
                if ((model.Name != null) && model.Name.HasValue) result.Name = model.Name.Value;
                if ((model.Realm != null) && model.Realm.HasValue) result.Realm = model.Realm.Value;
                if ((model.Certificate != null) && model.Certificate.HasValue) result.Certificate = model.Certificate.Value;
                if ((model.AlternativeIssue != null) && model.AlternativeIssue.HasValue) result.AlternativeIssue = model.AlternativeIssue.Value.Value;
                if ((model.Id != null) && model.Id.HasValue) result.Id = model.Id.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// List form of the create conversion. It returns null when the tree is null or has no
        /// children.
        /// </summary>
        public static CustomListDataContract<RelyingPartyCreateDataContract> TransformToCreate(NodeBase<RelyingPartyModelValueNode> models)
        {
            CustomListDataContract<RelyingPartyCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<RelyingPartyCreateDataContract>();
                result.Items = new CustomList<RelyingPartyCreateDataContract>();
                foreach (RelyingPartyModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }

            }

            return result;
        }
        #endregion

        #region [RelyingPartyIdsDataContract]
        /// <summary>
        /// Produces an identifier-only contract carrying InternalUID and, when the wrapper has a
        /// value, Id. Every other model field is ignored.
        /// </summary>
        public static RelyingPartyIdsDataContract TransformToIds(RelyingPartyModel model)
        {
            RelyingPartyIdsDataContract result = null;

            if (model != null)
            {
                result = new RelyingPartyIdsDataContract();

                if (model != null) result.InternalUID = model.InternalUID;
                if ((model.Id != null) && model.Id.HasValue) result.Id = model.Id.Value.Value;
            }

            return result;
        }
        #endregion
    }
}
