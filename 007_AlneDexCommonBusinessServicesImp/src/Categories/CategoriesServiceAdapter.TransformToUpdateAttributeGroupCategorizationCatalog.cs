/*
 * Converts categorization catalogs and items between business entities and their update data
 * contracts, and builds simple item views from their contracts. Every single-object method returns
 * null for a null input. Otherwise it creates a fresh target and copies fields one by one,
 * skipping null or valueless sources so the target keeps the value it was constructed with. Each
 * list method hands its single-object counterpart to a shared list helper as a delegate, so the
 * per-element rules live in one place. Contract-to-entity conversions call MarkOld when the
 * incoming Id is positive, and only the entity-to-contract conversions copy audit fields.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
    #region T4 Auto-Generated

    using AlneDex.CommonBusiness.Entities.Categories;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Generated service adapter for service CategoriesService. Implements all methods exposed by the service.
    /// </summary>
    public partial class CategoriesServiceAdapter : ServiceAdapterBase
    {

        #region Transformation Methods for entity CategorizationCatalog.

        /// <summary>
        /// Transforms an instance of CategorizationCatalog to its matching CategorizationCatalogUpdateDataContract instance for the "UpdateAttributeGroup" entity attribute group.
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static CategorizationCatalogUpdateDataContract TransformToUpdateAttributeGroup(CategorizationCatalog ent)
        {
            // Stays null when ent is null, so a null entity yields a null contract rather than an
            // empty one.
            CategorizationCatalogUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CategorizationCatalogUpdateDataContract();
                // InternalUID is copied in both directions, so a contract and the entity it was
                // built from carry the same InternalUID.
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied only in this direction; the matching Transform from
                // contract to entity never sets them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.MetaModelUniqueName = ent.MetaModelUniqueName;
                // CatalogVersion and Active are nullable on the entity; when either has no value,
                // the contract property is not assigned and keeps whatever a new contract starts
                // with.
                if (ent.CatalogVersion.HasValue)
                    dc.CatalogVersion = ent.CatalogVersion.Value;
                if (ent.Active.HasValue)
                    dc.Active = ent.Active.Value;
                // Id and VersionNumber are copied without checks, so zero or any other value
                // passes through unchanged.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of instances of CategorizationCatalog to a CustomList of matching instances of CategorizationCatalogUpdateDataContract for the "UpdateAttributeGroup" entity attribute group.
        /// </summary>
        /// <param name="ents"></param>
        /// <returns></returns>
        public static CustomListDataContract<CategorizationCatalogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategorizationCatalog> ents)
        {
            // The explicit type arguments make the method group bind to the CategorizationCatalog
            // overload above, which is then applied to each element.
            return TransformEntityListToDataContractList<CategorizationCatalogUpdateDataContract, CategorizationCatalog>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a CategorizationCatalogUpdateDataContract instance to its matching CategorizationCatalog instance
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static CategorizationCatalog Transform(CategorizationCatalogUpdateDataContract dc)
        {
            // Stays null when dc is null, so a null contract yields a null entity.
            CategorizationCatalog ent = null;

            if (dc != null)
            {
                ent = new CategorizationCatalog();
                ent.InternalUID = dc.InternalUID;
                // The test reads dc.Id, not ent.Id, because ent.Id is only assigned further down.
                // For example, Id 42 leads to MarkOld being called, while Id 0 or a negative Id
                // leaves the entity in its constructed state.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.MetaModelUniqueName = dc.MetaModelUniqueName;
                // Only non-null contract values are assigned, so a null CatalogVersion or Active
                // leaves the entity's starting value in place.
                if (dc.CatalogVersion != null)
                    ent.CatalogVersion = dc.CatalogVersion;
                if (dc.Active != null)
                    ent.Active = dc.Active;
                // Id is copied after the MarkOld decision, and the copy does not depend on its
                // value.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of CategorizationCatalogUpdateDataContract instances to an EntityList of matching CategorizationCatalog instances
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static EntityList<CategorizationCatalog> Transform(CustomListDataContract<CategorizationCatalogUpdateDataContract> dcs)
        {
            // Returns an EntityList, unlike the view conversion at the end, which produces a
            // CustomList.
            return TransformDataContractListToEntityList<CategorizationCatalog, CategorizationCatalogUpdateDataContract>(dcs, Transform);
        }

        #endregion Transformation Methods for entity CategorizationCatalog.
        #region Transformation Methods for entity CategorizationItem.

        /// <summary>
        /// Transforms an instance of CategorizationItem to its matching CategorizationItemUpdateDataContract instance for the "UpdateAttributeGroup" entity attribute group.
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static CategorizationItemUpdateDataContract TransformToUpdateAttributeGroup(CategorizationItem ent)
        {
            // Stays null when ent is null; no contract is created in that case.
            CategorizationItemUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CategorizationItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // As with the catalog, audit fields travel only from entity to contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Identifier = ent.Identifier;
                // Each optional code field is copied only when non-null, so a null on the entity
                // never overwrites the new contract's constructed value.
                if (ent.CategoryTypeRefDataCode != null)
                    dc.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
                if (ent.CategoryRefDataCode != null)
                    dc.CategoryRefDataCode = ent.CategoryRefDataCode;
                if (ent.CategoryRefDataVersion != null)
                    dc.CategoryRefDataVersion = ent.CategoryRefDataVersion;
                if (ent.CategoryRefDataNorm != null)
                    dc.CategoryRefDataNorm = ent.CategoryRefDataNorm;
                // Type has no null check, unlike the codes and collections around it, so a null
                // Type is handed to the Transform overload as it is.
                dc.Type = Transform(ent.Type);
                dc.IsMain = ent.IsMain;
                // Child collections are converted through their own Transform overloads only when
                // present; a null collection leaves the contract property unassigned.
                if (ent.Items != null)
                    dc.Items = Transform(ent.Items);
                if (ent.ItemLabel != null)
                    dc.ItemLabel = ent.ItemLabel;
                if (ent.CategoryRefDataDescription != null)
                    dc.CategoryRefDataDescription = ent.CategoryRefDataDescription;
                dc.Id = ent.Id;
                // SimpleNodes, MultipleNodes and ComplexNodes follow the same rule as Items: each
                // is converted only when it is non-null.
                if (ent.SimpleNodes != null)
                    dc.SimpleNodes = Transform(ent.SimpleNodes);
                if (ent.MultipleNodes != null)
                    dc.MultipleNodes = Transform(ent.MultipleNodes);
                if (ent.ComplexNodes != null)
                    dc.ComplexNodes = Transform(ent.ComplexNodes);
                // IsMain and IsSelected are copied without a check, so their value always reaches
                // the contract.
                dc.IsSelected = ent.IsSelected;
                // The two parent-link ids are copied only when non-null, so a missing link leaves
                // the contract's default.
                if (ent.CategorizationItemItemsId != null)
                    dc.CategorizationItemItemsId = ent.CategorizationItemItemsId;
                if (ent.CategorizationItemsId != null)
                    dc.CategorizationItemsId = ent.CategorizationItemsId;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of instances of CategorizationItem to a CustomList of matching instances of CategorizationItemUpdateDataContract for the "UpdateAttributeGroup" entity attribute group.
        /// </summary>
        /// <param name="ents"></param>
        /// <returns></returns>
        public static CustomListDataContract<CategorizationItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategorizationItem> ents)
        {
            // Binds to the CategorizationItem overload above through the explicit type arguments.
            return TransformEntityListToDataContractList<CategorizationItemUpdateDataContract, CategorizationItem>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a CategorizationItemUpdateDataContract instance to its matching CategorizationItem instance
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static CategorizationItem Transform(CategorizationItemUpdateDataContract dc)
        {
            // Stays null when dc is null.
            CategorizationItem ent = null;

            if (dc != null)
            {
                ent = new CategorizationItem();
                ent.InternalUID = dc.InternalUID;
                // MarkOld runs only for a positive incoming Id. For example, Id 7 marks the
                // entity, while Id 0 does not; ent.Id itself is assigned later.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Identifier = dc.Identifier;
                // This mirrors the entity-to-contract method field for field, so adding a field
                // means updating both directions to keep round trips consistent.
                if (dc.CategoryTypeRefDataCode != null)
                    ent.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
                if (dc.CategoryRefDataCode != null)
                    ent.CategoryRefDataCode = dc.CategoryRefDataCode;
                if (dc.CategoryRefDataVersion != null)
                    ent.CategoryRefDataVersion = dc.CategoryRefDataVersion;
                if (dc.CategoryRefDataNorm != null)
                    ent.CategoryRefDataNorm = dc.CategoryRefDataNorm;
                // Type is again passed without a null check, matching the other direction.
                ent.Type = Transform(dc.Type);
                ent.IsMain = dc.IsMain;
                // Child collections go through the contract-list Transform overloads, and only
                // when present.
                if (dc.Items != null)
                    ent.Items = Transform(dc.Items);
                if (dc.ItemLabel != null)
                    ent.ItemLabel = dc.ItemLabel;
                if (dc.CategoryRefDataDescription != null)
                    ent.CategoryRefDataDescription = dc.CategoryRefDataDescription;
                ent.Id = dc.Id;
                if (dc.SimpleNodes != null)
                    ent.SimpleNodes = Transform(dc.SimpleNodes);
                if (dc.MultipleNodes != null)
                    ent.MultipleNodes = Transform(dc.MultipleNodes);
                if (dc.ComplexNodes != null)
                    ent.ComplexNodes = Transform(dc.ComplexNodes);
                // IsSelected and VersionNumber are copied unconditionally, like IsMain and Id
                // above.
                ent.IsSelected = dc.IsSelected;
                if (dc.CategorizationItemItemsId != null)
                    ent.CategorizationItemItemsId = dc.CategorizationItemItemsId;
                if (dc.CategorizationItemsId != null)
                    ent.CategorizationItemsId = dc.CategorizationItemsId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of CategorizationItemUpdateDataContract instances to an EntityList of matching CategorizationItem instances
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static EntityList<CategorizationItem> Transform(CustomListDataContract<CategorizationItemUpdateDataContract> dcs)
        {
            // Produces an EntityList of CategorizationItem, with each element passing through the
            // single-contract Transform above.
            return TransformDataContractListToEntityList<CategorizationItem, CategorizationItemUpdateDataContract>(dcs, Transform);
        }

        #endregion Transformation Methods for entity CategorizationItem.
        #region Transformation Methods for entity CategorizationItemSimpleView.

        /// <summary>
        /// Transforms a CategorizationItemSimpleViewDataContract instance to its matching CategorizationItemSimpleView instance for the attribute group entity.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static CategorizationItemSimpleView TransformToCategorizationItemSimpleViewAttributeGroup(CategorizationItemSimpleViewDataContract dc)
        {
            // Stays null when dc is null, so a null contract yields no view.
            CategorizationItemSimpleView ent = null;

            if (dc != null)
            {
                // Unlike the update conversions, this one calls no MarkOld and copies no audit
                // fields. Id is set directly, and its value changes nothing else.
                ent = new CategorizationItemSimpleView();
                ent.InternalUID = dc.InternalUID;
                ent.Id = dc.Id;
                // Identifier and IsMain are copied unconditionally, while the code fields and
                // ItemLabel are copied only when non-null.
                ent.Identifier = dc.Identifier;
                if (dc.CategoryTypeRefDataCode != null)
                    ent.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
                if (dc.CategoryRefDataCode != null)
                    ent.CategoryRefDataCode = dc.CategoryRefDataCode;
                if (dc.CategoryRefDataVersion != null)
                    ent.CategoryRefDataVersion = dc.CategoryRefDataVersion;
                if (dc.CategoryRefDataNorm != null)
                    ent.CategoryRefDataNorm = dc.CategoryRefDataNorm;
                // Type is converted without a null check, the same as in the update conversions.
                ent.Type = Transform(dc.Type);
                ent.IsMain = dc.IsMain;
                // The view carries no child collections or parent-link ids, only these scalar
                // fields.
                if (dc.ItemLabel != null)
                    ent.ItemLabel = dc.ItemLabel;
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of CategorizationItemSimpleViewDataContract instances to an CustomList of matching CategorizationItemSimpleView instances for the attribute group entity.
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static CustomList<CategorizationItemSimpleView> TransformToCategorizationItemSimpleViewAttributeGroup(CustomListDataContract<CategorizationItemSimpleViewDataContract> dcs)
        {
            // Unlike the update list conversions, this returns a CustomList through
            // TransformDataContractListToCustomList, applying the single-view method to each
            // element.
            return TransformDataContractListToCustomList<CategorizationItemSimpleView, CategorizationItemSimpleViewDataContract>(dcs, TransformToCategorizationItemSimpleViewAttributeGroup);
        }

        #endregion Transformation Methods for entity CategorizationItemSimpleView.
    }

    #endregion T4 Auto-Generated
}
