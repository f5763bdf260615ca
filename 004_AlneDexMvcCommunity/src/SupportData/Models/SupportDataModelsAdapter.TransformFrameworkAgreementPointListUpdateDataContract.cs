/*
 * Maps support-data service contracts into framework agreement point list view models, and maps
 * unit-of-measurement lookup models back into query contracts. The update and create contracts
 * each have a single-item overload that fills or creates a model and a list overload that merges a
 * contract list into a tree node keyed by InternalUID. The single-item overloads call the list
 * overloads for their nested FrameworkAgreementPoints, so nested lists are mapped recursively. In
 * the reverse direction, a query contract is built from a model by copying only the wrapped fields
 * that hold a value, and a list overload applies that to each child node.
 */
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        public static FrameworkAgreementPointListModel Transform(FrameworkAgreementPointListModel model, AlneDex.Services.Community.Contracts.SupportData
                    .FrameworkAgreementPointListUpdateDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null; a model
            // is only created when there is data to copy into it.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPointListModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each scalar field is written to Value and then OriginalValue is set from it, so
                // after mapping both hold the contract's value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.FrameworkAgreementPoints != null)
                {
                    // The existing nested tree is passed in so that the list overload merges into
                    // it, reusing matching children, instead of replacing it with a fresh tree.
                    model.FrameworkAgreementPoints.Value = Transform(model.FrameworkAgreementPoints.Value, dc.FrameworkAgreementPoints);
                    model.FrameworkAgreementPoints.OriginalValue = model.FrameworkAgreementPoints.Value;
                }
                // Descriptions are applied one culture at a time, so cultures not present in the
                // contract keep whatever the model already held.
                if (dc.Description != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                // Unlike the owner codes below, these fields are overwritten on every call, even
                // when the contract carries a default value.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // A null owner code leaves the model's current owner code in place rather than
                // clearing it.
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


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // VersionNumber is copied only by this update overload; the create overload leaves
                // it untouched.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }


        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode>
            Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts
                    .SupportData.FrameworkAgreementPointListUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree as given, possibly null, and does not
            // touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so that incoming contracts can be
                // matched to models already in the tree; ToDictionary throws if two existing
                // children share an InternalUID.
                var dictionaryList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                FrameworkAgreementPointListModel model;
                foreach (AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointListUpdateDataContract dc in dcs.Items)
                {
                    // New models are added to the dictionary as they are created, so a repeated
                    // InternalUID in the incoming list updates the model made earlier. Example:
                    // the tree holds A and the contracts are A, B, B; A is updated in place, B is
                    // created and appended, and the second B updates that new model without adding
                    // another node.
                    if (!dictionaryList.ContainsKey(dc.InternalUID))
                    {
                        // The cast makes overload resolution pick the single-item update overload,
                        // because a bare null would be ambiguous among the Transform overloads.
                        model = Transform((FrameworkAgreementPointListModel)null, dc);
                        list.AddChildNode(new FrameworkAgreementPointListModelValueNode(model));
                        dictionaryList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because a non-null model is filled in
                        // place and the same instance is returned.
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the update overload field for field, except that VersionNumber is not copied.
        /// </summary>
        public static FrameworkAgreementPointListModel Transform(FrameworkAgreementPointListModel model, AlneDex.Services.Community.Contracts.SupportData
                    .FrameworkAgreementPointListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPointListModel();
                }

                // InternalUID is the key the list overload uses to match contracts to existing
                // models, so it has to be set before the model is added to a tree.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.FrameworkAgreementPoints != null)
                {
                    model.FrameworkAgreementPoints.Value = Transform(model.FrameworkAgreementPoints.Value, dc.FrameworkAgreementPoints);
                    model.FrameworkAgreementPoints.OriginalValue = model.FrameworkAgreementPoints.Value;
                }
                if (dc.Description != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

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


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }


        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode>
            Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts
                    .SupportData.FrameworkAgreementPointListCreateDataContract> dcs)
        {
            // Same merge rules as the update list overload: null or empty input leaves the tree
            // unchanged, and duplicate InternalUIDs fold into a single node.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionaryList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                FrameworkAgreementPointListModel model;
                foreach (AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointListCreateDataContract dc in dcs.Items)
                {
                    if (!dictionaryList.ContainsKey(dc.InternalUID))
                    {
                        // Passing null creates a fresh model through the create single-item
                        // overload; the cast selects that overload.
                        model = Transform((FrameworkAgreementPointListModel)null, dc);
                        list.AddChildNode(new FrameworkAgreementPointListModelValueNode(model));
                        dictionaryList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        public static AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract Transform(GetUnitOfMeasurementItemBySymbolQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract dc = null;
            // A null model yields a null contract rather than an empty one.
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps its default, so unset criteria stay unset in the query.
                if (model.Symbol != null && model.Symbol.HasValue)
                {
                    dc.Symbol = model.Symbol.Value;
                }

                if (model.Language != null && model.Language.HasValue)
                {
                    dc.Language = model.Language.Value;
                }

                if (model.UnitOfMeasurementPackIdentifier != null && model.UnitOfMeasurementPackIdentifier.HasValue)
                {
                    dc.UnitOfMeasurementPackIdentifier = model.UnitOfMeasurementPackIdentifier.Value;
                }
            }
            return dc;
        }


        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract> dcList = null;
            // A null tree or a tree with no children returns null, not an empty list, so callers
            // must handle a missing list.
            if (models != null && models.HasChildNodes)
            {
                dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract>();

                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts
                    .SupportData.GetUnitOfMeasurementItemBySymbolQueryParametersDataContract>();

                // Children are converted in tree order, and HasMoreEntities on the result is left
                // unset.
                foreach (GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode node in models.ChildNodes)
                {

                    // A child whose Value is null adds a null entry, because the single-item
                    // overload returns null for a null model.
                    dcList.Items.Add(Transform(node.Value));

                }
            }
            return dcList;
        }

    }
}
