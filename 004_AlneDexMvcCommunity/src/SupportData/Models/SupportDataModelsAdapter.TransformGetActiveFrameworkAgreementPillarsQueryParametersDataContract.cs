/*
 * Converts between service data contracts and MVC model objects for two query-parameter types. In
 * the contract-to-model direction, a single GetActiveFrameworkAgreementPillars contract is copied
 * into a model, and a list of contracts is merged into a tree node, matching children by
 * InternalUID. In the model-to-contract direction, a SupportDataSearch contract is built from a
 * model, and each child node of a tree is mapped in order. Null input leaves the target unchanged
 * or yields null; it does not throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Transform DataContracts to Model objects
        /// <summary>
        /// Fills the given model in place, or a new one when model is null, and returns it; when dc
        /// is null the model is returned untouched, possibly still null. Contract fields that are
        /// null are skipped, so merging onto an existing model keeps its earlier values for those
        /// fields.
        /// </summary>
        public static GetActiveFrameworkAgreementPillarsQueryParametersModel Transform(GetActiveFrameworkAgreementPillarsQueryParametersModel model, GetActiveFrameworkAgreementPillarsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveFrameworkAgreementPillarsQueryParametersModel();
                }

                // Copied without a null check because InternalUID is the key the list overload
                // uses to find the existing child to update.
                model.InternalUID = dc.InternalUID;

                if (dc.AccessType != null)
                {
                    // Each copied value is also stored as OriginalValue, so the wrapper's baseline
                    // matches what was just loaded from the contract.
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }
        /// <summary>
        /// Merges dcs into list instead of replacing it. For example, if list holds UIDs A and B
        /// and dcs holds B and C, then B is updated in place, C is appended, and A is kept.
        /// </summary>
        public static NodeBase<GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode> Transform(NodeBase<GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode> list, CustomListDataContract<GetActiveFrameworkAgreementPillarsQueryParametersDataContract> dcs)
        {			
            // A null or empty dcs returns list as given, so HasMoreChildNodes keeps its old value
            // and a null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the existing list already has two children with the same
                // InternalUID.
                Dictionary<Guid, GetActiveFrameworkAgreementPillarsQueryParametersModel> listCasted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetActiveFrameworkAgreementPillarsQueryParametersModel innerData;
                foreach (GetActiveFrameworkAgreementPillarsQueryParametersDataContract innerDc in dcs.Items)
                {
                    if (!listCasted.ContainsKey(innerDc.InternalUID))
                    {
                        innerData = Transform(null, innerDc);
                        list.AddChildNode(new GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode(innerData));
                        // Recording the new model here means a UID that repeats within dcs updates
                        // the node just added rather than appending a second one.
                        listCasted.Add(innerDc.InternalUID, innerData);
                    }
                    else
                    {
                        Transform(listCasted[innerDc.InternalUID], innerDc);
                    }
                }
            }

            return list;
        }
        #endregion
        #region Transform Models to DataContract objects
        /// <summary>
        /// Returns null for a null model; otherwise, each contract field is set only when its model
        /// wrapper exists and HasValue is true, and every other field keeps the contract's default.
        /// </summary>
        public static SupportDataSearchQueryParametersDataContract Transform(SupportDataSearchQueryParametersModel model)
        {
            SupportDataSearchQueryParametersDataContract current = null;
            if (model != null)
            {
                current = new SupportDataSearchQueryParametersDataContract();

                if (model != null)
                {
                    current.InternalUID = model.InternalUID;
                }

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    current.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    current.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    current.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    current.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.AllTheseWords != null && model.AllTheseWords.HasValue)
                {
                    // List-valued fields are copied out through ToValueList and wrapped in a new
                    // StringListDataRecord, not assigned directly.
                    current.AllTheseWords = new StringListDataRecord(model.AllTheseWords.ToValueList());
                }
                if (model.ThisExactWordingOrPhrase != null && model.ThisExactWordingOrPhrase.HasValue)
                {
                    current.ThisExactWordingOrPhrase = model.ThisExactWordingOrPhrase.Value;
                }
                if (model.OneOrMoreOfTheseWords != null && model.OneOrMoreOfTheseWords.HasValue)
                {
                    current.OneOrMoreOfTheseWords = new StringListDataRecord(model.OneOrMoreOfTheseWords.ToValueList());
                }
                if (model.NoneOfTheseWords != null && model.NoneOfTheseWords.HasValue)
                {
                    current.NoneOfTheseWords = new StringListDataRecord(model.NoneOfTheseWords.ToValueList());
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    current.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    current.Description = model.Description.Value;
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    // Value is read twice here and for Type and OrderParam because the wrapper's
                    // Value itself holds the value.
                    current.AccessType = model.AccessType.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    current.Type = model.Type.Value.Value;
                }
                if (model.CurrentLanguage != null && model.CurrentLanguage.HasValue)
                {
                    current.CurrentLanguage = model.CurrentLanguage.Value;
                }
                if (model.ExcludedTypes != null && model.ExcludedTypes.HasValue)
                {
                    current.ExcludedTypes = new EntityIdListDataRecord();
                    current.ExcludedTypes = (EntityIdListDataRecord)model.ExcludedTypes.ToNonNullableValueList();
                }
                // StartIdx and EndIdx are copied independently, and nothing here checks that one
                // lies before the other.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    current.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    current.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    current.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return current;
        }
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// HasMoreEntities is never set.
        /// </summary>
        public static CustomListDataContract<SupportDataSearchQueryParametersDataContract> Transform(NodeBase<SupportDataSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SupportDataSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SupportDataSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<SupportDataSearchQueryParametersDataContract>();

                foreach (SupportDataSearchQueryParametersModelValueNode current in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes, and a child whose Value is null adds a
                    // null entry, because the single-model overload returns null for it.
                    dcs.Items.Add(Transform(current.Value));
                }
            }

            return dcs;
        }
        #endregion
    }
}
