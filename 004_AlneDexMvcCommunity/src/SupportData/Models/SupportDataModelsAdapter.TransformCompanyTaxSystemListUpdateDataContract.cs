/*
 * Converts between service data contracts and MVC view models for company tax system lists,
 * scope-of-influence query parameters and payment modes. The single-item Transform methods copy
 * contract fields into the model's value wrappers and then set OriginalValue equal to Value, so
 * freshly loaded data reads as unchanged. The list overloads merge incoming contracts into an
 * existing tree node by InternalUID, updating matching models in place and appending the rest.
 * Query parameters also convert from model back to contract, and payment modes are split from one
 * model collection into create, update and delete lists for a single save request.
 */
using AlneDex.Services.Community.Contracts.SupportData;

using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region CompanyTaxSystemList

            /// <summary>
            /// A null dc returns the given model untouched, which may itself be null; otherwise a
            /// null model is replaced by a new one and filled from dc.
            /// </summary>
            public static CompanyTaxSystemListModel Transform(CompanyTaxSystemListModel model, CompanyTaxSystemListUpdateDataContract dc)
            {
                if(dc != null)
                {
                    if(model == null)
                        model = new CompanyTaxSystemListModel();
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    // Copying Value into OriginalValue right after loading is what lets change
                    // tracking treat this field as unmodified; the same pairing repeats for each
                    // scalar field below.
                    model.Id.OriginalValue = model.Id.Value;
                    // When dc.TaxSystems is null, the current TaxSystems value and its
                    // OriginalValue are kept rather than cleared. Otherwise the nested contracts
                    // are merged through the Transform overload that matches these argument types.
                    if (dc.TaxSystems != null)
                        { model.TaxSystems.Value = Transform(model.TaxSystems.Value, dc.TaxSystems); model.TaxSystems.OriginalValue = model.TaxSystems.Value; }
                    // Each contract entry sets the text for its own language, so cultures absent
                    // from dc keep whatever text the model already held. OriginalValue is not
                    // touched for this field.
                    if (dc.Description != null)
                    { foreach(var mlObj in dc.Description) { model.Description.SetValueFromCulture(mlObj.Language, mlObj.Value); } }
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                    // The owner codes are overwritten only when supplied, unlike AccessType,
                    // ActivationState and Type, which are always copied even when they hold
                    // default values.
                    if(dc.OwnerPortalCode != null) 
                        { model.OwnerPortalCode.Value = dc.OwnerPortalCode; model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value; }
                    if(dc.OwnerCompanyCode != null) 
                        { model.OwnerCompanyCode.Value = dc.OwnerCompanyCode; model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value; }
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                }
                return model;
            }

            /// <summary>
            /// A null or empty dcs returns list as given, so the result can still be null.
            /// HasMoreChildNodes takes dcs.HasMoreEntities, so the node can signal that further
            /// pages exist.
            /// </summary>
            public static NodeBase<CompanyTaxSystemListModelValueNode> Transform(NodeBase<CompanyTaxSystemListModelValueNode> list, CustomListDataContract<CompanyTaxSystemListUpdateDataContract> dcs)
            {
                if(dcs != null && dcs.Count > 0)
                {
                    if(list == null)
                        list = new NodeBase<CompanyTaxSystemListModelValueNode>();
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // Keyed by InternalUID; ToDictionary throws if two existing child nodes share
                    // the same InternalUID.
                    var mvcModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    CompanyTaxSystemListModel model;
                    foreach(var dc in dcs.Items)
                    {
                        // Example: list holds A and B, and dcs holds B and C. B is updated in
                        // place, C is appended as a new node, and A stays because nothing is ever
                        // removed. A repeated InternalUID in dcs updates the model added earlier
                        // in this loop, because the dictionary is extended at each append.
                        if(!mvcModelsDic.ContainsKey(dc.InternalUID))
                        {
                            model = Transform(null, dc);                        
                            list.AddChildNode(new CompanyTaxSystemListModelValueNode(model));
                            mvcModelsDic.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(mvcModelsDic[dc.InternalUID], dc);
                        }
                    }
                }
                return list;
            }
        #endregion

        #region GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParameters

        /// <summary>
        /// A null model yields a null contract. UniqueIdentifier and GetAuditFields are copied only
        /// when their wrapper exists and HasValue is true; otherwise the contract keeps its
        /// defaults.
        /// </summary>
        public static GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Child order is
        /// kept, and each child's Value goes through the single-item overload above.
        /// </summary>
        public static CustomListDataContract<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract>();
                dc.Items = new CustomList<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                    dc.Items.Add(Transform(model.Value));
            }
            return dc;
        }

        /// <summary>
        /// The reverse of the model-to-contract conversion. UniqueIdentifier is applied only when
        /// not null, and GetAuditFields only when the nullable has a value, so absent fields keep
        /// the model's current values.
        /// </summary>
        public static GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel Transform(GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel model, GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the tax system list overload. Existing children are matched by
        /// InternalUID and updated in place, new ones are appended, and unmatched existing children
        /// are left alone.
        /// </summary>
        public static NodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var mvcModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!mvcModelsDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        mvcModelsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mvcModelsDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region PaymentModesModel
        /// <summary>
        /// Splits the collection by Id: a missing or non-positive Id means a new entity to create,
        /// and a positive Id means an existing entity to update. RemovedIds become deletions.
        /// Example: items with Ids 0 and 5 plus RemovedIds {7} give one NewEntities entry, one
        /// ExistingEntities entry and DeletedEntities [7]. Returns null when there is nothing to
        /// send.
        /// </summary>
        public static PaymentModesCUDListDataContract TransformToCUDList(PaymentModesModelValueNodeCollectionValueNode model)
        {
            PaymentModesCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueNode in model.Value)
                    {
                        if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0)
                        {
                            // The contract and each of its sublists are created only when first
                            // needed, so a category with no entries stays null rather than empty.
                            if (dc == null) dc = new PaymentModesCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<PaymentModesCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<PaymentModesCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new PaymentModesCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<PaymentModesUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<PaymentModesUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }                
                }
                // Removed ids are gathered even when model.HasValue is false, so a collection
                // whose items were all deleted still produces a delete request.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new PaymentModesCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds) dc.DeletedEntities.Add(id);
                }
            }
            return dc;
        }
        #endregion
    }    
}
