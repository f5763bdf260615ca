/*
 * Converts company query results and migration records between MVC models and service data
 * contracts, in both directions. Model-to-contract methods copy only the wrapped fields that are
 * non-null and hold a value, and return null for a null model. Contract-to-model methods create a
 * model when none is passed, write each field into Value and mirror it into OriginalValue. Merge
 * methods fold a contract list into an existing NodeBase tree keyed by InternalUID, updating
 * matching models in place, appending new ones, and copying HasMoreEntities into
 * HasMoreChildNodes.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Services.Community.Contracts.Companies;


namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Merges a page of contracts into the model tree and returns that tree, or a new tree when
        /// list is null; contracts whose InternalUID already has a node update that node's model
        /// instead of adding a second one.
        /// </summary>
        public static NodeBase<GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyPCICodesByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns list untouched, which may still be null, and
            // leaves HasMoreChildNodes as it was.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode>();
                }
                // The flag is overwritten by each merged batch, so the tree reports the paging
                // state of the most recent call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the tree; ToDictionary throws if
                // two existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var originalModel in dcs.Items)
                {
                    // Example: the tree holds A and B and the batch holds B and C; B's model is
                    // updated in place, C is appended, and the tree ends as A, B, C.
                    if (!dictionary.ContainsKey(originalModel.InternalUID))
                    {
                        var model = Transform(null, originalModel);
                        list.AddChildNode(new GetCompanyPCICodesByCompanyCodeQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model rather than appending a duplicate node.
                        dictionary.Add(originalModel.InternalUID, model);
                    }
                    else
                    {
                        // The return value is dropped because the single-item Transform mutates
                        // and returns the same non-null model it is given.
                        Transform(dictionary[originalModel.InternalUID], originalModel);
                    }
                }
            }
            return list;
        }

/// <summary>
/// Builds a query-result contract from the model, or returns null for a null model; fields without
/// a value keep the contract's defaults.
/// </summary>
public static GetAllGroupCompaniesQueryResultSetDataContract Transform(GetAllGroupCompaniesQueryResultSetModel model)
{
    GetAllGroupCompaniesQueryResultSetDataContract dc = null;

    if (model != null)
    {
        dc = new GetAllGroupCompaniesQueryResultSetDataContract();



                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }


                    // Id is read as Value.Value, so its wrapper holds a nullable value, and
                    // HasValue guards the inner read.
                    if ((model.Id != null) && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                    if ((model.Code != null) && model.Code.HasValue)
                    {
                        dc.Code = model.Code.Value;
                    }
                    if ((model.Name != null) && model.Name.HasValue)
                    {
                        dc.Name = model.Name.Value;
                    }


    }

    return dc;
}

/// <summary>
/// Returns null rather than an empty list when the tree is null or has no children, so callers must
/// check for null.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> Transform(NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode> models)
{
    Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> dcs = null;

    if ((models != null) && (models.HasChildNodes))
    {
        dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract>();
        dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllGroupCompaniesQueryResultSetDataContract>();
        // Each child's Value goes through the single-item Transform, so a child with a null Value
        // adds a null item.
        foreach (var model in models.ChildNodes)
        {
            dcs.Items.Add(Transform(model.Value));
        }
    }

    return dcs;
}

/// <summary>
/// Copies a query-result contract into the model, creating one if needed; a null contract returns
/// the model argument unchanged.
/// </summary>
public static GetAllGroupCompaniesQueryResultSetModel Transform(GetAllGroupCompaniesQueryResultSetModel model, GetAllGroupCompaniesQueryResultSetDataContract dc)
{
    if (dc != null)
    {
        if (model == null)
        {
            model = new GetAllGroupCompaniesQueryResultSetModel();
        }
        model.InternalUID = dc.InternalUID;
        // The Id, Code and Name wrappers are dereferenced without checks, so they must already
        // exist on the model, including one made by the parameterless constructor.
        model.Id.Value = dc.Id;
        // Setting OriginalValue to the loaded Value leaves each field with matching Value and
        // OriginalValue right after loading.
        model.Id.OriginalValue = model.Id.Value;
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
    }

    return model;
}

public static NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode> Transform(NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> dcs)
{
    if ((dcs != null) && (dcs.Count > 0))
    {
        if (list == null)
        {
            list = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var originalModel in dcs.Items)
        {
            if (!dictionary.ContainsKey(originalModel.InternalUID))
            {
                var model = Transform(null, originalModel);
                list.AddChildNode(new GetAllGroupCompaniesQueryResultSetModelValueNode(model));
                dictionary.Add(originalModel.InternalUID, model);
            }
            else
            {
                Transform(dictionary[originalModel.InternalUID], originalModel);
            }
        }
    }
    return list;
}

/// <summary>
/// Builds the full migration contract, carrying InternalUID, Id and audit data; returns null for a
/// null model.
/// </summary>
public static CompaniesToMigrationDataContract Transform(CompaniesToMigrationModel model)
{
    CompaniesToMigrationDataContract dc = null;

    if (model != null)
    {
        dc = new CompaniesToMigrationDataContract();



                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }


                    if ((model.Id != null) && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }

        // Audit fields are filled by the shared helper once the key fields are set, so they come
        // from the model as it stands now.
        Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
    }

    return dc;
}

/// <summary>
/// Same shape as the other list conversions: null when there are no child nodes, otherwise one
/// contract per child in tree order.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationDataContract> Transform(NodeBase<CompaniesToMigrationModelValueNode> models)
{
    Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationDataContract> dcs = null;

    if ((models != null) && (models.HasChildNodes))
    {
        dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationDataContract>();
        dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompaniesToMigrationDataContract>();
        foreach (var model in models.ChildNodes)
        {
            dcs.Items.Add(Transform(model.Value));
        }
    }

    return dcs;
}

/// <summary>
/// The create contract carries only InternalUID and Id; unlike the full contract, no audit data is
/// added here.
/// </summary>
public static CompaniesToMigrationCreateDataContract TransformToCreate(CompaniesToMigrationModel model)
{
    CompaniesToMigrationCreateDataContract dc = null;

    if (model != null)
    {
        dc = new CompaniesToMigrationCreateDataContract();



                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }


                    if ((model.Id != null) && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }

    }

    return dc;
}

/// <summary>
/// Uses TransformToCreate for each child, so the batch holds create contracts without audit data.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationCreateDataContract> TransformToCreate(NodeBase<CompaniesToMigrationModelValueNode> models)
{
    Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationCreateDataContract> dcs = null;

    if ((models != null) && (models.HasChildNodes))
    {
        dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationCreateDataContract>();
        dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompaniesToMigrationCreateDataContract>();
        foreach (var model in models.ChildNodes)
        {
            dcs.Items.Add(TransformToCreate(model.Value));
        }
    }

    return dcs;
}

/// <summary>
/// The update contract adds VersionNumber to InternalUID and Id; a VersionNumber with no value
/// leaves the contract's default in place.
/// </summary>
public static CompaniesToMigrationUpdateDataContract TransformToUpdate(CompaniesToMigrationModel model)
{
    CompaniesToMigrationUpdateDataContract dc = null;

    if (model != null)
    {
        dc = new CompaniesToMigrationUpdateDataContract();



                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }


                    if ((model.Id != null) && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }

                    // VersionNumber is unwrapped the same way as Id, with HasValue guarding the
                    // inner Value read.
                    if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                    {
                        dc.VersionNumber = model.VersionNumber.Value.Value;
                    }


    }

    return dc;
}

/// <summary>
/// Returns null for an empty tree, otherwise one update contract per child, each built by
/// TransformToUpdate.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationUpdateDataContract> TransformToUpdate(NodeBase<CompaniesToMigrationModelValueNode> models)
{
    Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationUpdateDataContract> dcs = null;

    if ((models != null) && (models.HasChildNodes))
    {
        dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationUpdateDataContract>();
        dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompaniesToMigrationUpdateDataContract>();
        foreach (var model in models.ChildNodes)
        {
            dcs.Items.Add(TransformToUpdate(model.Value));
        }
    }

    return dcs;
}

        /// <summary>
        /// Loads a full migration contract into the model; the audit helper fills the audit fields
        /// after Id has been set and mirrored.
        /// </summary>
        public static CompaniesToMigrationModel Transform(CompaniesToMigrationModel model, CompaniesToMigrationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompaniesToMigrationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
    }

            return model;
        }

/// <summary>
/// Merges full migration contracts into the tree by InternalUID, following the same
/// update-or-append rule and paging flag as the query-result merge.
/// </summary>
public static NodeBase<CompaniesToMigrationModelValueNode> Transform(NodeBase<CompaniesToMigrationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationDataContract> dcs)
{
    if ((dcs != null) && (dcs.Count > 0))
    {
        if (list == null)
        {
            list = new NodeBase<CompaniesToMigrationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var originalModel in dcs.Items)
        {
            if (!dictionary.ContainsKey(originalModel.InternalUID))
            {
                var model = Transform(null, originalModel);
                list.AddChildNode(new CompaniesToMigrationModelValueNode(model));
                dictionary.Add(originalModel.InternalUID, model);
            }
            else
            {
                Transform(dictionary[originalModel.InternalUID], originalModel);
            }
        }
    }

    return list;
}

/// <summary>
/// Loads a create contract into the model; only InternalUID and Id are set, so any other fields of
/// an existing model keep their values.
/// </summary>
public static CompaniesToMigrationModel Transform(CompaniesToMigrationModel model, CompaniesToMigrationCreateDataContract dc)
{
    if (dc != null)
    {
        if (model == null)
        {
            model = new CompaniesToMigrationModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
    }

    return model;
}

/// <summary>
/// The create-contract merge follows the same InternalUID update-or-append rule as the other
/// merges; new nodes take models built from the create contract.
/// </summary>
public static NodeBase<CompaniesToMigrationModelValueNode> Transform(NodeBase<CompaniesToMigrationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompaniesToMigrationCreateDataContract> dcs)
{
    if ((dcs != null) && (dcs.Count > 0))
    {
        if (list == null)
        {
            list = new NodeBase<CompaniesToMigrationModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var originalModel in dcs.Items)
        {
            if (!dictionary.ContainsKey(originalModel.InternalUID))
            {
                var model = Transform(null, originalModel);
                list.AddChildNode(new CompaniesToMigrationModelValueNode(model));
                dictionary.Add(originalModel.InternalUID, model);
            }
            else
            {
                Transform(dictionary[originalModel.InternalUID], originalModel);
            }
        }
    }
    return list;
}

/// <summary>
/// Loads an update contract, copying VersionNumber into both Value and OriginalValue along with Id,
/// so the model reflects the version the contract holds.
/// </summary>
public static CompaniesToMigrationModel Transform(CompaniesToMigrationModel model, CompaniesToMigrationUpdateDataContract dc)
{
    if (dc != null)
    {
        if (model == null)
        {
            model = new CompaniesToMigrationModel();
        }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
    }

    return model;
}

    }
}
