/*
 * Converts company group detail view models to and from service data contracts, both one at a time
 * and as tree nodes. Going out, the create and update paths copy only the model fields that hold a
 * value into a new contract. The list overloads apply the matching single-item conversion to each
 * child node. Coming back, contract values are written into a new or existing model, and a list of
 * contracts is merged into a node tree keyed by InternalUID, so repeated loads update existing
 * nodes instead of duplicating them.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static CompanyGroupDetailCreateDataContract TransformToCreate(CompanyGroupDetailModel model)
        {
            // A null model yields null rather than an empty contract.
            CompanyGroupDetailCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyGroupDetailCreateDataContract();

                // InternalUID is copied whether or not it is set, unlike the optional fields
                // below.
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Each optional field is copied only when its wrapper exists and reports a value;
                // otherwise the contract keeps its default for that member.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    dc.TargetFieldName = model.TargetFieldName.Value.Value;
                if (model.ChangeType != null && model.ChangeType.HasValue)
                    dc.ChangeType = model.ChangeType.Value.Value;
                if (model.OldValue != null && model.OldValue.HasValue)
                    dc.OldValue = model.OldValue.Value;
                if (model.NewValue != null && model.NewValue.HasValue)
                    dc.NewValue = model.NewValue.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;
                if (model.Justification != null && model.Justification.HasValue)
                    dc.Justification = model.Justification.Value;
                if (model.ResponsibleUser != null && model.ResponsibleUser.HasValue)
                    dc.ResponsibleUser = model.ResponsibleUser.Value;
                if (model.RegistrationDateTime != null && model.RegistrationDateTime.HasValue)
                    dc.RegistrationDateTime = model.RegistrationDateTime.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.CompanyDetailsId != null && model.CompanyDetailsId.HasValue)
                    dc.CompanyDetailsId = model.CompanyDetailsId.Value;
            }

            return dc;
        }

        public static CustomListDataContract<CompanyGroupDetailCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupDetailCreateDataContract> dcs = null;

            // A null tree or one without child nodes returns null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyGroupDetailCreateDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupDetailCreateDataContract>();
                // Items keep the child node order, and a node whose Value is null passes null to
                // the single-item overload, which returns null for that slot.
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Builds the same contract as TransformToCreate, with VersionNumber as the one extra
        /// copied field.
        /// </summary>
        public static CompanyGroupDetailUpdateDataContract TransformToUpdate(CompanyGroupDetailModel model)
        {
            CompanyGroupDetailUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyGroupDetailUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    dc.TargetFieldName = model.TargetFieldName.Value.Value;
                if (model.ChangeType != null && model.ChangeType.HasValue)
                    dc.ChangeType = model.ChangeType.Value.Value;
                if (model.OldValue != null && model.OldValue.HasValue)
                    dc.OldValue = model.OldValue.Value;
                if (model.NewValue != null && model.NewValue.HasValue)
                    dc.NewValue = model.NewValue.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;
                if (model.Justification != null && model.Justification.HasValue)
                    dc.Justification = model.Justification.Value;
                if (model.ResponsibleUser != null && model.ResponsibleUser.HasValue)
                    dc.ResponsibleUser = model.ResponsibleUser.Value;
                if (model.RegistrationDateTime != null && model.RegistrationDateTime.HasValue)
                    dc.RegistrationDateTime = model.RegistrationDateTime.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.CompanyDetailsId != null && model.CompanyDetailsId.HasValue)
                    dc.CompanyDetailsId = model.CompanyDetailsId.Value;
                // VersionNumber is copied with the same value check as the other optional fields;
                // when it is not set, the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        public static CustomListDataContract<CompanyGroupDetailUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupDetailUpdateDataContract> dcs = null;

            // As with the create list, a null or childless tree yields null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyGroupDetailUpdateDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupDetailUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Fills the model from the contract and returns it; with a null contract the given model,
        /// even a null one, comes back untouched.
        /// </summary>
        public static CompanyGroupDetailModel Transform(CompanyGroupDetailModel model, CompanyGroupDetailDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyGroupDetailModel();

                // InternalUID, Id and ChangeType are copied even when the contract holds no value
                // for them.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value leaves both equal, so every field loaded
                // here starts from the value the contract supplied.
                model.Id.OriginalValue = model.Id.Value;
                // Fields the contract leaves null are skipped, so an existing model keeps its
                // earlier Value and OriginalValue for them.
                if (dc.TargetFieldName != null)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }
                model.ChangeType.Value = dc.ChangeType;
                model.ChangeType.OriginalValue = model.ChangeType.Value;
                if (dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }
                if (dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }
                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }
                if (dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }
                if (dc.ResponsibleUser != null)
                {
                    model.ResponsibleUser.Value = dc.ResponsibleUser;
                    model.ResponsibleUser.OriginalValue = model.ResponsibleUser.Value;
                }
                if (dc.RegistrationDateTime != null)
                {
                    model.RegistrationDateTime.Value = dc.RegistrationDateTime;
                    model.RegistrationDateTime.OriginalValue = model.RegistrationDateTime.Value;
                }
                if (dc.CompanyDetailsId != null)
                {
                    model.CompanyDetailsId.Value = dc.CompanyDetailsId;
                    model.CompanyDetailsId.OriginalValue = model.CompanyDetailsId.Value;
                }
                // Audit data is filled last, after all field values have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree; a null or empty contract list returns the given list as
        /// is, even when that list is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> list, CustomListDataContract<CompanyGroupDetailDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode>();
                // This flag is overwritten on every merge with the latest contract list's value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID, so each incoming contract
                // either updates its existing node or becomes a new one.
                var dict = list.ToDictionary<CompanyGroupDetailModelValueNode, Guid, CompanyGroupDetailModel>(o => o.Value.InternalUID, q => q.Value);
                foreach (var dc in dcs.Items)
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // A fresh model is built from the contract and appended as a new child
                        // node at the end of the tree.
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyGroupDetailModelValueNode(model));
                        // Registering the new model at once means a later contract with the same
                        // InternalUID in this batch updates it in place; for example, with A in
                        // the tree and contracts [A, B, B], A is updated, B is added once, and
                        // then B is updated again.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
            }

            // The list returned is the same instance passed in, unless a new one was created
            // above.
            return list;
        }

    }
}
