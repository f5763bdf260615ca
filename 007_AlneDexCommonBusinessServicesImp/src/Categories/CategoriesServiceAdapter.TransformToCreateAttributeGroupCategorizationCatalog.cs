/*
 * Converts categorization catalogs, categorization items and categorizations between domain
 * entities and their create data contracts, in both directions, and descends into child item and
 * node collections. Each single-object method returns null for null input. Otherwise it builds a
 * new object and copies fields, skipping empty nullable fields so the target keeps the value it
 * starts with. The list overloads pass each element to the matching single-object method through
 * ServiceAdapterBase helpers. Entity-to-contract methods also copy audit fields through
 * SOAAdapter, while contract-to-entity methods call MarkOld on the entity when its Id is positive.
 */
using AlneDex.CommonBusiness.Entities.Categories;
using AlneDex.CommonBusiness.Entities.Categories.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories.MetaModel;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.I18N;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
	/// <summary>
	/// Classe que adapta os diferentes tipos de entidades para os respectivos DataContracts, e vice-versa.
	/// </summary>
	public partial class CategoriesServiceAdapter : ServiceAdapterBase
	{
        #region CategorizationCatalog

        /// <summary>
        /// Builds a create contract from a catalog entity; a null entity yields null and no
        /// contract is allocated.
        /// </summary>
        public static CategorizationCatalogCreateDataContract TransformToCreateAttributeGroup(CategorizationCatalog ent)
        {
            CategorizationCatalogCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CategorizationCatalogCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                
                // Copies audit fields from the entity onto the contract. The reverse Transform has
                // no matching step, so audit values are not carried back into an entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.MetaModelUniqueName = ent.MetaModelUniqueName;
                
                // CatalogVersion is copied only when it has a value; for a null version the
                // contract keeps the value it starts with.
                if (ent.CatalogVersion.HasValue)
                    dc.CatalogVersion = ent.CatalogVersion;
                
                if(ent.Active.HasValue)
                    dc.Active = ent.Active;
                
                dc.Id = ent.Id;

                
            }

            return dc;
        }

        /// <summary>
        /// Maps an entity list by calling the single-entity overload above on each element.
        /// </summary>
        public static CustomListDataContract<CategorizationCatalogCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategorizationCatalog> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<CategorizationCatalogCreateDataContract, CategorizationCatalog>(ents, ent => CategoriesServiceAdapter.TransformToCreateAttributeGroup(ent));
        }

        /// <summary>
        /// Rebuilds a catalog entity from a create contract; null input gives null.
        /// </summary>
        public static CategorizationCatalog Transform(CategorizationCatalogCreateDataContract dc)
        {
            CategorizationCatalog ent = null;

            if (dc != null)
            {
                ent = new CategorizationCatalog();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld before the remaining fields are set. For example, Id
                // 12 calls MarkOld, while Id 0 or a negative Id leaves it uncalled.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.MetaModelUniqueName = dc.MetaModelUniqueName;
                
                if (dc.CatalogVersion.HasValue)
                    ent.CatalogVersion = dc.CatalogVersion;
                
                // Active is copied only when non-null, mirroring the HasValue check on the
                // entity-to-contract side.
                if (dc.Active != null)
                    ent.Active = dc.Active;
                
                ent.Id = dc.Id;
                
            }

            return ent;
        }

        public static EntityList<CategorizationCatalog> Transform(CustomListDataContract<CategorizationCatalogCreateDataContract> dcs)
        {
            // Maps a contract list by calling the single-contract Transform on each element.
            return ServiceAdapterBase.TransformDataContractListToEntityList<CategorizationCatalog, CategorizationCatalogCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region CategorizationItem

        /// <summary>
        /// Builds an item create contract and recursively converts its child items and its node
        /// collections.
        /// </summary>
        public static CategorizationItemCreateDataContract TransformToCreateAttributeGroup(CategorizationItem ent)
        {
            CategorizationItemCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CategorizationItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.Identifier = ent.Identifier;
                
                // Each reference data field is copied only when non-null, so an absent code,
                // version, norm or description leaves the contract's initial value in place.
                if (ent.CategoryTypeRefDataCode != null)
                    dc.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
                
                if (ent.CategoryRefDataCode != null)
                    dc.CategoryRefDataCode = ent.CategoryRefDataCode;
                
                if (ent.CategoryRefDataVersion != null)
                    dc.CategoryRefDataVersion = ent.CategoryRefDataVersion;
                
                if (ent.CategoryRefDataNorm != null)
                    dc.CategoryRefDataNorm = ent.CategoryRefDataNorm;
                

                // Type is converted without a null check, so the Transform overload for its type
                // is called even when the entity has no Type.
                dc.Type = Transform(ent.Type);


                // IsMain is a plain copy with no null check.
                dc.IsMain = ent.IsMain;

                // Child Items go through the Transform overload for their collection type, which
                // converts a nested item tree level by level. A null collection is skipped instead
                // of being passed on.
                if(ent.Items != null)
                    dc.Items = Transform(ent.Items);
                if (ent.ItemLabel != null)
                    dc.ItemLabel = ent.ItemLabel;
                
                if (ent.CategoryRefDataDescription != null)
                    dc.CategoryRefDataDescription = ent.CategoryRefDataDescription;
                
                dc.Id = ent.Id;
                // The three node collections are each converted only when present; a missing one
                // stays at the contract's initial value.
                if (ent.SimpleNodes != null )
                    dc.SimpleNodes = Transform(ent.SimpleNodes);
                if (ent.MultipleNodes != null )
                    dc.MultipleNodes = Transform(ent.MultipleNodes);
                if (ent.ComplexNodes != null )
                    dc.ComplexNodes = Transform(ent.ComplexNodes);
                
                dc.IsSelected = ent.IsSelected;
                // The two parent-link ids are copied only when non-null.
                if (ent.CategorizationItemItemsId != null)
                    dc.CategorizationItemItemsId = ent.CategorizationItemItemsId;
                if (ent.CategorizationItemsId != null)
                    dc.CategorizationItemsId = ent.CategorizationItemsId;
            }

            return dc;
        }

        /// <summary>
        /// Maps a list of item entities through the single-item overload.
        /// </summary>
        public static CustomListDataContract<CategorizationItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategorizationItem> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<CategorizationItemCreateDataContract, CategorizationItem>(ents, ent => CategoriesServiceAdapter.TransformToCreateAttributeGroup(ent));
        }

        /// <summary>
        /// Rebuilds an item entity from its create contract, mirroring the entity-to-contract
        /// method field for field apart from audit data.
        /// </summary>
        public static CategorizationItem Transform(CategorizationItemCreateDataContract dc)
        {
            CategorizationItem ent = null;

            if (dc != null)
            {
                ent = new CategorizationItem();
                ent.InternalUID = dc.InternalUID;
                // As for catalogs, a positive Id triggers MarkOld and a zero or negative Id does
                // not.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.Identifier = dc.Identifier;
                
                if (dc.CategoryTypeRefDataCode != null)
                    ent.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
                
                if (dc.CategoryRefDataCode != null)
                    ent.CategoryRefDataCode = dc.CategoryRefDataCode;
                
                if (dc.CategoryRefDataVersion != null)
                    ent.CategoryRefDataVersion = dc.CategoryRefDataVersion;
                
                if (dc.CategoryRefDataNorm != null)
                    ent.CategoryRefDataNorm = dc.CategoryRefDataNorm;
                

                // Type is converted unconditionally here as well.
                ent.Type = Transform(dc.Type);


                ent.IsMain = dc.IsMain;

                // Nested items are converted recursively only when the contract carries them.
                if(dc.Items != null)
                    ent.Items = Transform(dc.Items);
                if (dc.ItemLabel != null)
                    ent.ItemLabel = dc.ItemLabel;
                
                if (dc.CategoryRefDataDescription != null)
                    ent.CategoryRefDataDescription = dc.CategoryRefDataDescription;
                
                // The Id is assigned after the MarkOld decision, which reads it from the contract
                // and not from the entity.
                ent.Id = dc.Id;
                // Node collections are converted only when present on the contract.
                if (dc.SimpleNodes != null )
                    ent.SimpleNodes = Transform(dc.SimpleNodes);
                if (dc.MultipleNodes != null )
                    ent.MultipleNodes = Transform(dc.MultipleNodes);
                if (dc.ComplexNodes != null )
                    ent.ComplexNodes = Transform(dc.ComplexNodes);
                
                ent.IsSelected = dc.IsSelected;
                // The parent-link ids are copied only when non-null.
                if (dc.CategorizationItemItemsId != null)
                    ent.CategorizationItemItemsId = dc.CategorizationItemItemsId;
                if (dc.CategorizationItemsId != null)
                    ent.CategorizationItemsId = dc.CategorizationItemsId;
                
            }

            return ent;
        }

        public static EntityList<CategorizationItem> Transform(CustomListDataContract<CategorizationItemCreateDataContract> dcs)
        {
            // Maps a list of item contracts through the single-item Transform.
            return ServiceAdapterBase.TransformDataContractListToEntityList<CategorizationItem, CategorizationItemCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region Categorization

        /// <summary>
        /// Same pattern as the catalog, with child Items, the three node collections and IsSelected
        /// added, but no Active flag.
        /// </summary>
        public static CategorizationCreateDataContract TransformToCreateAttributeGroup(Categorization ent)
        {
            CategorizationCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CategorizationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.MetaModelUniqueName = ent.MetaModelUniqueName;
                
                if (ent.CatalogVersion.HasValue)
                    dc.CatalogVersion = ent.CatalogVersion;

                // Top-level Items are converted through the same collection overload the item
                // methods use, so the whole item tree below a categorization is converted with it.
                if(ent.Items != null)
                    dc.Items = Transform(ent.Items);
                dc.Id = ent.Id;
                if (ent.SimpleNodes != null )
                    dc.SimpleNodes = Transform(ent.SimpleNodes);
                if (ent.MultipleNodes != null )
                    dc.MultipleNodes = Transform(ent.MultipleNodes);
                if (ent.ComplexNodes != null )
                    dc.ComplexNodes = Transform(ent.ComplexNodes);
                
                // IsSelected is copied directly with no null check.
                dc.IsSelected = ent.IsSelected;

                
            }

            return dc;
        }

        public static CustomListDataContract<CategorizationCreateDataContract> TransformToCreateAttributeGroup(CustomList<Categorization> ents)
        {
            // Maps a list of categorization entities through the single-entity overload.
            return ServiceAdapterBase.TransformEntityListToDataContractList<CategorizationCreateDataContract, Categorization>(ents, ent => CategoriesServiceAdapter.TransformToCreateAttributeGroup(ent));
        }

        /// <summary>
        /// Rebuilds a categorization entity from its create contract; null input gives null.
        /// </summary>
        public static Categorization Transform(CategorizationCreateDataContract dc)
        {
            Categorization ent = null;

            if (dc != null)
            {
                ent = new Categorization();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld, as in the catalog and item methods.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.MetaModelUniqueName = dc.MetaModelUniqueName;
                
                if (dc.CatalogVersion.HasValue)
                    ent.CatalogVersion = dc.CatalogVersion;

                // Items and the node collections below are converted only when present on the
                // contract.
                if(dc.Items != null)
                    ent.Items = Transform(dc.Items);
                ent.Id = dc.Id;
                if (dc.SimpleNodes != null )
                    ent.SimpleNodes = Transform(dc.SimpleNodes);
                if (dc.MultipleNodes != null )
                    ent.MultipleNodes = Transform(dc.MultipleNodes);
                if (dc.ComplexNodes != null )
                    ent.ComplexNodes = Transform(dc.ComplexNodes);
                
                ent.IsSelected = dc.IsSelected;
                
            }

            return ent;
        }

        public static EntityList<Categorization> Transform(CustomListDataContract<CategorizationCreateDataContract> dcs)
        {
            // Maps a list of categorization contracts by calling the single-contract Transform on
            // each element.
            return ServiceAdapterBase.TransformDataContractListToEntityList<Categorization, CategorizationCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
	}
}
