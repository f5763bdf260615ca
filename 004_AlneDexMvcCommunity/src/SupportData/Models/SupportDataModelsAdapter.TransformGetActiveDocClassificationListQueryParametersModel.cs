/*
 * Converts two kinds of query-parameter objects between MVC models and service data contracts. The
 * models hold each field in a wrapper exposing Value, OriginalValue and HasValue, while the
 * contracts use plain nullable fields. For each kind, one overload builds a contract from a model,
 * and another builds a contract list from a tree node's children by calling the first overload per
 * child. A third overload copies a contract into a new or existing model. For the first kind only,
 * a fourth overload merges a contract list into a node tree, matching entries by InternalUID and
 * reusing the third overload for each. All overloads share the name Transform, so argument types
 * alone select the conversion.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models {
    public static partial class SupportDataModelsAdapter {
        //Start read->GetActiveDocClassificationListQueryParameters->Read->NodeBase->models
        public static GetActiveDocClassificationListQueryParametersDataContract  Transform(GetActiveDocClassificationListQueryParametersModel  model) { 
            // Stays null unless a model is passed, so a null model yields a null contract rather
            // than an empty one.
            GetActiveDocClassificationListQueryParametersDataContract  dc = null ;
            if ( model != null ) { 
                dc = new GetActiveDocClassificationListQueryParametersDataContract();
                // InternalUID is copied with no value check, so every contract built here carries
                // the model's identifier.
                if ( model != null ) { 
                    dc.InternalUID = model.InternalUID;
                }
                // Each optional field is copied only when its wrapper reports a value; otherwise
                // the contract field keeps its initial value. AccessType.Value is itself nullable,
                // so the second Value reads the enum inside it after the HasValue check.
                if (  model.AccessType != null && model.AccessType.HasValue ) { 
                    dc.AccessType = (SupportDataAccessTypeDataContract?) model.AccessType.Value.Value;
                }
                if ( model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue ) { 
                    dc.OwnerPortalCode = (System.String ) model.OwnerPortalCode.Value;
                }
                if ( model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue ) { 
                    dc.OwnerCompanyCode = (System.String ) model.OwnerCompanyCode.Value;
                }
                if ( model.GetAuditFields != null && model.GetAuditFields.HasValue ) { 
                    dc.GetAuditFields = (Boolean? ) model.GetAuditFields.Value;
                }
            }
            return dc;
        }
        //End read->GetActiveDocClassificationListQueryParameters->Read->NodeBase->models
        //Start read->GetActiveDocClassificationListQueryParameters->Read->CustomListDataContract->models
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveDocClassificationListQueryParametersDataContract> Transform(NodeBase<GetActiveDocClassificationListQueryParametersModelValueNode> models) { 
            // Returns null, not an empty contract, when the node is null or has no children, so
            // callers must handle a null result.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveDocClassificationListQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveDocClassificationListQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveDocClassificationListQueryParametersDataContract>();
                foreach (var node in models.ChildNodes) {
                    // Each child's model goes through the single-model overload, so items follow
                    // ChildNodes order, and a child whose Value is null adds a null item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        //End read->GetActiveDocClassificationListQueryParameters->Read->CustomListDataContract->models
        //Start read->GetActiveDocClassificationListQueryParameters->Read->SOA->models
        public static GetActiveDocClassificationListQueryParametersModel Transform(GetActiveDocClassificationListQueryParametersModel  model, GetActiveDocClassificationListQueryParametersDataContract  dc) { 
            // A null contract leaves the passed model untouched and returns it as is, which may
            // itself be null.
            if ( dc != null ) { 
                if ( model == null ) { 
                    model = new GetActiveDocClassificationListQueryParametersModel();
                }
                // InternalUID is overwritten unconditionally; the merge overload below relies on
                // it to find this model again by key.
                model.InternalUID = dc.InternalUID;
                if ( dc.AccessType != null ) {
                    // OriginalValue is set to the value just written, so after a load each copied
                    // field's current and baseline values match. Fields whose contract value is
                    // null keep both of their earlier values on a reused model.
                    model.AccessType.Value = (SupportDataAccessTypeDataContract?) dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                if ( dc.OwnerPortalCode != null ) {
                    model.OwnerPortalCode.Value = (System.String ) dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if ( dc.OwnerCompanyCode != null ) {
                    model.OwnerCompanyCode.Value = (System.String ) dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                if ( dc.GetAuditFields != null ) {
                    // The null check above ensures the cast from the nullable contract field to
                    // Boolean always has a value to read.
                    model.GetAuditFields.Value = (Boolean ) dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }
        //End read->GetActiveDocClassificationListQueryParameters->Read->SOA->models
        //Start read->GetActiveDocClassificationListQueryParameters->Read->NodeBase->nodes
        public static NodeBase<GetActiveDocClassificationListQueryParametersModelValueNode> Transform(NodeBase<GetActiveDocClassificationListQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveDocClassificationListQueryParametersDataContract> dcs) { 
            // Null or empty input returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<GetActiveDocClassificationListQueryParametersModelValueNode>();
                }
                // Copies the contract's flag for further entries onto the tree, replacing any
                // earlier setting.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; Enumerable.ToDictionary throws if
                // two existing children share an InternalUID. The dictionary is kept in step with
                // the tree as new nodes are added below.
                var existObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!existObjects.ContainsKey(dc.InternalUID)) {
                        // The null is cast so the compiler picks the model-and-contract overload
                        // for this parameter kind instead of the one for the indexed search
                        // parameters.
                        var m = Transform((GetActiveDocClassificationListQueryParametersModel)null, dc);
                        list.AddChildNode(new GetActiveDocClassificationListQueryParametersModelValueNode(m));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. Example: an
                        // existing child A with incoming A, B, B updates A, adds one node for B,
                        // then updates that B again from the second B.
                        existObjects.Add(dc.InternalUID, m);
                    } else {
                        // Updates the existing model in place; the returned reference is the same
                        // object, so it is not stored.
                        Transform(existObjects[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        //End read->GetActiveDocClassificationListQueryParameters->Read->NodeBase->nodes
        //Start read->DocClassificationsIndexedSearchQueryParameters->Read->NodeBase->models
        public static DocClassificationsIndexedSearchQueryParametersDataContract  Transform(DocClassificationsIndexedSearchQueryParametersModel  model) { 
            // Follows the same pattern as the first overload for the indexed search parameters: a
            // null model gives a null contract, and only fields whose wrappers report a value are
            // copied.
            DocClassificationsIndexedSearchQueryParametersDataContract  dc = null ;
            if ( model != null ) { 
                dc = new DocClassificationsIndexedSearchQueryParametersDataContract();
                if ( model != null ) { 
                    dc.InternalUID = model.InternalUID;
                }
                if ( model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue ) { 
                    dc.OwnerCompanyCode = (System.String ) model.OwnerCompanyCode.Value;
                }
                if ( model.Language != null && model.Language.HasValue ) { 
                    dc.Language = (System.String ) model.Language.Value;
                }
                if (  model.State != null && model.State.HasValue ) { 
                    // State and OrderParam wrap nullable enums, so the second Value reads the enum
                    // after the HasValue check.
                    dc.State = (BaseStateDataContract?) model.State.Value.Value;
                }
                if ( model.CreateDateFrom != null && model.CreateDateFrom.HasValue ) { 
                    dc.CreateDateFrom = (DateTime?) model.CreateDateFrom.Value;
                }
                if ( model.CreateDateTo != null && model.CreateDateTo.HasValue ) { 
                    dc.CreateDateTo = (DateTime?) model.CreateDateTo.Value;
                }
                // StartIdx and EndIdx are copied independently; nothing here checks how one
                // relates to the other.
                if ( model.StartIdx != null && model.StartIdx.HasValue ) { 
                    dc.StartIdx = (Int64?) model.StartIdx.Value;
                }
                if ( model.EndIdx != null && model.EndIdx.HasValue ) { 
                    dc.EndIdx = (Int64?) model.EndIdx.Value;
                }
                if (  model.OrderParam != null && model.OrderParam.HasValue ) { 
                    dc.OrderParam = (DocClassificationsIndexedSearchOrderParamDataContract?) model.OrderParam.Value.Value;
                }
                if ( model.AllWords2Search != null && model.AllWords2Search.HasValue ) { 
                    dc.AllWords2Search = (System.String ) model.AllWords2Search.Value;
                }
            }
            return dc;
        }
        //End read->DocClassificationsIndexedSearchQueryParameters->Read->NodeBase->models
        //Start read->DocClassificationsIndexedSearchQueryParameters->Read->CustomListDataContract->models
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryParametersDataContract> Transform(NodeBase<DocClassificationsIndexedSearchQueryParametersModelValueNode> models) { 
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocClassificationsIndexedSearchQueryParametersDataContract>();
                foreach (var node in models.ChildNodes) {
                    // Maps children in ChildNodes order; a child with a null value becomes a null
                    // item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        //End read->DocClassificationsIndexedSearchQueryParameters->Read->CustomListDataContract->models
        //Start read->DocClassificationsIndexedSearchQueryParameters->Read->SOA->models
        public static DocClassificationsIndexedSearchQueryParametersModel Transform(DocClassificationsIndexedSearchQueryParametersModel  model, DocClassificationsIndexedSearchQueryParametersDataContract  dc) { 
            // A null contract returns the passed model as is.
            if ( dc != null ) { 
                if ( model == null ) { 
                    model = new DocClassificationsIndexedSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // Unlike the other fields, OwnerCompanyCode and Language are copied without a null
                // check, so a null in the contract clears both the value and the baseline already
                // held by a reused model.
                model.OwnerCompanyCode.Value = (System.String ) dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                model.Language.Value = (System.String ) dc.Language;
                model.Language.OriginalValue = model.Language.Value;
                // The remaining fields are copied only when set in the contract, otherwise leaving
                // a reused model's earlier values in place. Each copied field's OriginalValue is
                // set to match its new Value.
                if ( dc.State != null ) {
                    model.State.Value = (BaseStateDataContract?) dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if ( dc.CreateDateFrom != null ) {
                    model.CreateDateFrom.Value = (DateTime?) dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if ( dc.CreateDateTo != null ) {
                    model.CreateDateTo.Value = (DateTime?) dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if ( dc.StartIdx != null ) {
                    model.StartIdx.Value = (Int64?) dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if ( dc.EndIdx != null ) {
                    model.EndIdx.Value = (Int64?) dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if ( dc.OrderParam != null ) {
                    model.OrderParam.Value = (DocClassificationsIndexedSearchOrderParamDataContract?) dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if ( dc.AllWords2Search != null ) {
                    model.AllWords2Search.Value = (System.String ) dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        //End read->DocClassificationsIndexedSearchQueryParameters->Read->SOA->models
    }
}
