/*
 * Converts between the MVC tree models and the service data contracts for several company query
 * result sets and for the company registry field action entity. Each model-to-contract method
 * copies the InternalUID and every field whose wrapper is non-null and has a value, and returns
 * null for a null model. Each list version wraps the converted child node values in a
 * CustomListDataContract, or returns null when there are no child nodes. The contract-to-model
 * methods fill a given model or create one, setting both Value and OriginalValue. The merge
 * methods key the existing tree by InternalUID, update matching models in place, append nodes for
 * new contracts, and copy HasMoreEntities onto the tree.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.Xml.Serialization;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Security;
using SOA = Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Static class that contains all adapter metdods for converting DataContract to/from Models
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<GetCompanyRegistrationConfirmationQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyRegistrationConfirmationQueryResultSetModelValueNode> list,
                    SOA.CustomListDataContract<GetCompanyRegistrationConfirmationQueryResultSetDataContract> dcs)
        {
            // When the contract list is null or empty, the tree is returned exactly as passed, so
            // a null list stays null and HasMoreChildNodes is left untouched; a caller passing
            // null for both gets null back.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                   list = new NodeBase<GetCompanyRegistrationConfirmationQueryResultSetModelValueNode>();
                }
                // The paging flag always comes from the incoming contract list, so after a merge
                // the tree reports whatever the latest batch said, even if earlier batches
                // differed.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Detecting if list contains entities from data contract, if not, add the data contracts to the list
                Dictionary<Guid, GetCompanyRegistrationConfirmationQueryResultSetModel> modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // The dictionary is built once from the nodes already in the tree, keyed by each
                // model's InternalUID, and is the only thing used to decide between update and
                // insert.
                GetCompanyRegistrationConfirmationQueryResultSetModel model;

                foreach (GetCompanyRegistrationConfirmationQueryResultSetDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is already keyed updates that model; any other
                    // contract gets a freshly built model and a new child node. For example,
                    // merging contracts with UIDs A, B, A into an empty tree yields two nodes, and
                    // A's model ends up holding the values of the third contract.
                    if (!modelsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyRegistrationConfirmationQueryResultSetModelValueNode(model));
                        // Registering the new model here is what makes a repeated InternalUID
                        // later in the same batch update this model instead of appending a second
                        // node.
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place; its node is already in the tree,
                        // so the returned reference is not needed and nothing is re-added.
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static CheckIfCompanyIsSmallByCodeQueryResultSetDataContract Transform(CheckIfCompanyIsSmallByCodeQueryResultSetModel model)
        {
            // Returns null for a null model; otherwise a new contract whose unset fields keep
            // their defaults.
            CheckIfCompanyIsSmallByCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CheckIfCompanyIsSmallByCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // IsSmallCompany is copied only when its wrapper exists and holds a value, so an
                // unset flag leaves the contract's default in place.
                if (model.IsSmallCompany != null && model.IsSmallCompany.HasValue)
                {
                    dc.IsSmallCompany = model.IsSmallCompany.Value;
                }
            }
            return dc; 
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static SOA.CustomListDataContract<CheckIfCompanyIsSmallByCodeQueryResultSetDataContract> Transform(NodeBase<CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode> models)
        {
            // The result is null, not an empty list, when the tree is null or has no child nodes,
            // so callers must check for null before reading Items.
            SOA.CustomListDataContract<CheckIfCompanyIsSmallByCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<CheckIfCompanyIsSmallByCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<CheckIfCompanyIsSmallByCodeQueryResultSetDataContract>();
                foreach (CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Contracts are added in child node order, one per node; a node whose Value is
                    // null produces a null entry because the single-model overload returns null
                    // for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static CheckIfCompanyIsSmallByCodeQueryResultSetModel Transform(CheckIfCompanyIsSmallByCodeQueryResultSetModel model, CheckIfCompanyIsSmallByCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the model unchanged, which is null when none was passed in.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CheckIfCompanyIsSmallByCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // When the contract's flag has no value the model's IsSmallCompany is left as it
                // was, so during a merge an existing model keeps its earlier flag rather than
                // being cleared.
                if (dc.IsSmallCompany.HasValue)
                {
                    model.IsSmallCompany.Value = dc.IsSmallCompany;
                    // OriginalValue is set to the same value just assigned, so after loading from
                    // the contract both hold the service's value.
                    model.IsSmallCompany.OriginalValue = model.IsSmallCompany.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode> Transform(NodeBase<CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode> list,
                    SOA.CustomListDataContract<CheckIfCompanyIsSmallByCodeQueryResultSetDataContract> dcs)
        {
            // Same merge as the registration confirmation overload: nothing changes for a null or
            // empty contract list, HasMoreEntities is copied, matches by InternalUID are updated,
            // and new contracts become appended nodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                   list = new NodeBase<CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Detecting if list contains entities from data contract, if not, add the data contracts to the list
                Dictionary<Guid, CheckIfCompanyIsSmallByCodeQueryResultSetModel> modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CheckIfCompanyIsSmallByCodeQueryResultSetModel model;

                foreach (CheckIfCompanyIsSmallByCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode(model));
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static LastCompaniesCreatedQueryResultSetDataContract Transform(LastCompaniesCreatedQueryResultSetModel model)
        {
            // Returns null for a null model; CompanyId and CompanyName are each copied only when
            // their wrapper is present and has a value.
            LastCompaniesCreatedQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new LastCompaniesCreatedQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    // CompanyId is read through Value.Value, one level deeper than CompanyName, to
                    // reach the value the contract field takes.
                    dc.CompanyId = model.CompanyId.Value.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
            }
            return dc; 
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static SOA.CustomListDataContract<LastCompaniesCreatedQueryResultSetDataContract> Transform(NodeBase<LastCompaniesCreatedQueryResultSetModelValueNode> models)
        {
            // Null or childless input gives a null result; otherwise one contract per child node,
            // in node order.
            SOA.CustomListDataContract<LastCompaniesCreatedQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<LastCompaniesCreatedQueryResultSetDataContract>();
                dcs.Items = new CustomList<LastCompaniesCreatedQueryResultSetDataContract>();
                foreach (LastCompaniesCreatedQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static LastCompaniesCreatedQueryResultSetModel Transform(LastCompaniesCreatedQueryResultSetModel model, LastCompaniesCreatedQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched and returns it, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LastCompaniesCreatedQueryResultSetModel();
                }
                // Unlike the IsSmallCompany conversion, both fields are assigned unconditionally,
                // so a merge overwrites an existing model's id and name with whatever the contract
                // carries. This relies on the CompanyId and CompanyName wrappers being non-null on
                // both passed-in and newly created models.
                model.InternalUID = dc.InternalUID;
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<LastCompaniesCreatedQueryResultSetModelValueNode> Transform(NodeBase<LastCompaniesCreatedQueryResultSetModelValueNode> list,
                    SOA.CustomListDataContract<LastCompaniesCreatedQueryResultSetDataContract> dcs)
        {
            // Merge for the last-companies-created result set: an empty or null batch returns the
            // tree as is, otherwise models are matched by InternalUID and new ones appended in
            // contract order.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                   list = new NodeBase<LastCompaniesCreatedQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Detecting if list contains entities from data contract, if not, add the data contracts to the list
                Dictionary<Guid, LastCompaniesCreatedQueryResultSetModel> modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LastCompaniesCreatedQueryResultSetModel model;

                foreach (LastCompaniesCreatedQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LastCompaniesCreatedQueryResultSetModelValueNode(model));
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static CompanyRegistryFieldActionDataContract Transform(CompanyRegistryFieldActionModel model)
        {
            // Builds the general contract for a field action; ActionType, Id and
            // CompanyRegistryConfigAllowedPlatformActionsId are each copied only when set, then
            // audit data is filled.
            CompanyRegistryFieldActionDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistryFieldActionDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ActionType != null && model.ActionType.HasValue)
                {
                    // ActionType and Id go through Value.Value like CompanyId above, while the
                    // allowed-actions id is read with a single Value.
                    dc.ActionType = model.ActionType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyRegistryConfigAllowedPlatformActionsId != null && model.CompanyRegistryConfigAllowedPlatformActionsId.HasValue)
                {
                    dc.CompanyRegistryConfigAllowedPlatformActionsId = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
                }

                // Audit data is filled only here, after the fields are copied; the create and
                // update conversions below do not call FillAuditData.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc; 
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static SOA.CustomListDataContract<CompanyRegistryFieldActionDataContract> Transform(NodeBase<CompanyRegistryFieldActionModelValueNode> models)
        {
            // Returns null when there is nothing to convert, otherwise a list with one general
            // contract per child node, in order.
            SOA.CustomListDataContract<CompanyRegistryFieldActionDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<CompanyRegistryFieldActionDataContract>();
                dcs.Items = new CustomList<CompanyRegistryFieldActionDataContract>();
                foreach (CompanyRegistryFieldActionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static CompanyRegistryFieldActionCreateDataContract TransformToCreate(CompanyRegistryFieldActionModel model)
        {
            // Create variant: copies the same three guarded fields as the general conversion but
            // skips both the audit fill and VersionNumber.
            CompanyRegistryFieldActionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistryFieldActionCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ActionType != null && model.ActionType.HasValue)
                {
                    dc.ActionType = model.ActionType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyRegistryConfigAllowedPlatformActionsId != null && model.CompanyRegistryConfigAllowedPlatformActionsId.HasValue)
                {
                    dc.CompanyRegistryConfigAllowedPlatformActionsId = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
                }
            }
            return dc; 
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static SOA.CustomListDataContract<CompanyRegistryFieldActionCreateDataContract> TransformToCreate(NodeBase<CompanyRegistryFieldActionModelValueNode> models)
        {
            // Mirrors the general list conversion but calls TransformToCreate for each node, so no
            // entry carries audit data; null or childless input gives null.
            SOA.CustomListDataContract<CompanyRegistryFieldActionCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<CompanyRegistryFieldActionCreateDataContract>();
                dcs.Items = new CustomList<CompanyRegistryFieldActionCreateDataContract>();
                foreach (CompanyRegistryFieldActionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static CompanyRegistryFieldActionUpdateDataContract TransformToUpdate(CompanyRegistryFieldActionModel model)
        {
            // Update variant: the same guarded fields as the create variant plus VersionNumber,
            // and no audit fill.
            CompanyRegistryFieldActionUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistryFieldActionUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ActionType != null && model.ActionType.HasValue)
                {
                    dc.ActionType = model.ActionType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyRegistryConfigAllowedPlatformActionsId != null && model.CompanyRegistryConfigAllowedPlatformActionsId.HasValue)
                {
                    dc.CompanyRegistryConfigAllowedPlatformActionsId = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
                }
                // VersionNumber is copied only when its wrapper is present and set; otherwise the
                // update contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc; 
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static SOA.CustomListDataContract<CompanyRegistryFieldActionUpdateDataContract> TransformToUpdate(NodeBase<CompanyRegistryFieldActionModelValueNode> models)
        {
            // Converts each child node with TransformToUpdate, in node order, and returns null
            // when the tree is null or has no child nodes.
            SOA.CustomListDataContract<CompanyRegistryFieldActionUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<CompanyRegistryFieldActionUpdateDataContract>();
                dcs.Items = new CustomList<CompanyRegistryFieldActionUpdateDataContract>();
                foreach (CompanyRegistryFieldActionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
    }
}
