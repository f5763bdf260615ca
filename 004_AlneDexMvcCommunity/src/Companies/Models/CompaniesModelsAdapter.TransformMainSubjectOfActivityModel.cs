/*
 * Converts MainSubjectOfActivity view models to and from three service contract shapes (plain,
 * create and update), and converts one company event query result model to its contract.
 * Model-to-contract methods copy a field only when its wrapper is non-null and has a value. The
 * list versions walk a tree node's children and call the single-item overload for each child.
 * Contract-to-model methods set each wrapper's Value and OriginalValue to the same number. Their
 * list versions merge a batch into an existing node by InternalUID: matching models are updated in
 * place and new ones are appended.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityModel"/> to <see cref="MainSubjectOfActivityDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="MainSubjectOfActivityModel"/></param>
        public static MainSubjectOfActivityDataContract Transform(MainSubjectOfActivityModel model)
        {
            // Stays null when model is null, so a null model produces a null contract rather than
            // an empty one.
            MainSubjectOfActivityDataContract dc = null;

            if (model != null)
            {
                dc = new MainSubjectOfActivityDataContract();

                // model is already known to be non-null here, so InternalUID is always copied. It
                // is the key the list merge methods match on when contracts come back.
                if (model != null) dc.InternalUID = model.InternalUID;
                
                // A missing wrapper or one without a value leaves dc.Value at whatever the freshly
                // constructed contract holds, so "unset" is not sent as an explicit value.
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value;
                
                // Only this plain overload copies audit data; the create and update overloads
                // below do not.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;
        }

        /// <summary>
        /// Transform the <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/> to a <see cref="MainSubjectOfActivityDataContract"/> List
        /// </summary>
        /// <param name="models"><see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/></param>
        public static CustomListDataContract<MainSubjectOfActivityDataContract> Transform(NodeBase<MainSubjectOfActivityModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes, so
            // callers must check for null before reading Items.
            CustomListDataContract<MainSubjectOfActivityDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MainSubjectOfActivityDataContract>();
                dcs.Items = new CustomList<MainSubjectOfActivityDataContract>();

                // A child whose Value is null adds a null entry to Items, because the single-item
                // Transform returns null for a null model.
                foreach (MainSubjectOfActivityModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityModel"/> to <see cref="MainSubjectOfActivityCreateDataContract"/>
        /// </summary>
        public static MainSubjectOfActivityCreateDataContract TransformToCreate(MainSubjectOfActivityModel model)
        {
            MainSubjectOfActivityCreateDataContract dc = null;

            if (model != null)
            {
                // The create contract receives the same three fields as the plain contract but no
                // audit data.
                dc = new MainSubjectOfActivityCreateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value;
                
            }

            return dc;
        }

        /// <summary>
        /// Transform the <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/> to a <see cref="MainSubjectOfActivityCreateDataContract"/> List
        /// </summary>
        /// <param name="models"><see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/></param>
        public static CustomListDataContract<MainSubjectOfActivityCreateDataContract> TransformToCreate(NodeBase<MainSubjectOfActivityModelValueNode> models)
        {
            CustomListDataContract<MainSubjectOfActivityCreateDataContract> dcs = null;

            // This method uses the same null-or-childless rule as the plain list version: it
            // returns null and never an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MainSubjectOfActivityCreateDataContract>();
                dcs.Items = new CustomList<MainSubjectOfActivityCreateDataContract>();

                foreach (MainSubjectOfActivityModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityModel"/> to <see cref="MainSubjectOfActivityUpdateDataContract"/>
        /// </summary>
        public static MainSubjectOfActivityUpdateDataContract TransformToUpdate(MainSubjectOfActivityModel model)
        {
            MainSubjectOfActivityUpdateDataContract dc = null;

            if (model != null)
            {
                // The update contract carries everything the create contract does, plus
                // VersionNumber.
                dc = new MainSubjectOfActivityUpdateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value;
                
                // VersionNumber is read through a second .Value, unlike the other fields, and is
                // copied only when its wrapper reports HasValue.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
                
            }

            return dc;
        }

        /// <summary>
        /// Transform the <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/> to a <see cref="MainSubjectOfActivityUpdateDataContract"/> List
        /// </summary>
        /// <param name="models"><see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/></param>
        public static CustomListDataContract<MainSubjectOfActivityUpdateDataContract> TransformToUpdate(NodeBase<MainSubjectOfActivityModelValueNode> models)
        {
            CustomListDataContract<MainSubjectOfActivityUpdateDataContract> dcs = null;

            // Each child is converted with the single-item TransformToUpdate, so VersionNumber
            // goes out with every item.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MainSubjectOfActivityUpdateDataContract>();
                dcs.Items = new CustomList<MainSubjectOfActivityUpdateDataContract>();

                foreach (MainSubjectOfActivityModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityDataContract"/> to <see cref="MainSubjectOfActivityModel"/>
        /// </summary>
        public static MainSubjectOfActivityModel Transform(MainSubjectOfActivityModel model, MainSubjectOfActivityDataContract dc)
        {
            // When dc is null, the model passed in is returned untouched, and that may be null.
            if (dc != null)
            {
                // A model passed in is filled in place, so the caller's instance is changed as
                // well as returned.
                if (model == null) model = new MainSubjectOfActivityModel();

                model.InternalUID = dc.InternalUID;
                // The Id and Value wrappers are dereferenced without a check. A model passed in
                // must already have them, and a new model depends on its constructor to create
                // them.
                model.Id.Value = dc.Id;
                // OriginalValue is copied from the value just assigned, so the two agree after
                // loading. For example, dc.Id 7 gives Id.Value 7 and Id.OriginalValue 7.
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                
                // Audit fields are filled only when the plain contract is loaded, matching the
                // outgoing plain Transform.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityDataContract"/> list to <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/>
        /// </summary>
        public static NodeBase<MainSubjectOfActivityModelValueNode> Transform(NodeBase<MainSubjectOfActivityModelValueNode> list, CustomListDataContract<MainSubjectOfActivityDataContract> dcs)
        {
            // A null or empty batch returns list exactly as passed, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MainSubjectOfActivityModelValueNode>();

                // Overwritten from the current batch, so it reflects only the most recently merged
                // page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children already share an InternalUID.
                var researcher = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (MainSubjectOfActivityDataContract dc in dcs.Items)
                {
                    // Example: existing children A and B, and a batch of B and C. B is updated in
                    // place, C is appended, and A stays because nothing here removes children.
                    if (!researcher.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new MainSubjectOfActivityModelValueNode(newModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        researcher.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The result is discarded because the indexed model is the same instance
                        // held by the node, so the update is visible through list.
                        Transform(researcher[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityCreateDataContract"/> to <see cref="MainSubjectOfActivityModel"/>
        /// </summary>
        public static MainSubjectOfActivityModel Transform(MainSubjectOfActivityModel model, MainSubjectOfActivityCreateDataContract dc)
        {
            if (dc != null)
            {
                // Unlike the plain overload, this overload copies no audit data, because the
                // create contract is not read for it here.
                if (model == null) model = new MainSubjectOfActivityModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                
            }

            return model;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityCreateDataContract"/> list to <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/>
        /// </summary>
        public static NodeBase<MainSubjectOfActivityModelValueNode> Transform(NodeBase<MainSubjectOfActivityModelValueNode> list, CustomListDataContract<MainSubjectOfActivityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MainSubjectOfActivityModelValueNode>();

                // The create-contract merge follows the same rules as the plain merge: the flag
                // comes from this batch, and children are matched by InternalUID.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws under the same condition: duplicate InternalUIDs already present among
                // the children.
                var researcher = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (MainSubjectOfActivityCreateDataContract dc in dcs.Items)
                {
                    if (!researcher.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new MainSubjectOfActivityModelValueNode(newModel));
                        researcher.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updates the existing model in place; that model keeps any audit data it
                        // already had, since this overload does not set it.
                        Transform(researcher[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityUpdateDataContract"/> to <see cref="MainSubjectOfActivityModel"/>
        /// </summary>
        public static MainSubjectOfActivityModel Transform(MainSubjectOfActivityModel model, MainSubjectOfActivityUpdateDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced with a new one, whose Id, Value and VersionNumber
                // wrappers must exist for the assignments below.
                if (model == null) model = new MainSubjectOfActivityModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                // VersionNumber is loaded only from the update contract, and its OriginalValue is
                // matched to it like the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }

            return model;
        }

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityUpdateDataContract"/> list to <see cref="NodeBase{MainSubjectOfActivityModelValueNode}"/>
        /// </summary>
        public static NodeBase<MainSubjectOfActivityModelValueNode> Transform(NodeBase<MainSubjectOfActivityModelValueNode> list, CustomListDataContract<MainSubjectOfActivityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MainSubjectOfActivityModelValueNode>();

                // The update-contract merge keeps the plain merge's rules: the flag comes from
                // this batch, and children are matched by InternalUID.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, or building this index throws
                // before any contract is merged.
                var researcher = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (MainSubjectOfActivityUpdateDataContract dc in dcs.Items)
                {
                    if (!researcher.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new MainSubjectOfActivityModelValueNode(newModel));
                        // A later contract with the same InternalUID then goes through the update
                        // branch and overwrites this model's fields, including VersionNumber.
                        researcher.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Existing models get Id, Value and VersionNumber replaced, with
                        // OriginalValue matched, so earlier edits to them are overwritten.
                        Transform(researcher[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform the <see cref="GetCompanyEventDataByCodeQueryResultSetModel"/> to <see cref="GetCompanyEventDataByCodeQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="GetCompanyEventDataByCodeQueryResultSetModel"/></param>
        public static GetCompanyEventDataByCodeQueryResultSetDataContract Transform(GetCompanyEventDataByCodeQueryResultSetModel model)
        {
            // Stays null for a null model, as in the other model-to-contract methods.
            GetCompanyEventDataByCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetCompanyEventDataByCodeQueryResultSetDataContract();

                // InternalUID is always copied here because the enclosing check already guarantees
                // a model.
                if (model != null) dc.InternalUID = model.InternalUID;
                
                // Each of the seven name and code fields follows the same rule: it is copied only
                // when its wrapper exists and HasValue.
                if (model.CompanyName != null && model.CompanyName.HasValue) dc.CompanyName = model.CompanyName.Value;
                
                if (model.MarketplaceCode != null && model.MarketplaceCode.HasValue) dc.MarketplaceCode = model.MarketplaceCode.Value;
                
                if (model.MainMarketCode != null && model.MainMarketCode.HasValue) dc.MainMarketCode = model.MainMarketCode.Value;
                
                if (model.LanguageCode != null && model.LanguageCode.HasValue) dc.LanguageCode = model.LanguageCode.Value;
                
                if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue) dc.CountryOriginCode = model.CountryOriginCode.Value;
                
                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue) dc.CountryTenderCode = model.CountryTenderCode.Value;
                
                // As with the other fields, a time zone code without a value stays unset on the
                // contract. No audit data is copied for this query result.
                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue) dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                
            }

            return dc;
        }

    }
}
