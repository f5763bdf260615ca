/*
 * Converts between service data contracts and tree-bound view models for four query result-set
 * shapes. Outbound methods turn a single model, or the child nodes of a NodeBase tree, into a
 * contract or a CustomListDataContract. Inbound methods fill one model from one contract, or merge
 * a contract list into a tree keyed by InternalUID. Each list merge calls the single-item inbound
 * method for both new and already present entries. Inbound copies set each field wrapper's
 * OriginalValue equal to its new Value, so data just loaded starts out unchanged. The
 * procurement-contract shape has only the two inbound methods here.
 */
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Fills a model from one contract and returns it, creating the model when null is passed.
        /// A null contract returns the given model untouched, which may itself be null. Values are
        /// written into the model's existing field wrappers rather than replacing them.
        /// </summary>
        public static GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel Transform(GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel model, GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                // A null model is how the list merge asks for a new instance for an entry it has
                // not seen before.
                if (model == null)
                {
                    model = new GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                // Copying Value into OriginalValue resets the field's baseline on every load, so a
                // field refreshed from the service no longer counts as edited.
                model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;

                model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the child nodes of a tree and returns the tree, creating
        /// it when null is passed. For example, a tree holding UIDs A and B merged with contracts B
        /// and C updates B in place and appends C, giving A, B, C; A stays even though it was not
        /// in the page.
        /// </summary>
        public static NodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode> Transform(NodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, so a null tree stays null
            // and HasMoreChildNodes keeps its earlier value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode>();
                }
                // Overwritten on every call, so after several pages this reflects only the last
                // page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the current children, so every existing child must have a non-null
                // Value and a distinct InternalUID; ToDictionary throws on a repeated key.
                var existingChildNodesLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel existingModel;
                foreach (var dc in dcs.Items)
                {
                    if (!existingChildNodesLookup.ContainsKey(dc.InternalUID))
                    {
                        existingModel = Transform(null, dc);
                        list.AddChildNode(new GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode(existingModel));
                        // Recording the new model here makes a second contract with the same
                        // InternalUID in this batch update this model instead of adding a second
                        // node.
                        existingChildNodesLookup.Add(dc.InternalUID, existingModel);
                    }
                    else
                    {
                        // Updates the model in its current node, so the node keeps its position
                        // and only its field values change.
                        Transform(existingChildNodesLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from one model, or returns null for a null model. Only fields whose
        /// wrapper exists and reports HasValue are copied, so unset fields keep the contract's
        /// default values.
        /// </summary>
        public static BTMGetBillableBTMsQueryResultSetDataContract Transform(BTMGetBillableBTMsQueryResultSetModel model)
        {
            BTMGetBillableBTMsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new BTMGetBillableBTMsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Checking the wrapper for null before HasValue means a model built without this
                // wrapper still converts, leaving BTMId at its default.
                if (model.BTMId != null && model.BTMId.HasValue)
                {
                    dc.BTMId = (long)model.BTMId.Value;
                }
                if (model.BTMName != null && model.BTMName.HasValue)
                {
                    dc.BTMName = (string)model.BTMName.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Collects one contract per child node in child order. A null tree, or one with no
        /// children, returns null rather than an empty list, and HasMoreChildNodes is not carried
        /// back into the contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> Transform(NodeBase<BTMGetBillableBTMsQueryResultSetModelValueNode> models)
        {

            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> dcs = null;
            // Callers must handle a null result whenever the tree has no child nodes.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BTMGetBillableBTMsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same create-or-update rule as the other inbound single-item methods: a null contract
        /// returns the model as given, and a null model gets a new instance.
        /// </summary>
        public static BTMGetBillableBTMsQueryResultSetModel Transform(BTMGetBillableBTMsQueryResultSetModel model, BTMGetBillableBTMsQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new BTMGetBillableBTMsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.BTMId.Value = dc.BTMId;
                // OriginalValue is set after Value so both hold the loaded BTMId and the field
                // reads as unchanged.
                model.BTMId.OriginalValue = model.BTMId.Value;

                model.BTMName.Value = dc.BTMName;
                model.BTMName.OriginalValue = model.BTMName.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID in the same way as the
        /// procurement-contract merge: matches are updated in place, new entries are appended in
        /// the order received, and children absent from the page are kept.
        /// </summary>
        public static NodeBase<BTMGetBillableBTMsQueryResultSetModelValueNode> Transform(NodeBase<BTMGetBillableBTMsQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BTMGetBillableBTMsQueryResultSetModelValueNode>();
                }
                // Set before the loop, and skipped entirely for an empty page by the guard above.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Each existing child needs a non-null Value with a unique InternalUID for this
                // lookup to build.
                var existingChildNodesLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTMGetBillableBTMsQueryResultSetModel existingModel;
                foreach (var dc in dcs.Items)
                {
                    if (!existingChildNodesLookup.ContainsKey(dc.InternalUID))
                    {
                        existingModel = Transform(null, dc);
                        list.AddChildNode(new BTMGetBillableBTMsQueryResultSetModelValueNode(existingModel));
                        existingChildNodesLookup.Add(dc.InternalUID, existingModel);
                    }
                    else
                    {
                        Transform(existingChildNodesLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies InternalUID and, when present, ExternalUniqueIdentifier into a new contract; a
        /// null model yields null.
        /// </summary>
        public static GetExternalIntegrationIdentifiersQueryResultSetDataContract Transform(GetExternalIntegrationIdentifiersQueryResultSetModel model)
        {
            GetExternalIntegrationIdentifiersQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetExternalIntegrationIdentifiersQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A wrapper without a value leaves the contract's ExternalUniqueIdentifier at its
                // default instead of writing an empty value.
                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    dc.ExternalUniqueIdentifier = (string)model.ExternalUniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree; otherwise one contract per child, in the
        /// order of ChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetExternalIntegrationIdentifiersQueryResultSetDataContract> Transform(NodeBase<GetExternalIntegrationIdentifiersQueryResultSetModelValueNode> models)
        {

            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetExternalIntegrationIdentifiersQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetExternalIntegrationIdentifiersQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetExternalIntegrationIdentifiersQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Creates the model when null, then loads InternalUID and ExternalUniqueIdentifier from
        /// the contract; a null contract changes nothing.
        /// </summary>
        public static GetExternalIntegrationIdentifiersQueryResultSetModel Transform(GetExternalIntegrationIdentifiersQueryResultSetModel model, GetExternalIntegrationIdentifiersQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetExternalIntegrationIdentifiersQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                // Makes the loaded ExternalUniqueIdentifier the baseline used to tell whether the
                // field is later edited.
                model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contract page into the tree by InternalUID; an empty or null page leaves both
        /// the children and HasMoreChildNodes as they were.
        /// </summary>
        public static NodeBase<GetExternalIntegrationIdentifiersQueryResultSetModelValueNode> Transform(NodeBase<GetExternalIntegrationIdentifiersQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetExternalIntegrationIdentifiersQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetExternalIntegrationIdentifiersQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingChildNodesLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetExternalIntegrationIdentifiersQueryResultSetModel existingModel;
                foreach (var dc in dcs.Items)
                {
                    // Contracts whose InternalUID is already present, from the tree or earlier in
                    // this batch, go to the update branch.
                    if (!existingChildNodesLookup.ContainsKey(dc.InternalUID))
                    {
                        existingModel = Transform(null, dc);
                        list.AddChildNode(new GetExternalIntegrationIdentifiersQueryResultSetModelValueNode(existingModel));
                        existingChildNodesLookup.Add(dc.InternalUID, existingModel);
                    }
                    else
                    {
                        Transform(existingChildNodesLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from one model, copying CompanyCode and FaxPhoneNumber independently,
        /// each only when its wrapper is present and has a value.
        /// </summary>
        public static PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract Transform(PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel model)
        {
            PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = (string)model.CompanyCode.Value;
                }
                // Handled apart from CompanyCode, so a model with only a fax number still produces
                // a contract carrying it.
                if (model.FaxPhoneNumber != null && model.FaxPhoneNumber.HasValue)
                {
                    dc.FaxPhoneNumber = (string)model.FaxPhoneNumber.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// One contract per child node in child order; a null or childless tree gives null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode> models)
        {

            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Loads both phone fields from the contract and resets their baselines; a null contract
        /// returns the model as given.
        /// </summary>
        public static PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel Transform(PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel model, PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.FaxPhoneNumber.Value = dc.FaxPhoneNumber;
                // After this, both Value and OriginalValue hold the loaded fax number, so the
                // field reads as unchanged.
                model.FaxPhoneNumber.OriginalValue = model.FaxPhoneNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID, updating matches in place and appending
        /// new entries after the existing children.
        /// </summary>
        public static NodeBase<PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingChildNodesLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PhoneGetCompanyFaxByCompanyCodeQueryResultSetModel existingModel;
                foreach (var dc in dcs.Items)
                {
                    if (!existingChildNodesLookup.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item method create a new model, which is
                        // then wrapped in a new node.
                        existingModel = Transform(null, dc);
                        list.AddChildNode(new PhoneGetCompanyFaxByCompanyCodeQueryResultSetModelValueNode(existingModel));
                        existingChildNodesLookup.Add(dc.InternalUID, existingModel);
                    }
                    else
                    {
                        // The return value is not needed here because the model is updated inside
                        // its existing node.
                        Transform(existingChildNodesLookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
