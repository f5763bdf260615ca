/*
 * Converts between view models and service data contracts for two record kinds: the parameters of
 * a has-contract-detail query and the result set of a negotiation round notice lookup. For each
 * kind, one overload flattens a node tree of models into a list data contract by running the
 * single-model overload on every child node. Another merges a list data contract into a node tree:
 * existing models are keyed on InternalUID and updated in place, and unseen records are appended
 * as new nodes. The contract-to-model overload writes each field into both Value and
 * OriginalValue, so a freshly loaded model starts with the two equal.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Tendering.Models {
    
    
    /// Class with all model converters, to convert datacontracts, to models, and models to data contracts

    public static partial class TenderingModelsAdapter {
        
        #region Transformers for HasContractDetailForProcurementContractQueryParametersDataContract

        /// Transforms given view model to list of data contracts

        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract> Transform(NodeBase<HasContractDetailForProcurementContractQueryParametersModelValueNode> models) {
            // Stays null unless there is at least one child node, so a null or childless tree
            // gives callers null rather than an empty list.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract> ret = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract>();
                ret.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract>();
                // Items are added in ChildNodes order, one contract per node.
                foreach (HasContractDetailForProcurementContractQueryParametersModelValueNode node in models.ChildNodes) {
                    // Each node's model goes through the single-model overload, which is resolved
                    // by the node's Value type.
                    ret.Items.Add(Transform(node.Value));
                }
            }
            return ret;
        }
        
        /// Transforms the given DataContract to the model

        public static HasContractDetailForProcurementContractQueryParametersModel Transform(HasContractDetailForProcurementContractQueryParametersModel model, AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract dc) {
            // With a null contract nothing is copied and the model is returned as passed in, which
            // may itself be null.
            if ((dc != null)) {
                // Passing an existing model updates that instance; passing null creates one, which
                // is how the list merge builds new entries.
                if ((model == null)) {
                    model = new HasContractDetailForProcurementContractQueryParametersModel();
                }
                // InternalUID is the key the list merge uses to match contracts to existing
                // models.
                model.InternalUID = dc.InternalUID;
                model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier;
                // OriginalValue is set from Value after assignment, so both hold the loaded value
                // until the model is edited.
                model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
            }
            return model;
        }
        
        /// Transforms given collection of data contracts to the current view model list representation

        public static NodeBase<HasContractDetailForProcurementContractQueryParametersModelValueNode> Transform(NodeBase<HasContractDetailForProcurementContractQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract> dcs) {
            // A null or empty contract list returns the tree unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<HasContractDetailForProcurementContractQueryParametersModelValueNode>();
                }
                // The paging flag is copied from the contract list, so after a merge it reflects
                // only the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds an index of the models already in the tree. ToDictionary throws on two
                // nodes with the same InternalUID, so the tree must hold unique keys.
                Dictionary<Guid, HasContractDetailForProcurementContractQueryParametersModel> ht = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract dc in dcs.Items) {
                    // Example: the tree holds A and the batch is A, B, B. A is updated in place,
                    // the first B is appended, and the second B updates that new node instead of
                    // adding another.
                    if ((ht.ContainsKey(dc.InternalUID) == false)) {
                        // The null is cast so the call binds to the contract-to-model overload,
                        // which then creates a new model.
                        HasContractDetailForProcurementContractQueryParametersModel vm = Transform((HasContractDetailForProcurementContractQueryParametersModel)null, dc);
                        list.AddChildNode(new HasContractDetailForProcurementContractQueryParametersModelValueNode(vm));
                        // Registering the new model here is what makes a repeated InternalUID
                        // later in the same batch update it rather than add a duplicate node.
                        ht.Add(dc.InternalUID, vm);
                    }
                    else {
                        // The existing model is mutated in place, so its node keeps its position.
                        // Nodes whose InternalUID is absent from the batch are neither removed nor
                        // changed.
                        Transform(ht[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        
        #region Transformers for GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract

        /// Transforms the given parameter to data contract

        public static AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract Transform(GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel model) {
            // A null model yields a null contract.
            AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract ret = null;
            if ((model != null)) {
                ret = new AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract();
                if ((model != null)) {
                    // InternalUID is copied unconditionally, unlike the wrapped fields below.
                    ret.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract field keeps the default set by its constructor.
                if (((model.Code != null) 
                            && model.Code.HasValue)) {
                    ret.Code = model.Code.Value;
                }
                if (((model.RequestName != null) 
                            && model.RequestName.HasValue)) {
                    ret.RequestName = model.RequestName.Value;
                }
                if (((model.UniqueIdentifier != null) 
                            && model.UniqueIdentifier.HasValue)) {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (((model.PPI != null) 
                            && model.PPI.HasValue)) {
                    ret.PPI = model.PPI.Value;
                }
                if (((model.NegotiationRequestUniqueIdentifier != null) 
                            && model.NegotiationRequestUniqueIdentifier.HasValue)) {
                    ret.NegotiationRequestUniqueIdentifier = model.NegotiationRequestUniqueIdentifier.Value;
                }
                if (((model.ProcedureRequestUniqueIdentifier != null) 
                            && model.ProcedureRequestUniqueIdentifier.HasValue)) {
                    ret.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (((model.ProcedureProfileName != null) 
                            && model.ProcedureProfileName.HasValue)) {
                    ret.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (((model.ProcedureProfileVersion != null) 
                            && model.ProcedureProfileVersion.HasValue)) {
                    // This wrapper's Value is unwrapped a second time, so the contract receives
                    // the underlying value rather than the wrapper's Value.
                    ret.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if (((model.ManagingAuthorityCompanyCode != null) 
                            && model.ManagingAuthorityCompanyCode.HasValue)) {
                    ret.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (((model.ContractingAuthorityCompanyCode != null) 
                            && model.ContractingAuthorityCompanyCode.HasValue)) {
                    ret.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                }
                if (((model.NotificationMessage != null) 
                            && model.NotificationMessage.HasValue)) {
                    ret.NotificationMessage = model.NotificationMessage.Value;
                }
            }
            return ret;
        }
        
        /// Transforms given view model to list of data contracts

        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode> models) {
            // Same null-for-empty rule as the parameters list: no child nodes means a null result.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract> ret = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract>();
                ret.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract>();
                foreach (GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode node in models.ChildNodes) {
                    ret.Items.Add(Transform(node.Value));
                }
            }
            return ret;
        }
        
        /// Transforms the given DataContract to the model

        public static GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel Transform(GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel model, AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Code, the identifiers, PPI and the profile fields are assigned even when the
                // contract holds their default values.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                // RequestName is copied only when the contract's value is non-null. When updating
                // an existing model, a null leaves both its Value and OriginalValue as they were.
                if ((dc.RequestName != null)) {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
                model.NegotiationRequestUniqueIdentifier.Value = dc.NegotiationRequestUniqueIdentifier;
                model.NegotiationRequestUniqueIdentifier.OriginalValue = model.NegotiationRequestUniqueIdentifier.Value;
                model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
                model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                // ProcedureProfileVersion is assigned directly. The reverse overload unwraps this
                // wrapper's Value once more.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                // The company codes and the notification message follow the same non-null rule as
                // RequestName, so a partial contract cannot clear them on an existing model.
                if ((dc.ManagingAuthorityCompanyCode != null)) {
                    model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                    model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                }
                if ((dc.ContractingAuthorityCompanyCode != null)) {
                    model.ContractingAuthorityCompanyCode.Value = dc.ContractingAuthorityCompanyCode;
                    model.ContractingAuthorityCompanyCode.OriginalValue = model.ContractingAuthorityCompanyCode.Value;
                }
                if ((dc.NotificationMessage != null)) {
                    model.NotificationMessage.Value = dc.NotificationMessage;
                    model.NotificationMessage.OriginalValue = model.NotificationMessage.Value;
                }
            }
            return model;
        }
        
        /// Transforms given collection of data contracts to the current view model list representation

        public static NodeBase<GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract> dcs) {
            // As with the parameters list, an empty or null batch leaves the tree and its paging
            // flag untouched.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs already in the tree make this throw, and each node's
                // Value must be non-null for the key selector.
                Dictionary<Guid, GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel> ht = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContract dc in dcs.Items) {
                    // An unseen InternalUID produces a new model and node. A seen one, including
                    // one added earlier in this loop, is updated in place.
                    if ((ht.ContainsKey(dc.InternalUID) == false)) {
                        GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel vm = Transform((GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode(vm));
                        // Adding the key keeps a repeated record in the same batch from producing
                        // a second node.
                        ht.Add(dc.InternalUID, vm);
                    }
                    else {
                        // In-place update. The returned model is the same instance already held by
                        // the node, so the result can be ignored.
                        Transform(ht[dc.InternalUID], dc);
                    }
                }
            }
            // The returned tree is the instance passed in, or a new one if that was null and the
            // batch was non-empty.
            return list;
        }
        #endregion
    }
}
