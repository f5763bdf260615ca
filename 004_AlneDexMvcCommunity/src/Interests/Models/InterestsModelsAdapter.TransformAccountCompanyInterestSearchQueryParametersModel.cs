/*
 * Maps interest search query parameter models and interest procedure profile models to service
 * data contracts, and maps search parameter contracts back into models. Each single-item Transform
 * copies a field only when the model's wrapper is non-null and HasValue, so unset fields keep
 * whatever the new contract starts with. The list overloads walk the direct ChildNodes of a
 * NodeBase and call the single-item overload for each child's Value. In the contract-to-model
 * direction, contracts are merged into an existing node tree by InternalUID: matching models are
 * updated in place and new ones are appended as nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, and the other fields only
        /// when present. For OrderParam, the first .Value reads the wrapper and the second unwraps
        /// the nullable it holds.
        /// </summary>
        public static AccountCompanyInterestSearchQueryParametersDataContract Transform(AccountCompanyInterestSearchQueryParametersModel model)
        {
            AccountCompanyInterestSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AccountCompanyInterestSearchQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.TextToSearch != null && model.TextToSearch.HasValue)
                    dc.TextToSearch = model.TextToSearch.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Only direct
        /// child nodes are visited, in ChildNodes order, and each yields one item, so a child whose
        /// Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<AccountCompanyInterestSearchQueryParametersDataContract> Transform(NodeBase<AccountCompanyInterestSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AccountCompanyInterestSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AccountCompanyInterestSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<AccountCompanyInterestSearchQueryParametersDataContract>();

                foreach (AccountCompanyInterestSearchQueryParametersModelValueNode cn in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(cn.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Merges dc into model and creates a model when none is given. A null dc returns model
        /// untouched, which may itself be null. The wrapper properties are written through
        /// directly, so they must already exist on the model. CompanyCode is always overwritten.
        /// The other fields change only when dc carries a value, so existing model values survive
        /// when dc omits them.
        /// </summary>
        public static AccountCompanyInterestSearchQueryParametersModel Transform(AccountCompanyInterestSearchQueryParametersModel model, AccountCompanyInterestSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AccountCompanyInterestSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // Setting OriginalValue right after Value makes the loaded value the wrapper's
                // baseline as well as its current value.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.TextToSearch != null)
                {
                    model.TextToSearch.Value = dc.TextToSearch;
                    model.TextToSearch.OriginalValue = model.TextToSearch.Value;
                }
                // With dc.StartIdx equal to 20, both StartIdx.Value and StartIdx.OriginalValue
                // become 20. With null, the model keeps its previous StartIdx.
                long? startIdx = dc.StartIdx;
                if ((startIdx.HasValue))
                {
                    model.StartIdx.Value = dc.StartIdx.HasValue ? dc.StartIdx.Value : (long?)null;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx.HasValue ? dc.EndIdx.Value : (long?)null;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null. Otherwise the list is created
        /// if needed, and each contract either updates the model with the same InternalUID or is
        /// appended as a new child node.
        /// </summary>
        public static NodeBase<AccountCompanyInterestSearchQueryParametersModelValueNode> Transform(NodeBase<AccountCompanyInterestSearchQueryParametersModelValueNode> list, CustomListDataContract<AccountCompanyInterestSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AccountCompanyInterestSearchQueryParametersModelValueNode>();
                }

                // The paging flag is taken from this batch, so each merge replaces the previous
                // HasMoreChildNodes value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID for constant-time lookup. ToDictionary
                // throws an ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, AccountCompanyInterestSearchQueryParametersModel> dicAccountCompanyInterestSearchQueryParametersModels =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AccountCompanyInterestSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dicAccountCompanyInterestSearchQueryParametersModels.ContainsKey(dc.InternalUID))
                    {
                        AccountCompanyInterestSearchQueryParametersModel model = Transform(null, dc);

                        list.AddChildNode(new AccountCompanyInterestSearchQueryParametersModelValueNode(model));

                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch merges into it rather than adding a second
                        // node. For UIDs A, B, A against a list already holding B: A is appended,
                        // B is merged, and the second A merges into the first.
                        dicAccountCompanyInterestSearchQueryParametersModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps its position, and only its model's fields
                        // change.
                        Transform(dicAccountCompanyInterestSearchQueryParametersModels[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. Fields are copied under the same presence rule as above,
        /// and Id is unwrapped twice like OrderParam. ModelHelper.FillAuditData runs only after all
        /// field mapping, receiving both the finished contract and the model.
        /// </summary>
        public static InterestProcedureProfileDataContract Transform(InterestProcedureProfileModel model)
        {
            InterestProcedureProfileDataContract dc = null;

            if (model != null)
            {
                dc = new InterestProcedureProfileDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.MarketCode != null && model.MarketCode.HasValue)
                    dc.MarketCode = model.MarketCode.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.InterestTenderProcedureProfilesId != null && model.InterestTenderProcedureProfilesId.HasValue)
                    dc.InterestTenderProcedureProfilesId = model.InterestTenderProcedureProfilesId.Value;

                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the search parameter list overload: null for an empty or missing tree,
        /// otherwise one contract per direct child in order.
        /// </summary>
        public static CustomListDataContract<InterestProcedureProfileDataContract> Transform(NodeBase<InterestProcedureProfileModelValueNode> models)
        {
            CustomListDataContract<InterestProcedureProfileDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestProcedureProfileDataContract>();
                dcs.Items = new CustomList<InterestProcedureProfileDataContract>();

                foreach (InterestProcedureProfileModelValueNode cn in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(cn.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Builds a create contract from the same five fields as Transform, but FillAuditData is
        /// not called here, so audit data is not filled in.
        /// </summary>
        public static InterestProcedureProfileCreateDataContract TransformToCreate(InterestProcedureProfileModel model)
        {
            InterestProcedureProfileCreateDataContract dc = null;

            if (model != null)
            {
                dc = new InterestProcedureProfileCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.MarketCode != null && model.MarketCode.HasValue)
                    dc.MarketCode = model.MarketCode.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.InterestTenderProcedureProfilesId != null && model.InterestTenderProcedureProfilesId.HasValue)
                    dc.InterestTenderProcedureProfilesId = model.InterestTenderProcedureProfilesId.Value;

            }

            return dc;
        }

        /// <summary>
        /// Null for an empty or missing tree; otherwise each direct child goes through
        /// TransformToCreate, in order.
        /// </summary>
        public static CustomListDataContract<InterestProcedureProfileCreateDataContract> TransformToCreate(NodeBase<InterestProcedureProfileModelValueNode> models)
        {
            CustomListDataContract<InterestProcedureProfileCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestProcedureProfileCreateDataContract>();
                dcs.Items = new CustomList<InterestProcedureProfileCreateDataContract>();

                foreach (InterestProcedureProfileModelValueNode cn in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(cn.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Builds an update contract with the same fields as the create contract, plus
        /// VersionNumber.
        /// </summary>
        public static InterestProcedureProfileUpdateDataContract TransformToUpdate(InterestProcedureProfileModel model)
        {
            InterestProcedureProfileUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new InterestProcedureProfileUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.MarketCode != null && model.MarketCode.HasValue)
                    dc.MarketCode = model.MarketCode.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.InterestTenderProcedureProfilesId != null && model.InterestTenderProcedureProfilesId.HasValue)
                    dc.InterestTenderProcedureProfilesId = model.InterestTenderProcedureProfilesId.Value;

                // VersionNumber is unwrapped twice. When the model carries none, the contract
                // keeps the value its constructor gives.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;

            }

            return dc;
        }

        /// <summary>
        /// Null for an empty or missing tree; otherwise each direct child goes through
        /// TransformToUpdate, in order, so every item carries its model's VersionNumber when set.
        /// </summary>
        public static CustomListDataContract<InterestProcedureProfileUpdateDataContract> TransformToUpdate(NodeBase<InterestProcedureProfileModelValueNode> models)
        {
            CustomListDataContract<InterestProcedureProfileUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestProcedureProfileUpdateDataContract>();
                dcs.Items = new CustomList<InterestProcedureProfileUpdateDataContract>();

                foreach (InterestProcedureProfileModelValueNode cn in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(cn.Value));
                }

            }

            return dcs;
        }


    }
}
