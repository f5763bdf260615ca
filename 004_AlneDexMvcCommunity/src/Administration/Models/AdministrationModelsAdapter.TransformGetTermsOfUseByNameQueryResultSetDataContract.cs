/*
 * Converts between service data contracts and MVC models for four query types:
 * Terms-of-use-by-name results, realm-membership results, market search parameters and
 * terms-of-use version results. Single-item methods copy field by field, and list methods call
 * them once per item. Contract-to-model methods fill each field's Value and OriginalValue
 * together. The node-merge methods take a result page of contracts and fold it into an existing
 * model tree keyed by InternalUID. They update matching models in place and append new ones, so
 * repeated calls with later pages grow one tree.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Controllers;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// This class adapts between the Data Contracts and the MVC Model.
    /// The methods that perform adaptation between a Data Template and a
    /// MVC Model are generated. Complementary methods for performing adaptation
    /// between MVC models and lists of MVC models are created.
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {

        #region Methods

        /// <summary>
        /// Merges a page of contracts into a result node. A null or empty page returns the given
        /// node untouched, which may be null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetTermsOfUseByNameQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetTermsOfUseByNameQueryResultSetModelValueNode> list, CustomListDataContract<GetTermsOfUseByNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                //create results node
                if (list == null)
                {
                    //create results node
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetTermsOfUseByNameQueryResultSetModelValueNode>();
                }

                // Copies the service's "more results" flag to the node so a caller can tell
                // whether further pages exist. It is overwritten on each non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the node by InternalUID. ToDictionary throws if
                // two existing children share a UID, so the node must hold unique UIDs before the
                // call.
                var existingByUID = list.ToDictionary(o => o.Value.InternalUID,
                    o => o.Value);

                GetTermsOfUseByNameQueryResultSetModel transformModel;
                foreach (var dc in dcs.Items)
                {
                    // Example: the node holds A and B, and the page holds B, C, C. B updates the
                    // existing model, the first C is appended, and the second C updates that new
                    // model, leaving A, B, C.
                    if (!existingByUID.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the per-item overload create a fresh model from the
                        // contract.
                        transformModel = Transform(null, dc);
                        list.AddChildNode(new GetTermsOfUseByNameQueryResultSetModelValueNode(transformModel));
                        // Registering the new model means a later contract with the same UID in
                        // this page updates it instead of adding a second node.
                        existingByUID.Add(dc.InternalUID, transformModel);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is updated in place
                        // and returned as the same object.
                        Transform(existingByUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a contract from a realm-membership result model. A null model yields null.
        /// </summary>
        public static DoesRealmBelongsTsysaRixQueryResultSetDataContract Transform(DoesRealmBelongsTsysaRixQueryResultSetModel model) {
            DoesRealmBelongsTsysaRixQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new DoesRealmBelongsTsysaRixQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                // The contract's Result is only set when the model holds a value, so otherwise it
                // keeps the contract type's default. The second Value unwraps the stored value.
                if ((model.Result != null) && model.Result.HasValue) {
                    dc.Result = model.Result.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts every child node's model to a contract in child order. Returns null, not an
        /// empty list, when there are no nodes or no children. A child with a null Value adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<DoesRealmBelongsTsysaRixQueryResultSetDataContract> Transform(NodeBase<DoesRealmBelongsTsysaRixQueryResultSetModelValueNode> models) {
            CustomListDataContract<DoesRealmBelongsTsysaRixQueryResultSetDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes) {
                dcs = new CustomListDataContract<DoesRealmBelongsTsysaRixQueryResultSetDataContract>();
                dcs.Items = new CustomList<DoesRealmBelongsTsysaRixQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Fills a realm-membership model from a contract, creating the model when none is passed.
        /// A null contract returns the given model unchanged.
        /// </summary>
        public static DoesRealmBelongsTsysaRixQueryResultSetModel Transform(DoesRealmBelongsTsysaRixQueryResultSetModel model, DoesRealmBelongsTsysaRixQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new DoesRealmBelongsTsysaRixQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Unlike the market overload, Result is copied without a null test. A model that
                // already holds a result always takes the contract's value.
                model.Result.Value = dc.Result;
                // Storing the loaded value as the original makes both match right after loading.
                model.Result.OriginalValue = model.Result.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the terms-of-use overload, for realm-membership results. It has the same
        /// rules for empty pages, duplicate UIDs and in-place updates.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DoesRealmBelongsTsysaRixQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DoesRealmBelongsTsysaRixQueryResultSetModelValueNode> list, CustomListDataContract<DoesRealmBelongsTsysaRixQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                //create results node
                if (list == null) {
                    //create results node
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DoesRealmBelongsTsysaRixQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingByUID = list.ToDictionary(o => o.Value.InternalUID,
                    o => o.Value);

                DoesRealmBelongsTsysaRixQueryResultSetModel transformModel;
                foreach (var dc in dcs.Items) {
                    if (!existingByUID.ContainsKey(dc.InternalUID)) {
                        transformModel = Transform(null, dc);
                        list.AddChildNode(new DoesRealmBelongsTsysaRixQueryResultSetModelValueNode(transformModel));
                        existingByUID.Add(dc.InternalUID, transformModel);
                    }
                    else {
                        Transform(existingByUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a search-parameter contract from the model. Each field is copied only when the
        /// model holds a value, so unset criteria stay at the contract's defaults.
        /// </summary>
        public static MarketSearchQueryParametersDataContract Transform(MarketSearchQueryParametersModel model) {
            MarketSearchQueryParametersDataContract dc = null;
            if (model != null) {
                dc = new MarketSearchQueryParametersDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.Code != null) && model.Code.HasValue) {
                    dc.Code = model.Code.Value;
                }
                if ((model.Name != null) && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if ((model.ResponsibleName != null) && model.ResponsibleName.HasValue) {
                    dc.ResponsibleName = model.ResponsibleName.Value;
                }
                if ((model.State != null) && model.State.HasValue) {
                    // State and OrderParam read a nested Value, unlike the other fields here, so
                    // their model value carries one more wrapper.
                    dc.State = model.State.Value.Value;
                }
                // StartIdx and EndIdx are copied as given, with no check that the start lies
                // before the end.
                if ((model.StartIdx != null) && model.StartIdx.HasValue) {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if ((model.EndIdx != null) && model.EndIdx.HasValue) {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if ((model.OrderParam != null) && model.OrderParam.HasValue) {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if ((model.AllWords2Search != null) && model.AllWords2Search.HasValue) {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts search-parameter nodes to a contract list in child order. Null or childless
        /// input returns null.
        /// </summary>
        public static CustomListDataContract<MarketSearchQueryParametersDataContract> Transform(NodeBase<MarketSearchQueryParametersModelValueNode> models) {
            CustomListDataContract<MarketSearchQueryParametersDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes) {
                dcs = new CustomListDataContract<MarketSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<MarketSearchQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Fills a search-parameter model from a contract, creating it when null. Each field is
        /// copied only when the contract's value is non-null.
        /// </summary>
        public static MarketSearchQueryParametersModel Transform(MarketSearchQueryParametersModel model, MarketSearchQueryParametersDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new MarketSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // A null contract field leaves the existing model field as it was. Merging a
                // sparse contract into an existing model therefore keeps earlier values for the
                // fields it omits.
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    // Value and OriginalValue are set as a pair for each copied field, so a loaded
                    // field starts with both equal.
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Name != null) {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.ResponsibleName != null) {
                    model.ResponsibleName.Value = dc.ResponsibleName;
                    model.ResponsibleName.OriginalValue = model.ResponsibleName.Value;
                }
                if (dc.State != null) {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx != null) {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null) {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null) {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null) {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same UID-keyed merge, for search-parameter models. Existing models are updated through
        /// the null-skipping overload, so fields the page leaves null keep their current values.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketSearchQueryParametersModelValueNode> list, CustomListDataContract<MarketSearchQueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                //create results node
                if (list == null) {
                    //create results node
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingByUID = list.ToDictionary(o => o.Value.InternalUID,
                    o => o.Value);

                MarketSearchQueryParametersModel transformModel;
                foreach (var dc in dcs.Items) {
                    if (!existingByUID.ContainsKey(dc.InternalUID)) {
                        transformModel = Transform(null, dc);
                        list.AddChildNode(new MarketSearchQueryParametersModelValueNode(transformModel));
                        existingByUID.Add(dc.InternalUID, transformModel);
                    }
                    else {
                        Transform(existingByUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a terms-of-use version contract from the model. A null model yields null.
        /// </summary>
        public static TermsOfUseGetVersionsByIdQueryResultSetDataContract Transform(TermsOfUseGetVersionsByIdQueryResultSetModel model) {
            TermsOfUseGetVersionsByIdQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new TermsOfUseGetVersionsByIdQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                // Each of Id, Name, PublishDate and Status is copied only when present. The second
                // Value unwraps the stored value, and absent fields keep the contract's defaults.
                if ((model.Id != null) && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.Name != null) && model.Name.HasValue) {
                    dc.Name = model.Name.Value.Value;
                }
                if ((model.PublishDate != null) && model.PublishDate.HasValue) {
                    dc.PublishDate = model.PublishDate.Value.Value;
                }
                if ((model.Status != null) && model.Status.HasValue) {
                    dc.Status = model.Status.Value.Value;
                }
            }
            return dc;
        }
        #endregion
    }
}
