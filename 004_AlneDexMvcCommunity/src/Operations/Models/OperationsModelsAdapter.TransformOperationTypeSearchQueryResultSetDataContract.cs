/*
 * Converts operation search data between MVC models and service data contracts, in both
 * directions. Single-record overloads copy field by field, and list overloads walk a tree node's
 * children or a data contract list, calling the single-record overload for each item. Loading
 * contracts into models is a merge: existing nodes are matched by InternalUID and updated in
 * place, new ones are appended, and each loaded value is also written into the wrapper's
 * OriginalValue. Converting models to contracts builds fresh objects and copies only the wrappers
 * that carry a value.
 */
using AlneDex.Services.Community.Contracts.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        #region OperationTypeSearchQueryResultSetModel

        /// <summary>
        /// Returns the model it was given filled from dc, or a new model when model is null. When
        /// dc is null nothing is touched and model comes back as passed, possibly null. The
        /// property wrappers (Id, Reference, Name, State) are dereferenced without a check, so the
        /// model must have them set.
        /// </summary>
        public static OperationTypeSearchQueryResultSetModel Transform(OperationTypeSearchQueryResultSetModel model, OperationTypeSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OperationTypeSearchQueryResultSetModel();
                }

                // InternalUID is the key the list overload matches on, so it is copied directly
                // rather than through a wrapper.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Writing the loaded value into OriginalValue as well makes the freshly loaded
                // state the wrapper's original, so Value and OriginalValue differ only after a
                // later edit to Value.
                model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into the node's children rather than replacing them. Example: children with
        /// UIDs A and B, plus dcs holding B and C, leaves A untouched, updates B's model in place,
        /// and appends one new node for C after the existing ones.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperationTypeSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperationTypeSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty result set returns list as passed, possibly null, without touching
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OperationTypeSearchQueryResultSetModelValueNode>();
                }

                // The service's more-entities flag replaces whatever the node held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children already share a UID, so the list must hold unique UIDs.
                Dictionary<Guid, OperationTypeSearchQueryResultSetModel> uid2models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (OperationTypeSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!uid2models.ContainsKey(dc.InternalUID))
                    {
                        OperationTypeSearchQueryResultSetModel model = Transform((OperationTypeSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new OperationTypeSearchQueryResultSetModelValueNode(model));
                        // Recording the new model here means a UID repeated later in the same dcs
                        // updates this model instead of adding a second node.
                        uid2models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is updated in
                        // place.
                        Transform(uid2models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion OperationTypeSearchQueryResultSetModel

        #region PublicOperationSearchQueryResultSetModel

        /// <summary>
        /// Builds a new data contract from the model; a null model yields null.
        /// </summary>
        public static PublicOperationSearchQueryResultSetDataContract Transform(PublicOperationSearchQueryResultSetModel model)
        {
            PublicOperationSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new PublicOperationSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and has a value; otherwise the
                // contract keeps the value it had after construction. Id, State and CanEdit read a
                // further Value off the wrapper's value to get the contract's field type.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue)
                {
                    dc.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
                }
                if (model.CanEdit != null && model.CanEdit.HasValue)
                {
                    dc.CanEdit = model.CanEdit.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// handle null. Children are converted in order, and the node's HasMoreChildNodes flag is
        /// not copied into the contract list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicOperationSearchQueryResultSetDataContract>();

                foreach (PublicOperationSearchQueryResultSetModelValueNode modelNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-record
                    // overload returns null for a null model.
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Follows the same pattern as the operation type overload, adding the UniqueIdentifier,
        /// CompanyName, ResponsibleCompanyCode and CanEdit fields. All eight wrappers must be
        /// non-null on the model.
        /// </summary>
        public static PublicOperationSearchQueryResultSetModel Transform(PublicOperationSearchQueryResultSetModel model, PublicOperationSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PublicOperationSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
                model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;

                model.CanEdit.Value = dc.CanEdit;
                model.CanEdit.OriginalValue = model.CanEdit.Value;
            }

            return model;
        }

        /// <summary>
        /// Performs the same merge as the operation type list. Children matched by InternalUID are
        /// refreshed, unknown UIDs are appended in dcs order, and children absent from dcs stay in
        /// the list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, PublicOperationSearchQueryResultSetModel> uid2models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PublicOperationSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!uid2models.ContainsKey(dc.InternalUID))
                    {
                        PublicOperationSearchQueryResultSetModel model = Transform((PublicOperationSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new PublicOperationSearchQueryResultSetModelValueNode(model));
                        uid2models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(uid2models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion PublicOperationSearchQueryResultSetModel

        #region PublicOperationSearchQueryParametersModel

        /// <summary>
        /// Builds the query parameters contract from the model; a null model yields null.
        /// </summary>
        public static PublicOperationSearchQueryParametersDataContract Transform(PublicOperationSearchQueryParametersModel model)
        {
            PublicOperationSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new PublicOperationSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.OwnerCompanyName != null && model.OwnerCompanyName.HasValue)
                {
                    dc.OwnerCompanyName = model.OwnerCompanyName.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                // StartIdx and EndIdx are passed through unchanged, and no range or order check
                // between them is made here. An unset bound leaves the contract's default.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Works like the result set list conversion: null when there are no children, otherwise
        /// one contract per child, in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PublicOperationSearchQueryParametersDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicOperationSearchQueryParametersDataContract>();

                foreach (PublicOperationSearchQueryParametersModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        #endregion PublicOperationSearchQueryParametersModel

    }
}
