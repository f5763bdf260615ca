/*
 * Converts between tree-shaped MVC models and flat service data contract lists for location lookup
 * results, external identifier lookup results and error message search parameters. For each kind,
 * a tree-to-list method walks the root's child nodes and passes each node's Value to the
 * single-item overload. For the two result kinds, a contract-to-model method fills one model, and
 * a merge method folds a contract list into an existing tree. The merge matches items by
 * InternalUID, so a model already in the tree is updated in place and an unmatched contract
 * becomes a new child node. Model fields are value holders, and filling from a contract sets each
 * holder's Value and OriginalValue to the same value.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds a new contract list from the root's direct children, in ChildNodes order, by
        /// handing each child's Value to the single-item overload. A null root or a root without
        /// children gives null rather than an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract> dataContractList = null;

            // Both checks must pass before anything is allocated, so a root with zero children
            // returns null, not a list with zero items.
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract>();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetLocationModelByUniqueIdentifierQueryResultSetDataContract>();
                foreach (GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(childNode.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Copies every field of the contract into the model, creating the model when none is
        /// passed in. A null contract returns the passed model untouched, which may itself be null.
        /// Each holder gets OriginalValue equal to its new Value, so right after loading the two
        /// agree.
        /// </summary>
        public static GetLocationModelByUniqueIdentifierQueryResultSetModel Transform(GetLocationModelByUniqueIdentifierQueryResultSetModel model, GetLocationModelByUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetLocationModelByUniqueIdentifierQueryResultSetModel();
                }

                
                // InternalUID is copied as a plain value, not through a holder. It is the key the
                // merge overload below uses to find this model again.
                model.InternalUID = dc.InternalUID;

                // The Id holder is dereferenced without a null check, so it must already exist on
                // the model, whether passed in or newly constructed.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.StreetAddress.Value = dc.StreetAddress;
                model.StreetAddress.OriginalValue = model.StreetAddress.Value;

                model.ZipCode.Value = dc.ZipCode;
                model.ZipCode.OriginalValue = model.ZipCode.Value;

                model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a tree and returns the tree, creating the root when it is
        /// null. Null or empty input returns the tree unchanged, which may be null, and leaves
        /// HasMoreChildNodes as it was. For example, with a tree holding A and B and contracts for
        /// B and C, B is refilled in place, C is appended as a new node, and A is kept.
        /// </summary>
        public static NodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode>();
                }

                // The paging flag is copied from the contract list even when no new nodes are
                // added.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already under the root by InternalUID. If two existing nodes
                // share an InternalUID, ToDictionary throws ArgumentException.
                Dictionary<Guid, GetLocationModelByUniqueIdentifierQueryResultSetModel> modelGuidDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetLocationModelByUniqueIdentifierQueryResultSetModel model;
                foreach (GetLocationModelByUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelGuidDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract in the same list with
                        // the same InternalUID refills this node instead of adding a second one.
                        // For example, contracts X, X yield one node holding the second X's
                        // values.
                        modelGuidDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model keeps its node and position. Only its field values and
                        // OriginalValues are overwritten.
                        Transform(modelGuidDict[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Builds a contract from a model, or returns null for a null model. A field whose holder
        /// is null or has no value is left at the contract's default, so "not set" and "default"
        /// look the same to the receiver.
        /// </summary>
        public static GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract Transform(GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel model)
        {
            GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                {
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                }

                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
                }

                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                {
                    dc.IntegrationType = model.IntegrationType.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Same flattening as the location overload: a null root or a root without children gives
        /// null, and otherwise each child is converted in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract>();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract>();
                foreach (GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(childNode.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Fills the external identifier model from the contract, creating the model when it is
        /// null. A null contract returns the model as passed. Holders are dereferenced without null
        /// checks, and OriginalValue is set equal to Value.
        /// </summary>
        public static GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel Transform(GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel model, GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel();
                }


                model.InternalUID = dc.InternalUID;

                model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;

                model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;

                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as the location overload, keyed on InternalUID. Contracts whose InternalUID
        /// matches an existing node refresh that node, and the rest are appended in list order.
        /// </summary>
        public static NodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Fails with ArgumentException if the existing tree already holds two models with
                // the same InternalUID.
                Dictionary<Guid, GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel> modelGuidDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel model;
                foreach (GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelGuidDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode(model));
                        // Keeps later duplicates within the same contract list from adding extra
                        // nodes. They update this new model instead.
                        modelGuidDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelGuidDict[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }


        /// <summary>
        /// Turns search parameter input into a contract, or returns null for a null model. Each
        /// filter is copied only when its holder exists and has a value, so unset filters stay at
        /// the contract's defaults.
        /// </summary>
        public static ErrorMessageSearchQueryParametersDataContract Transform(ErrorMessageSearchQueryParametersModel model)
        {
            ErrorMessageSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new ErrorMessageSearchQueryParametersDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                {
                    dc.MarketplaceName = model.MarketplaceName.Value;
                }

                if (model.PageId != null && model.PageId.HasValue)
                {
                    dc.PageId = model.PageId.Value;
                }

                if (model.CurrentUrl != null && model.CurrentUrl.HasValue)
                {
                    dc.CurrentUrl = model.CurrentUrl.Value;
                }

                if (model.ErrorDateTimeFrom != null && model.ErrorDateTimeFrom.HasValue)
                {
                    dc.ErrorDateTimeFrom = model.ErrorDateTimeFrom.Value;
                }

                if (model.ErrorDateTimeTo != null && model.ErrorDateTimeTo.HasValue)
                {
                    dc.ErrorDateTimeTo = model.ErrorDateTimeTo.Value;
                }

                if (model.StackTrace != null && model.StackTrace.HasValue)
                {
                    dc.StackTrace = model.StackTrace.Value;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dc.Title = model.Title.Value;
                }

                if (model.Detail != null && model.Detail.HasValue)
                {
                    dc.Detail = model.Detail.Value;
                }

                // StartIdx and EndIdx are copied independently. Nothing here checks that they form
                // a valid range.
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
                    // The holder's Value here has its own Value member, and that inner value is
                    // what the contract receives. The holder's HasValue is the only condition
                    // tested before reading it.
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
        /// Flattens a tree of search parameter models the same way as the other tree-to-list
        /// overloads. The result is null for a null root or a root without children, and otherwise
        /// children are converted in order.
        /// </summary>
        public static CustomListDataContract<ErrorMessageSearchQueryParametersDataContract> Transform(NodeBase<ErrorMessageSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ErrorMessageSearchQueryParametersDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<ErrorMessageSearchQueryParametersDataContract>();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ErrorMessageSearchQueryParametersDataContract>();
                foreach (ErrorMessageSearchQueryParametersModelValueNode childNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(childNode.Value));
                }
            }

            return dataContractList;
        }
    }
}
