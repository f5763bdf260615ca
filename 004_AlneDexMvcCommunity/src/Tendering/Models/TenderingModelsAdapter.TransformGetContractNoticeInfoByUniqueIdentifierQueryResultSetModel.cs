/*
 * Converts tendering models to service data contracts and back, for two shapes: the
 * contract-notice-info result row and the supplier-side cancel-data query parameters. For each
 * shape there is a one-item forward conversion and a list version that calls it per child node.
 * There is also a reverse conversion that writes a contract's values into a new or given model,
 * and a merge version that uses InternalUID to decide whether each incoming contract updates an
 * existing child or becomes a new node. All methods are static and stateless, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
      
        /// <summary>
        /// Builds a new contract from the model, or returns null when the model is null. Each
        /// property is copied only when its model wrapper exists and reports HasValue. Otherwise
        /// the contract keeps its default for that member.
        /// </summary>
        public static GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract Transform(GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel model)
        {
            GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract();

                // The InternalUID is carried across so that a later merge of the service response
                // can match items back to this model.
                if (model is EntityModel && dc is EntityDataContract && ((EntityModel)model).InternalUID != null)
                    ((EntityDataContract)dc).InternalUID = ((EntityModel)model).InternalUID;

                // For value-typed fields the wrapper holds a nullable, so the second .Value
                // unwraps it to the contract's non-nullable member. String fields such as
                // RequestUniqueIdentifier need only one .Value.
                if (model.Id != null && model.Id.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).Id = model.Id.Value.Value;
                    
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                    
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).ProcedureProfileName = model.ProcedureProfileName.Value;
                    
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                    
                if (model.IsPublic != null && model.IsPublic.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).IsPublic = model.IsPublic.Value.Value;
                    
                if (model.InvitationScope != null && model.InvitationScope.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).InvitationScope = model.InvitationScope.Value.Value;
                    
                if (model.BaseState != null && model.BaseState.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).BaseState = model.BaseState.Value.Value;
                    
                if (model.PhaseUniqueName != null && model.PhaseUniqueName.HasValue)
                    ((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).PhaseUniqueName = model.PhaseUniqueName.Value;
                    
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Items are
        /// converted in child-node order, and a child whose Value is null adds a null entry,
        /// because the one-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract>();

                dcs.Items = new CustomList<GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract>();

                foreach (GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(TenderingModelsAdapter.Transform(item.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model from the contract, or creates one when the model is null. It
        /// returns the model unchanged, possibly null, when the contract is null. Every field is
        /// overwritten, even with null, and then OriginalValue is set equal to Value, so the model
        /// starts with no difference between current and original values.
        /// </summary>
        public static GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel Transform(GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel model, GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel();

                // Unlike the forward direction, InternalUID is copied without a check, so an
                // update keeps the identity that the merge method matched on.
                if (model is EntityModel && dc is EntityDataContract)
                    ((EntityModel)model).InternalUID = ((EntityDataContract)dc).InternalUID;

                // Each property wrapper on the model is dereferenced without a null check, so the
                // model must already have all its wrappers. A new model from the parameterless
                // constructor must provide them, or this line throws.
                model.Id.Value = (long?)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).Id;
                model.Id.OriginalValue = model.Id.Value;
                    
                model.RequestUniqueIdentifier.Value = (string)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                    
                model.ProcedureProfileName.Value = (string)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                    
                model.ProcedureProfileVersion.Value = (int?)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                    
                model.IsPublic.Value = (bool?)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).IsPublic;
                model.IsPublic.OriginalValue = model.IsPublic.Value;
                    
                // InvitationScope comes from the contract as a non-nullable value, so the model
                // always receives a scope. BaseState is cast through a nullable type.
                model.InvitationScope.Value = (InvitationScopeTypeDataContract)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).InvitationScope;
                model.InvitationScope.OriginalValue = model.InvitationScope.Value;
                    
                model.BaseState.Value = (ContractNoticeStateDataContract?)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).BaseState;
                model.BaseState.OriginalValue = model.BaseState.Value;
                    
                model.PhaseUniqueName.Value = (string)((GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract)dc).PhaseUniqueName;
                model.PhaseUniqueName.OriginalValue = model.PhaseUniqueName.Value;
                    
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into a tree of model nodes and returns the tree. A null or empty
        /// contract list leaves the tree as passed, which may be null. Children that are already in
        /// the tree but absent from the contracts are kept, not removed.
        /// </summary>
        public static NodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode>();

                // The paging flag follows the latest batch, so an earlier true is overwritten when
                // the service reports no more entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

               
                // The lookup is seeded from the existing children. Two existing children with the
                // same InternalUID make ToDictionary throw an ArgumentException before any
                // contract is processed.
                Dictionary<Guid, GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel> dic = new Dictionary<Guid, GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel>(
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value));

                GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel model;
                foreach (GetContractNoticeInfoByUniqueIdentifierQueryResultSetDataContract item in dcs.Items)
                {
                    // Example: the tree holds A and B, and the contracts are B, C, C. B is updated
                    // in place, the first C is added as a new node, and the second C updates that
                    // new node, giving A, B, C with C holding the last contract's values.
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        model = TenderingModelsAdapter.Transform(null, item);
                        list.AddChildNode(new GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode(model));
                        // Recording the new model here is what makes a repeated InternalUID in the
                        // same batch update the node instead of adding a second node.
                        dic.Add(item.InternalUID, model);
                    }
                    else
                        TenderingModelsAdapter.Transform(dic[item.InternalUID], item);

                }

            }
            return list;
        }
      
        /// <summary>
        /// Same null-in, null-out rule as the result-row conversion. Only the contract notice
        /// identifier is copied, and only when its wrapper exists and HasValue.
        /// </summary>
        public static GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract Transform(GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel model)
        {
            GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract();

                if (model is EntityModel && dc is EntityDataContract && ((EntityModel)model).InternalUID != null)
                    ((EntityDataContract)dc).InternalUID = ((EntityModel)model).InternalUID;

                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue)
                    ((GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract)dc).ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                    
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it converts each child's Value in
        /// order, with null Values becoming null entries.
        /// </summary>
        public static CustomListDataContract<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract> Transform(NodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract>();

                dcs.Items = new CustomList<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract>();

                foreach (GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(TenderingModelsAdapter.Transform(item.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Overwrites the identifier and resets its OriginalValue to match. The model's
        /// ContractNoticeUniqueIdentifier wrapper must already exist.
        /// </summary>
        public static GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel Transform(GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel model, GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel();

                if (model is EntityModel && dc is EntityDataContract)
                    ((EntityModel)model).InternalUID = ((EntityDataContract)dc).InternalUID;

                model.ContractNoticeUniqueIdentifier.Value = (string)((GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract)dc).ContractNoticeUniqueIdentifier;
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                    
            }
            return model;
        }

        /// <summary>
        /// Follows the same merge rules as the result-row version: match on InternalUID, update
        /// matches in place, append unknown items, keep untouched children and copy
        /// HasMoreEntities.
        /// </summary>
        public static NodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode> Transform(NodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode> list, CustomListDataContract<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

               
                // Duplicate InternalUIDs among existing children throw here, as in the result-row
                // merge.
                Dictionary<Guid, GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel> dic = new Dictionary<Guid, GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel>(
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value));

                GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel model;
                foreach (GetContractNoticeCancelDataSupplierSideSimpleQueryParametersDataContract item in dcs.Items)
                {
                    // An item matching an existing child, or one added earlier in this loop,
                    // updates that model instead of adding a node.
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        model = TenderingModelsAdapter.Transform(null, item);
                        list.AddChildNode(new GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode(model));
                        dic.Add(item.InternalUID, model);
                    }
                    else
                        TenderingModelsAdapter.Transform(dic[item.InternalUID], item);

                }

            }
            // The caller receives the same tree instance it passed in, unless the tree was null
            // and contracts were present.
            return list;
        }
    }
}
