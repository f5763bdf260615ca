/*
 * Converts between MVC view models and service data contracts for the company usual clients list,
 * the usual-supplier-by-buyer query parameters and the company usual suppliers list.
 * Contract-to-model overloads copy each contract field into the model's wrapped Value and copy it
 * again into OriginalValue. List overloads merge contract items into a NodeBase tree keyed by
 * InternalUID: matching nodes are refreshed in place and new ones are appended. Model-to-contract
 * overloads copy only wrappers that are non-null and HasValue, and their list forms send each
 * child node through the single-item overload; the list merges rely on the single-item overloads
 * creating a model when passed null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.BiSupport;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    public static partial class BiSupportModelsAdapter
    {
        /// <summary>
        /// Fills a usual clients model from a create contract, creating the model when null is
        /// passed, and returns it; a null contract returns the model argument unchanged, which may
        /// itself be null.
        /// </summary>
        public static CompanyUsualClientsListModel Transform(CompanyUsualClientsListModel model, CompanyUsualClientsListCreateDataContract dc)
        {
            if (dc != null)
            {
                // Creating the model here is what lets the list merge call Transform(null, dc) to
                // build a fresh entry for each unseen contract.
                if (model == null)
                    model = new CompanyUsualClientsListModel();

                // InternalUID is the key the list overloads use to match contracts to existing
                // nodes, so it must be copied for the merge to find this model again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so after this call Value and
                // OriginalValue start out equal; a later edit to Value makes the two differ.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanySupplier.Value = dc.CompanySupplier;
                model.CompanySupplier.OriginalValue = model.CompanySupplier.Value;
                model.CompanyUsualClient.Value = dc.CompanyUsualClient;
                model.CompanyUsualClient.OriginalValue = model.CompanyUsualClient.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into a usual clients tree and returns the tree; contracts whose
        /// InternalUID is already present overwrite that node's model instead of adding a node.
        /// </summary>
        public static NodeBase<CompanyUsualClientsListModelValueNode> Transform(NodeBase<CompanyUsualClientsListModelValueNode> list, CustomListDataContract<CompanyUsualClientsListCreateDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyUsualClientsListModelValueNode>();

                // The paging flag is taken from the contract list on every non-empty merge,
                // overwriting any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the tree; if two existing nodes
                // share an InternalUID, ToDictionary throws ArgumentException.
                Dictionary<Guid, CompanyUsualClientsListModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                CompanyUsualClientsListModel companyusualclientslist;
                foreach (CompanyUsualClientsListCreateDataContract dc in dcs.Items)
                {
                    // Example: tree holds A and B, contracts hold B and C; B's model is
                    // overwritten in place, C is appended, and the tree ends as A, B, C.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        companyusualclientslist = Transform(null, dc);
                        list.AddChildNode(new CompanyUsualClientsListModelValueNode(companyusualclientslist));
                        // Recording the new model means a second contract with the same
                        // InternalUID later in this batch updates that model rather than adding a
                        // duplicate node.
                        dict.Add(dc.InternalUID, companyusualclientslist);
                    }
                    else
                    {
                        // The existing model is overwritten field by field, including
                        // OriginalValue, so any unsaved edits on it are replaced by the contract's
                        // data.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same as the create-contract overload, but for an update contract, and it also loads
        /// VersionNumber.
        /// </summary>
        public static CompanyUsualClientsListModel Transform(CompanyUsualClientsListModel model, CompanyUsualClientsListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyUsualClientsListModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanySupplier.Value = dc.CompanySupplier;
                model.CompanySupplier.OriginalValue = model.CompanySupplier.Value;
                model.CompanyUsualClient.Value = dc.CompanyUsualClient;
                model.CompanyUsualClient.OriginalValue = model.CompanyUsualClient.Value;
                // VersionNumber appears only on the update contract, so models loaded from create
                // contracts keep whatever VersionNumber they already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract list overload; Transform(null, dc) resolves to the
        /// update-contract overload because dc is declared as an update contract.
        /// </summary>
        public static NodeBase<CompanyUsualClientsListModelValueNode> Transform(NodeBase<CompanyUsualClientsListModelValueNode> list, CustomListDataContract<CompanyUsualClientsListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyUsualClientsListModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys come from InternalUID of the existing nodes, with the same duplicate-key
                // exception as the create merge.
                Dictionary<Guid, CompanyUsualClientsListModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                CompanyUsualClientsListModel companyusualclientslist;
                foreach (CompanyUsualClientsListUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        companyusualclientslist = Transform(null, dc);
                        list.AddChildNode(new CompanyUsualClientsListModelValueNode(companyusualclientslist));
                        dict.Add(dc.InternalUID, companyusualclientslist);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the get usual supplier list by buyer company code query parameters model to the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract.
        /// </summary>
        /// <param name="model">Instance of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel that contains the data.</param>
        /// <returns>Instance of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract that contains the data.</returns>
        public static GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract Transform(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel model)
        {
            // A null model yields a null contract rather than an empty one.
            GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // A query field whose wrapper is null or has no value is not assigned, so the
                // contract keeps that property's default.
                if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
                {
                    result.BuyerCompanyCode = model.BuyerCompanyCode.Value;
                }

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    result.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the list of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel into the CustomListDataContract of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract.
        /// </summary>
        /// <param name="models">Instance of the NodeBase of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode that contains the data.</param>
        /// <returns>Instance of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract that contains the data.</returns>
        public static CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> Transform(NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> models)
        {
            // A null tree or one without child nodes returns null, not an empty list; callers must
            // handle both.
            CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract>();
                result.Items = new CustomList<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract>();

                foreach (GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child's model goes through the single-item overload, so a node holding
                    // a null model adds a null item to the list.
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract into the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel.
        /// </summary>
        /// <param name="dc">Instance of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract that contains the data.</param>
        /// <returns>Instance of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel that contains the data.</returns>
        public static GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel Transform(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel model, GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract dc)
        {
            // Fills a query parameters model from its contract, creating the model when null is
            // passed; a null contract returns the model argument unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // BuyerCompanyCode is copied without a check, so a contract that carries no code
                // still overwrites the model's value.
                model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
                model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
                // GetAuditFields is copied only when the contract's nullable value is set;
                // otherwise an existing model keeps its previous GetAuditFields and OriginalValue.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transforms the list of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract into the NodeBase of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode.
        /// </summary>
        /// <param name="dcs">Instance of the CustomListDataContract of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract that contains the data.</param>
        /// <returns>Instance of the NodeBase of the GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode that contains the data.</returns>
        public static NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract> dcs)
        {
            // Same InternalUID-keyed merge as the usual clients lists, applied to query parameter
            // models; empty or null input returns the tree unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel getusualsupplierlistbybuyercompanycodequeryparameters;
                foreach (GetUsualSupplierListByBuyerCompanyCodeQueryParametersDataContract dc in dcs.Items)
                {
                    // Unseen keys get a model built by the overload above and a new node; seen
                    // keys are refreshed in place.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        getusualsupplierlistbybuyercompanycodequeryparameters = Transform(null, dc);
                        list.AddChildNode(new GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode(getusualsupplierlistbybuyercompanycodequeryparameters));
                        dict.Add(dc.InternalUID, getusualsupplierlistbybuyercompanycodequeryparameters);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the CompanyUsualSuppliersListModel into the CompanyUsualSuppliersListDataContract.
        /// </summary>
        /// <param name="model">Instance of the CompanyUsualSuppliersListModel that contains the data.</param>
        /// <returns>Instance of the CompanyUsualSuppliersListDataContract that contains the data.</returns>
        public static CompanyUsualSuppliersListDataContract Transform(CompanyUsualSuppliersListModel model)
        {
            // Builds a full usual suppliers contract from the model, returning null for a null
            // model.
            CompanyUsualSuppliersListDataContract result = null;

            if (model != null)
            {
                result = new CompanyUsualSuppliersListDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Buyer and supplier are copied only when their wrappers exist and HasValue,
                // leaving contract defaults otherwise.
                if (model.CompanyBuyer != null && model.CompanyBuyer.HasValue)
                {
                    result.CompanyBuyer = model.CompanyBuyer.Value;
                }

                if (model.CompanyUsualSupplier != null && model.CompanyUsualSupplier.HasValue)
                {
                    result.CompanyUsualSupplier = model.CompanyUsualSupplier.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapped Id is unwrapped a second time with .Value, and only after
                    // HasValue is true; a model without an Id leaves the contract's default Id.
                    result.Id = model.Id.Value.Value;
                }

                // Only this full-contract overload passes the model to ModelHelper.FillAuditData;
                // TransformToUpdate does not call it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Transforms the list of the CompanyUsualSuppliersListModel into the CustomListDataContract of the CompanyUsualSuppliersListDataContract.
        /// </summary>
        /// <param name="models">Instance of the NodeBase of the CompanyUsualSuppliersListModelValueNode that contains the data.</param>
        /// <returns>Instance of the CompanyUsualSuppliersListDataContract that contains the data.</returns>
        public static CustomListDataContract<CompanyUsualSuppliersListDataContract> Transform(NodeBase<CompanyUsualSuppliersListModelValueNode> models)
        {
            // Null or childless trees give null; otherwise every child node is converted in tree
            // order.
            CustomListDataContract<CompanyUsualSuppliersListDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyUsualSuppliersListDataContract>();
                result.Items = new CustomList<CompanyUsualSuppliersListDataContract>();

                foreach (CompanyUsualSuppliersListModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the CompanyUsualSuppliersListModel into the CompanyUsualSuppliersListUpdateDataContract.
        /// </summary>
        /// <param name="model">Instance of the CompanyUsualSuppliersListModel that contains the data.</param>
        /// <returns>Instance of the CompanyUsualSuppliersListUpdateDataContract that contains the data.</returns>
        public static CompanyUsualSuppliersListUpdateDataContract TransformToUpdate(CompanyUsualSuppliersListModel model)
        {
            // Builds an update contract from the model; compared with Transform it also copies
            // VersionNumber and does not fill audit data.
            CompanyUsualSuppliersListUpdateDataContract result = null;
            
            if (model != null)
            {
                result = new CompanyUsualSuppliersListUpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.CompanyBuyer != null && model.CompanyBuyer.HasValue)
                {
                    result.CompanyBuyer = model.CompanyBuyer.Value;
                }

                if (model.CompanyUsualSupplier != null && model.CompanyUsualSupplier.HasValue)
                {
                    result.CompanyUsualSupplier = model.CompanyUsualSupplier.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                // VersionNumber, like Id, is unwrapped twice and copied only when present, so an
                // absent version leaves the contract default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the list of the CompanyUsualSuppliersListModel into the CustomListDataContract of the CompanyUsualSuppliersListUpdateDataContract.
        /// </summary>
        /// <param name="models">Instance of the NodeBase of the CompanyUsualSuppliersListModelValueNode that contains the data.</param>
        /// <returns>Instance of the CompanyUsualSuppliersListUpdateDataContract that contains the data.</returns>
        public static CustomListDataContract<CompanyUsualSuppliersListUpdateDataContract> TransformToUpdate(NodeBase<CompanyUsualSuppliersListModelValueNode> models)
        {
            // Returns null for a null or childless tree, otherwise one update contract per child
            // node, in tree order.
            CustomListDataContract<CompanyUsualSuppliersListUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyUsualSuppliersListUpdateDataContract>();
                result.Items = new CustomList<CompanyUsualSuppliersListUpdateDataContract>();

                foreach (CompanyUsualSuppliersListModelValueNode node in models.ChildNodes)
                {
                    // The call resolves to the single-item TransformToUpdate, so each item carries
                    // VersionNumber but no audit fields.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }
    }
}
