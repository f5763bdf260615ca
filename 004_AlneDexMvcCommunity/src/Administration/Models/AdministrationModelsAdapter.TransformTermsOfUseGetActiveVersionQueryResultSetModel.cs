/*
 * Converts between MVC models, whose fields are value wrappers, and service data contracts for
 * three shapes: the active terms-of-use version result, portal search parameters, and the
 * portals-by-company result. Going from model to contract copies only the wrappers that exist and
 * report HasValue. Going from contract to model writes each value into both Value and
 * OriginalValue. The list overloads turn node trees into CustomListDataContract, and merge
 * contract lists back into a node tree keyed by InternalUID. In this part, the portals-by-company
 * shape converts only from model to contract.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    #region Generated

    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Transforms the model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static TermsOfUseGetActiveVersionQueryResultSetDataContract Transform(TermsOfUseGetActiveVersionQueryResultSetModel model)
        {
            // Stays null for a null model, so callers get null rather than an empty contract.
            TermsOfUseGetActiveVersionQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new TermsOfUseGetActiveVersionQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and reports HasValue; otherwise
                // the contract field keeps its default. The ids are read twice, first the
                // wrapper's Value and then the value inside it, while TermsOfUseName is copied as
                // it stands.
                if ((model.TermsOfUseVersionId != null) && (model.TermsOfUseVersionId.HasValue))
                {
                    dc.TermsOfUseVersionId = model.TermsOfUseVersionId.Value.Value;
                }
                if ((model.TermsOfUseName != null) && (model.TermsOfUseName.HasValue))
                {
                    dc.TermsOfUseName = model.TermsOfUseName.Value;
                }
                if ((model.TermsOfUseId != null) && (model.TermsOfUseId.HasValue))
                {
                    dc.TermsOfUseId = model.TermsOfUseId.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the model.
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseGetActiveVersionQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseGetActiveVersionQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseGetActiveVersionQueryResultSetDataContract> dcs = null;
            // A null tree and a tree without children both return null, not an empty list.
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseGetActiveVersionQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseGetActiveVersionQueryResultSetDataContract>();
                // Contracts follow the order of the child nodes, and each node's Value goes
                // through the single-model overload above.
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static TermsOfUseGetActiveVersionQueryResultSetModel Transform(TermsOfUseGetActiveVersionQueryResultSetModel model, TermsOfUseGetActiveVersionQueryResultSetDataContract dc)
        {
            // When dc is null, the model comes back untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseGetActiveVersionQueryResultSetModel();
                }
                // Every field is overwritten, even when dc holds null or default values. Each
                // wrapper gets the same Value and OriginalValue, so right after loading the two
                // match. The wrappers must already exist on the model, because they are
                // dereferenced without checks.
                model.InternalUID = dc.InternalUID;
                model.TermsOfUseVersionId.Value = dc.TermsOfUseVersionId;
                model.TermsOfUseVersionId.OriginalValue = model.TermsOfUseVersionId.Value;
                model.TermsOfUseName.Value = dc.TermsOfUseName;
                model.TermsOfUseName.OriginalValue = model.TermsOfUseName.Value;
                model.TermsOfUseId.Value = dc.TermsOfUseId;
                model.TermsOfUseId.OriginalValue = model.TermsOfUseId.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the custom list data contract.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseGetActiveVersionQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseGetActiveVersionQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseGetActiveVersionQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns list as given, even when it is null, and
            // HasMoreChildNodes is left unchanged.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseGetActiveVersionQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current nodes by InternalUID. The existing list must not hold two
                // nodes with the same InternalUID, or ToDictionary throws.
                var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // foreach data contract in the retrieved result perform the following cycle
                foreach (TermsOfUseGetActiveVersionQueryResultSetDataContract item in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs brings B, C, C. B is updated in
                    // place, C is added once, and the second C updates that new node. A stays in
                    // the list.
                    if (!index.ContainsKey(item.InternalUID))
                    {
                        TermsOfUseGetActiveVersionQueryResultSetModel model = Transform(null, item);
                        list.AddChildNode(new TermsOfUseGetActiveVersionQueryResultSetModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in the same
                        // batch update it instead of adding a second node.
                        index.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Updates the indexed model in place, so its node keeps its position.
                        // Nodes whose InternalUID is absent from dcs are never removed.
                        Transform(index[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
    #endregion
    public static partial class AdministrationModelsAdapter
    {
        #region Manual Methods

    /// <summary>
    /// Transforms the model.
    /// </summary>
        /// <param name="model">The model.</param>
        public static PortalSearchQueryParametersDataContract Transform(PortalSearchQueryParametersModel model)
        {
            // Follows the same rule as the terms-of-use overload: a null model gives a null
            // contract, and a model gives a contract with InternalUID always set.
            PortalSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new PortalSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            if ((model.Code != null) && (model.Code.HasValue))
            {
                dc.Code = model.Code.Value;
            }
            if ((model.Name != null) && (model.Name.HasValue))
            {
                dc.Name = model.Name.Value;
            }
            if ((model.Description != null) && (model.Description.HasValue))
            {
                dc.Description = model.Description.Value;
            }
            // State and OrderParam are unwrapped twice, like the id fields, so the contract
            // receives the inner value, not the wrapper's.
            if ((model.State != default(string)) && (model.State.HasValue))
            {
                dc.State = model.State.Value.Value;
            }
			// StartIdx and EndIdx are copied only when set, so an unset bound leaves the
			// contract's default in place.
			if ((model.StartIdx != null) && (model.StartIdx.HasValue))
			{
				dc.StartIdx = model.StartIdx.Value;
			}
			if ((model.EndIdx != null) && (model.EndIdx.HasValue))
			{
				dc.EndIdx = model.EndIdx.Value;
			}
			if ((model.OrderParam != default(string)) && (model.OrderParam.HasValue))
			{
				dc.OrderParam = model.OrderParam.Value.Value;
			}
			if ((model.AllWords2Search != null) && (model.AllWords2Search.HasValue))
			{
				dc.AllWords2Search = model.AllWords2Search.Value;
			}
            }
            return dc;
        }
        
    /// <summary>
    /// Transforms the model.
    /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<PortalSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<PortalSearchQueryParametersDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PortalSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PortalSearchQueryParametersDataContract>();
                // One contract per child node, in node order; a null tree or a tree without
                // children gives null.
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        
    /// <summary>
    /// Transforms the data contract.
    /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static PortalSearchQueryParametersModel Transform(PortalSearchQueryParametersModel model, PortalSearchQueryParametersDataContract dc)
        {
            // A null dc returns the model unchanged, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // Unlike the terms-of-use overload, each field is written only when dc carries a
                // value. A null in dc therefore keeps whatever the existing model already held,
                // along with its OriginalValue.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                {
                    // default(long?) is null, so this test and the EndIdx test are plain null
                    // checks on the paging bounds.
                    if (dc.StartIdx != default(long?))
                    {
                        model.StartIdx.Value = dc.StartIdx;
                        model.StartIdx.OriginalValue = model.StartIdx.Value;
                    }
                    if (dc.EndIdx != default(long?))
                    {
                        model.EndIdx.Value = dc.EndIdx;
                        model.EndIdx.OriginalValue = model.EndIdx.Value;
                    }
                    // Compares against a null nullable, so OrderParam is copied only when the
                    // contract sets it.
                    if (dc.OrderParam != default(PortalSearchOrderParamDataContract?))
                    {
                        model.OrderParam.Value = dc.OrderParam;
                        model.OrderParam.OriginalValue = model.OrderParam.Value;
                    }
                    if (dc.AllWords2Search != null)
                    {
                        model.AllWords2Search.Value = dc.AllWords2Search;
                        model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                    }
                }
            }
            return model;
        }
        
    /// <summary>
    /// Transforms the custom list data contract.
    /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalSearchQueryParametersModelValueNode> list, CustomListDataContract<PortalSearchQueryParametersDataContract> dcs)
        {
            // Merges exactly like the terms-of-use list overload. A null or empty dcs returns list
            // untouched, and otherwise HasMoreChildNodes is taken from HasMoreEntities.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // InternalUIDs of existing nodes must be unique, or building this dictionary
                // throws.
                var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // foreach data contract in the retrieved result perform the following cycle
                foreach (PortalSearchQueryParametersDataContract item in dcs.Items)
                {
                    // A new InternalUID builds a fresh model and node. A known one is updated
                    // through the field-by-field overload, which skips null values in the
                    // contract.
                    if (!index.ContainsKey(item.InternalUID))
                    {
                        PortalSearchQueryParametersModel model = Transform(null, item);
                        list.AddChildNode(new PortalSearchQueryParametersModelValueNode(model));
                        index.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(index[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
            
    /// <summary>
    /// Transforms the model.
    /// </summary>
        /// <param name="model">The model.</param>
        public static GetPortalsByCompanyQueryResultSetDataContract Transform(GetPortalsByCompanyQueryResultSetModel model)
        {
            // Null model, null contract. Otherwise InternalUID is set and the other fields follow
            // the HasValue checks below.
            GetPortalsByCompanyQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetPortalsByCompanyQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            // Id is unwrapped twice, like the other ids, while Code and Name are copied straight
            // from their wrappers.
            if ((model.Id != null) && (model.Id.HasValue))
            {
                dc.Id = model.Id.Value.Value;
            }
            if ((model.Code != null) && (model.Code.HasValue))
            {
                dc.Code = model.Code.Value;
            }
            if ((model.Name != null) && (model.Name.HasValue))
            {
                dc.Name = model.Name.Value;
            }
            }
            return dc;
        }
        
    /// <summary>
    /// Transforms the model.
    /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<GetPortalsByCompanyQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPortalsByCompanyQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPortalsByCompanyQueryResultSetDataContract> dcs = null;
            // A null tree and a tree without children both give null. Otherwise each child node's
            // model becomes one contract, in order.
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPortalsByCompanyQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPortalsByCompanyQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        
        #endregion


    }
}
