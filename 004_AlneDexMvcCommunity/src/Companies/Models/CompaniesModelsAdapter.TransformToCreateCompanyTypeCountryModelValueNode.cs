/*
 * Converts between view-side models and service data contracts for company type-country records
 * and for a company PCI-code query result row. Model-to-contract methods copy a wrapped field only
 * when its wrapper reports a value. Their list versions walk a tree node's child nodes in order
 * and return null, not an empty list, when there is nothing to convert. Contract-to-model methods
 * create a model when given null and write each field into Value, then copy it to OriginalValue,
 * so the two match after loading. List versions merge contracts into an existing node by
 * InternalUID.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;
	
	public static partial class CompaniesModelsAdapter
    {
		#region CompanyTypeCountry

#region Custom Mapping

#region TransformToCreate
        /// <summary>
        /// Each child's Value goes through the single-model TransformToCreate overload, so a node
        /// with three children yields a contract whose Items holds three entries in child order. A
        /// null node, or one with no children, gives null.
        /// </summary>
        public static CustomListDataContract<CompanyTypeCountryCreateDataContract> TransformToCreate(NodeBase<CompanyTypeCountryModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeCountryCreateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeCountryCreateDataContract>();
                // Items starts unset on a new list contract, so it is created here before any Add.
                dc.Items = new CustomList<CompanyTypeCountryCreateDataContract>();

                foreach (CompanyTypeCountryModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dc;
        }

#endregion TransformToCreate
#region TransformToUpdate
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other field is copied
        /// only when its wrapper is non-null and HasValue is true, so a field the model never set
        /// keeps the contract's default.
        /// </summary>
        public static CompanyTypeCountryUpdateDataContract TransformToUpdate(CompanyTypeCountryModel model)
        {
            CompanyTypeCountryUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyTypeCountryUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's Value is itself a wrapper, so its own Value is read to get the plain
                    // id; VersionNumber below is read the same way.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.TypeCountryCode != null && model.TypeCountryCode.HasValue)
                {
                    dc.TypeCountryCode = model.TypeCountryCode.Value;
                }
                if (model.TypeCountryVersion != null && model.TypeCountryVersion.HasValue)
                {
                    dc.TypeCountryVersion = model.TypeCountryVersion.Value;
                }
                if (model.TypeCountryNorm != null && model.TypeCountryNorm.HasValue)
                {
                    dc.TypeCountryNorm = model.TypeCountryNorm.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }
        /// <summary>
        /// Same walk as the list TransformToCreate, but each child goes through the single-model
        /// TransformToUpdate above, so fields without a value are left at contract defaults per
        /// item.
        /// </summary>
        public static CustomListDataContract<CompanyTypeCountryUpdateDataContract> TransformToUpdate(NodeBase<CompanyTypeCountryModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeCountryUpdateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeCountryUpdateDataContract>();
                dc.Items = new CustomList<CompanyTypeCountryUpdateDataContract>();

                foreach (CompanyTypeCountryModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dc;
        }
#endregion TransformToUpdate
#region Transform - DC to M

#region Transform - DC to M for CompanyTypeCountry

        /// <summary>
        /// Transform from entity to model
        /// </summary>
        public static CompanyTypeCountryModel Transform(CompanyTypeCountryModel model, CompanyTypeCountryDataContract dc)
        {
            // With a null contract nothing is assigned and the given model, possibly null, is
            // returned as is. Otherwise the fields are assigned without checks, so the wrapper
            // properties such as Id must be non-null on any model passed in.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeCountryModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after the assignment, so both hold the
                // contract's value once loaded.
                model.Id.OriginalValue = model.Id.Value;
                model.TypeCountryCode.Value = dc.TypeCountryCode;
                model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;
                model.TypeCountryVersion.Value = dc.TypeCountryVersion;
                model.TypeCountryVersion.OriginalValue = model.TypeCountryVersion.Value;
                model.TypeCountryNorm.Value = dc.TypeCountryNorm;
                model.TypeCountryNorm.OriginalValue = model.TypeCountryNorm.Value;

                // Only this overload fills the audit data; the create and update overloads below
                // leave it untouched.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transform from list to model list
        /// </summary>
        public static NodeBase<CompanyTypeCountryModelValueNode> Transform(NodeBase<CompanyTypeCountryModelValueNode> list, CustomListDataContract<CompanyTypeCountryDataContract> dcs)
        {
            // A null or empty contract list returns the given node unchanged, which may be null.
            // Example: a node holding A and B merged with contracts for B and C updates B's model
            // in place and appends C, giving A, B, C.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeCountryModelValueNode>();
                }

                // The paging flag is replaced by the contract's flag on every non-empty merge,
                // even when every item matched an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present, so their InternalUIDs must
                // be unique; ToDictionary throws on a duplicate key.
                Dictionary<Guid, CompanyTypeCountryModel> dict = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeCountryDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeCountryModelValueNode(model));
                        // The new model is registered at once, so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node;
                        // the last such contract's values win.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value is not
                        // needed and the node keeps its position.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transform from entity to model
        /// </summary>
        public static CompanyTypeCountryModel Transform(CompanyTypeCountryModel model, CompanyTypeCountryCreateDataContract dc)
        {
            // Same mapping as the full contract overload except that no audit data is filled, so a
            // model created here keeps its default audit values.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeCountryModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TypeCountryCode.Value = dc.TypeCountryCode;
                model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;
                model.TypeCountryVersion.Value = dc.TypeCountryVersion;
                model.TypeCountryVersion.OriginalValue = model.TypeCountryVersion.Value;
                model.TypeCountryNorm.Value = dc.TypeCountryNorm;
                model.TypeCountryNorm.OriginalValue = model.TypeCountryNorm.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform from list to model list
        /// </summary>
        public static NodeBase<CompanyTypeCountryModelValueNode> Transform(NodeBase<CompanyTypeCountryModelValueNode> list, CustomListDataContract<CompanyTypeCountryCreateDataContract> dcs)
        {
            // Same merge as the full contract list. Matching is by InternalUID only, so a create
            // contract whose InternalUID already sits in the node overwrites that model instead of
            // adding one.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeCountryModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CompanyTypeCountryModel> dict = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeCountryCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeCountryModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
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
        /// Transform from entity to model
        /// </summary>
        public static CompanyTypeCountryModel Transform(CompanyTypeCountryModel model, CompanyTypeCountryUpdateDataContract dc)
        {
            // Maps the same fields as the create overload plus VersionNumber, again setting
            // OriginalValue equal to Value. No audit data is filled.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeCountryModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TypeCountryCode.Value = dc.TypeCountryCode;
                model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;
                model.TypeCountryVersion.Value = dc.TypeCountryVersion;
                model.TypeCountryVersion.OriginalValue = model.TypeCountryVersion.Value;
                model.TypeCountryNorm.Value = dc.TypeCountryNorm;
                model.TypeCountryNorm.OriginalValue = model.TypeCountryNorm.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform from list to model list
        /// </summary>
        public static NodeBase<CompanyTypeCountryModelValueNode> Transform(NodeBase<CompanyTypeCountryModelValueNode> list, CustomListDataContract<CompanyTypeCountryUpdateDataContract> dcs)
        {
            // Same merge by InternalUID as the other list overloads, with update contracts routed
            // through the update overload so VersionNumber is loaded too.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeCountryModelValueNode>();
                }

                // As in the other merges, the flag comes from the contract list and replaces any
                // value already on the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CompanyTypeCountryModel> dict = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeCountryUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeCountryModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

#endregion Transform for CompanyTypeCountry
#endregion Transform - DC to M
#endregion Custom Mapping

		#endregion CompanyTypeCountry
				#region GetCompanyPCICodesByCompanyCodeQueryResultSet

#region Custom Mapping

#region Transform - M to DC

#region Transform - M to DC for GetCompanyPCICodesByCompanyCodeQueryResultSet

        /// <summary>
        /// Transform from model to entity
        /// </summary>
        public static GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract Transform(GetCompanyPCICodesByCompanyCodeQueryResultSetModel model)
        {
            // Returns null for a null model. Only InternalUID and the two code fields are carried
            // across. A code whose wrapper has no value is left at the contract's default.
            GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.SIIFPCICode != null && model.SIIFPCICode.HasValue)
                {
                    dc.SIIFPCICode = model.SIIFPCICode.Value;
                }
                if (model.SGRPCICode != null && model.SGRPCICode.HasValue)
                {
                    dc.SGRPCICode = model.SGRPCICode.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Transform from list to entity list
        /// </summary>
        public static CustomListDataContract<GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode> models)
        {
            // Walks the child nodes in order through the single-row overload above; a null or
            // childless node returns null rather than an empty list.
            CustomListDataContract<GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract>();
                dc.Items = new CustomList<GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract>();

                foreach (GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }

            return dc;
        }
#endregion Transform for GetCompanyPCICodesByCompanyCodeQueryResultSet
#endregion Transform - M to DC

#region Transform - DC to M

#region Transform - DC to M for GetCompanyPCICodesByCompanyCodeQueryResultSet

        /// <summary>
        /// Transform from entity to model
        /// </summary>
        public static GetCompanyPCICodesByCompanyCodeQueryResultSetModel Transform(GetCompanyPCICodesByCompanyCodeQueryResultSetModel model, GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the given model unchanged, possibly null. Unlike the
            // type-country mapping, each code is copied only when the contract's value is
            // non-null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyPCICodesByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                if (dc.SIIFPCICode != null)
                {
                    // A null code on the contract leaves the model's existing Value and
                    // OriginalValue untouched, so merging into an existing model keeps its earlier
                    // codes. Example: with a stored SIIFPCICode and a null one on the contract,
                    // the stored code stays.
                    model.SIIFPCICode.Value = dc.SIIFPCICode;
                    model.SIIFPCICode.OriginalValue = model.SIIFPCICode.Value;
                }
                if (dc.SGRPCICode != null)
                {
                    model.SGRPCICode.Value = dc.SGRPCICode;
                    model.SGRPCICode.OriginalValue = model.SGRPCICode.Value;
                }
            }
            return model;
        }
#endregion Transform for GetCompanyPCICodesByCompanyCodeQueryResultSet
#endregion Transform - DC to M
#endregion Custom Mapping

		#endregion GetCompanyPCICodesByCompanyCodeQueryResultSet
    }
}
