/*
 * Converts company registry field option service contracts into MVC models, and converts VAT and
 * commercial-name existence query result sets in both directions. The single-item overloads copy
 * each contract field into the matching model property's Value and OriginalValue, and create the
 * model when none is passed. The list overloads merge a contract list into a NodeBase tree. They
 * index the existing child nodes by InternalUID, update matching models in place through the
 * single-item overload, and append new nodes for the rest. The reverse overloads turn result set
 * models back into contracts, one at a time or wrapped in a CustomListDataContract.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Using Declarations

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Services.Community.Contracts.Companies;

    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #endregion

    /// <summary>
    /// This is the adapter class concerning company registry field option aggregate 
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {

        #region CompanyRegistryFieldOptionModel

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;CompanyRegistryFieldOptionModelValueNode&gt;.</returns>
        public static NodeBase<CompanyRegistryFieldOptionModelValueNode> Transform(NodeBase<CompanyRegistryFieldOptionModelValueNode> list, CustomListDataContract<CompanyRegistryFieldOptionDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, so a null list stays null
            // and HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldOptionModelValueNode>();

                // Paging state is taken from the incoming batch, so a later merge overwrites the
                // flag set by an earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree; ToDictionary throws an
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<Guid, CompanyRegistryFieldOptionModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyRegistryFieldOptionDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only. A contract whose InternalUID is already in
                    // the tree refreshes that model instead of adding a second node.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        CompanyRegistryFieldOptionModel companyRegistryFieldOption = Transform((CompanyRegistryFieldOptionModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldOptionModelValueNode(companyRegistryFieldOption));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model. For example, contracts A, B, A give two
                        // nodes, and the second A's values win.
                        dic.Add(dc.InternalUID, companyRegistryFieldOption);
                    }
                    else
                    {
                        // Updates the model already in the tree in place, so the node keeps its
                        // position and its other references.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>CompanyRegistryFieldOptionModel.</returns>
        public static CompanyRegistryFieldOptionModel Transform(CompanyRegistryFieldOptionModel model, CompanyRegistryFieldOptionCreateDataContract dc)
        {
            // A null contract returns the given model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRegistryFieldOptionModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field is copied into Value and then mirrored into OriginalValue, so the two
                // agree straight after loading.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Value != null)
                {
                    // This loop only sets the languages listed in dc.Value. Languages already held
                    // by an existing model that are missing from the contract are not removed
                    // here.
                    foreach (var kvp in dc.Value)
                    {
                        model.Value.SetValueFromCulture(kvp.Language, kvp.Value);
                    }
                }
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                model.Selected.Value = dc.Selected;
                model.Selected.OriginalValue = model.Selected.Value;
                model.Default.Value = dc.Default;
                model.Default.OriginalValue = model.Default.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // When the contract carries no parent options id, an existing model keeps its
                // current CompanyRegistryFieldOptionsId instead of being cleared.
                if (dc.CompanyRegistryFieldOptionsId != null)
                {
                    model.CompanyRegistryFieldOptionsId.Value = dc.CompanyRegistryFieldOptionsId;
                    model.CompanyRegistryFieldOptionsId.OriginalValue = model.CompanyRegistryFieldOptionsId.Value;
                }
                // Unlike CompanyRegistryFieldOptionsId, DefaultLanguage is copied without a null
                // check, so a null in the contract overwrites the model's value.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;CompanyRegistryFieldOptionModelValueNode&gt;.</returns>
        public static NodeBase<CompanyRegistryFieldOptionModelValueNode> Transform(NodeBase<CompanyRegistryFieldOptionModelValueNode> list, CustomListDataContract<CompanyRegistryFieldOptionCreateDataContract> dcs)
        {
            // This is the same merge as the plain contract list, but each item goes through the
            // create-contract overload, which does not touch VersionNumber.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldOptionModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing nodes are indexed by InternalUID, and duplicates among them make
                // ToDictionary throw before any contract is processed.
                Dictionary<Guid, CompanyRegistryFieldOptionModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyRegistryFieldOptionCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // A new model is built from scratch, so it only holds the fields the
                        // create contract supplies.
                        CompanyRegistryFieldOptionModel companyRegistryFieldOption = Transform((CompanyRegistryFieldOptionModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldOptionModelValueNode(companyRegistryFieldOption));
                        dic.Add(dc.InternalUID, companyRegistryFieldOption);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>CompanyRegistryFieldOptionModel.</returns>
        public static CompanyRegistryFieldOptionModel Transform(CompanyRegistryFieldOptionModel model, CompanyRegistryFieldOptionUpdateDataContract dc)
        {
            // A null contract returns the given model unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRegistryFieldOptionModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // As with the create contract, only the supplied languages are set, and languages
                // missing from the contract stay on the model.
                if (dc.Value != null)
                {
                    foreach (var kvp in dc.Value)
                    {
                        model.Value.SetValueFromCulture(kvp.Language, kvp.Value);
                    }
                }
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                model.Selected.Value = dc.Selected;
                model.Selected.OriginalValue = model.Selected.Value;
                model.Default.Value = dc.Default;
                model.Default.OriginalValue = model.Default.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // A null CompanyRegistryFieldOptionsId leaves the model's existing value in place.
                if (dc.CompanyRegistryFieldOptionsId != null)
                {
                    model.CompanyRegistryFieldOptionsId.Value = dc.CompanyRegistryFieldOptionsId;
                    model.CompanyRegistryFieldOptionsId.OriginalValue = model.CompanyRegistryFieldOptionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Only the update contract carries VersionNumber, and it is copied into both Value
                // and OriginalValue alongside the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;CompanyRegistryFieldOptionModelValueNode&gt;.</returns>
        public static NodeBase<CompanyRegistryFieldOptionModelValueNode> Transform(NodeBase<CompanyRegistryFieldOptionModelValueNode> list, CustomListDataContract<CompanyRegistryFieldOptionUpdateDataContract> dcs)
        {
            // This is the same merge as the other list overloads, routed through the
            // update-contract overload, so matched models also get their VersionNumber refreshed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldOptionModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CompanyRegistryFieldOptionModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyRegistryFieldOptionUpdateDataContract dc in dcs.Items)
                {
                    // Contracts whose InternalUID is not in the tree are appended as new nodes,
                    // and ones already present are updated in place.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        CompanyRegistryFieldOptionModel companyRegistryFieldOption = Transform((CompanyRegistryFieldOptionModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldOptionModelValueNode(companyRegistryFieldOption));
                        dic.Add(dc.InternalUID, companyRegistryFieldOption);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion CompanyRegistryFieldOptionModel

        #region ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract.</returns>
        public static ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract Transform(ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel model)
        {
            // The result stays null when no model is given.
            ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // The count is copied only when the wrapper exists and holds a value, otherwise
                // the contract keeps its default ExistingCount.
                if (model.ExistingCount != null && model.ExistingCount.HasValue)
                    dc.ExistingCount = model.ExistingCount.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode> models)
        {
            // A null tree, or one with no child nodes, returns null rather than an empty contract
            // list.
            CustomListDataContract<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract>();
                // Items is set explicitly so the list is ready before the loop adds to it.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract>();

                foreach (ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, which returns
                    // null for a null model, so a null entry can end up in Items.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel.</returns>
        public static ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel Transform(ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel model, ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the given model unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // The count is assigned directly from the contract with no null check, then
                // mirrored into OriginalValue.
                model.ExistingCount.Value = dc.ExistingCount;
                model.ExistingCount.OriginalValue = model.ExistingCount.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode&gt;.</returns>
        public static NodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree as passed, possibly null, without
            // changing HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing result set nodes are indexed by InternalUID, and duplicate keys among
                // them make ToDictionary throw.
                Dictionary<Guid, ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    // A new InternalUID adds a node and is registered at once, so a repeat within
                    // the same batch updates that node instead of adding another.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel companyRegistryFieldOption = Transform((ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode(companyRegistryFieldOption));
                        dic.Add(dc.InternalUID, companyRegistryFieldOption);
                    }
                    else
                    {
                        // The existing model is refreshed in place, so its InternalUID and
                        // ExistingCount take the contract's values.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel
    }

}
