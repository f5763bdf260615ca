/*
 * Copies company group member approval info from service create and update contracts into MVC
 * models, and turns query-parameter models back into service contracts. Each copied model field
 * gets its Value and OriginalValue set to the same thing, so freshly loaded data starts with no
 * difference between current and original. The list overloads merge a batch of contracts into a
 * tree node by InternalUID: they update models already in the node and append nodes for new ones.
 * System.Linq supplies the ToDictionary call used for that lookup.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Fills a model from a create contract. When dc is null, the model comes back as passed,
        /// which may be null. Otherwise a missing model is created first, and the same instance is
        /// returned after filling.
        /// </summary>
        public static global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel
            Transform(
                   global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel model,
                   global::AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel();

                // InternalUID is the key the list overloads match on, so it must be copied before
                // the model is stored in a list.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Decision is always copied, while the fields below are copied only when the
                // contract carries them.
                model.Decision.Value = dc.Decision;
                model.Decision.OriginalValue = model.Decision.Value;
                // A null optional field in the contract leaves the model's existing value
                // untouched. For example, an existing model with Justification "x" keeps "x" when
                // an update has a null Justification, so this path never clears these fields.
                if(dc.DecisionDate.HasValue)
                {
                    model.DecisionDate.Value = dc.DecisionDate;
                    model.DecisionDate.OriginalValue = model.DecisionDate.Value;
                }
                if(dc.DecisionUser != null)
                {
                    model.DecisionUser.Value = dc.DecisionUser;
                    model.DecisionUser.OriginalValue = model.DecisionUser.Value;
                }
                if(dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }
                if(dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }
                if(dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }
                if(dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }
                if(dc.GroupShareApprovalInfoHistoryId.HasValue)
                {
                    model.GroupShareApprovalInfoHistoryId.Value = dc.GroupShareApprovalInfoHistoryId;
                    model.GroupShareApprovalInfoHistoryId.OriginalValue = model.GroupShareApprovalInfoHistoryId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a list of create contracts into a tree node and returns the node, creating it
        /// when it is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModelValueNode>
            Transform(
                   Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModelValueNode> list,
                   Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoCreateDataContract> dcs)
        {
            // A null or empty contract list skips everything: the node is returned as passed,
            // which may be null, and HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupMemberApprovalInfoModelValueNode>();
                // The paging flag follows the incoming batch even when every item only updates an
                // existing model.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // for each DTO find already created model and if there is not create new model
                // if list already contains model with this internal UID, then update that model and do not create new model
                var modelsAlreadyInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Existing nodes must have distinct InternalUIDs, since the ToDictionary above
                // throws on duplicate keys.
                foreach (var obj in dcs.Items)
                {
                    if (!modelsAlreadyInList.ContainsKey(obj.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model.
                        var model = Transform(null, obj);
                        list.AddChildNode(new CompanyGroupMemberApprovalInfoModelValueNode(model));
                        // Recording the new model lets a later contract with the same InternalUID
                        // in this batch update it instead of adding a second node. For example,
                        // contracts with UIDs A, B, A give two nodes, and the second A overwrites
                        // the fields of the first.
                        modelsAlreadyInList.Add(obj.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model in place, so its node keeps its position and no node
                        // is added.
                        Transform(modelsAlreadyInList[obj.InternalUID], obj);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same copy as the create-contract overload, plus VersionNumber, which only the update
        /// contract supplies.
        /// </summary>
        public static global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel
            Transform(
                   global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel model,
                   global::AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Decision.Value = dc.Decision;
                model.Decision.OriginalValue = model.Decision.Value;
                if(dc.DecisionDate.HasValue)
                {
                    model.DecisionDate.Value = dc.DecisionDate;
                    model.DecisionDate.OriginalValue = model.DecisionDate.Value;
                }
                if(dc.DecisionUser != null)
                {
                    model.DecisionUser.Value = dc.DecisionUser;
                    model.DecisionUser.OriginalValue = model.DecisionUser.Value;
                }
                if(dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }
                if(dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }
                if(dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }
                if(dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }
                if(dc.GroupShareApprovalInfoHistoryId.HasValue)
                {
                    model.GroupShareApprovalInfoHistoryId.Value = dc.GroupShareApprovalInfoHistoryId;
                    model.GroupShareApprovalInfoHistoryId.OriginalValue = model.GroupShareApprovalInfoHistoryId.Value;
                }
                // VersionNumber is copied unconditionally, so a default value in the contract
                // replaces whatever the model held.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the create-contract list overload, but each item is filled
        /// through the update-contract overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModelValueNode>
            Transform(
                   Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyGroupMemberApprovalInfoModelValueNode> list,
                   Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupMemberApprovalInfoModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // for each DTO find already created model and if there is not create new model
                // if list already contains model with this internal UID, then update that model and do not create new model
                var modelsAlreadyInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var obj in dcs.Items)
                {
                    if (!modelsAlreadyInList.ContainsKey(obj.InternalUID))
                    {
                        var model = Transform(null, obj);
                        list.AddChildNode(new CompanyGroupMemberApprovalInfoModelValueNode(model));
                        modelsAlreadyInList.Add(obj.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsAlreadyInList[obj.InternalUID], obj);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Converts a query-parameter model into a service contract; a null model gives a null
        /// contract.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract
            Transform(global::AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel model)
        {
           global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract dc
                = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Each optional field is copied only when the model field object exists and has a
                // value; otherwise the contract keeps its default for that field.
                if((model.TypeCountryCode != null) && (model.TypeCountryCode.HasValue))
                    dc.TypeCountryCode = model.TypeCountryCode.Value;

                // The inner value is cast to the contract's WantToDO type because the model and
                // contract use different types.
                if((model.WantToDO != null) && (model.WantToDO.HasValue))
                    dc.WantToDO = (global::AlneDex.Services.Community.Contracts.Companies.WantToDODataContract)model.WantToDO.Value.Value;

                // State is converted to the shared base state contract type by the same kind of
                // cast.
                if((model.State != null) && (model.State.HasValue))
                    dc.State = (global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.State.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts a tree node of query-parameter models into a contract list, keeping child
        /// order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract>
            Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract> dc = null;
            // A null node or one without children yields null rather than an empty list, so
            // callers must handle null.
            if ((models != null) && (models.HasChildNodes))
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Companies.GetScopesInCompanyTypesQueryParametersDataContract>();
                // Each child's Value goes through the single-model overload, so a child with a
                // null Value adds a null entry to Items.
                foreach (var model in models.ChildNodes)
                    dc.Items.Add(Transform(model.Value));
            }

            return dc;
        }

    }
}
