/*
 * Converts categorization, categorization catalog and categorization item data contracts into
 * their create and update counterparts, field by field, one entity or one list at a time. Each
 * list overload fills its items by calling the single-entity overload for the same element type,
 * so a field added to a single-entity mapping reaches the list form too. Each update mapping
 * copies the same fields as its create mapping plus VersionNumber. All overloads share one of two
 * names and are chosen by argument type at compile time, so a bare null literal needs a cast to
 * pick one.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// <para>Transforms categories data contracts into create and update data contracts.</para>
    /// </summary>
    public static class CategoriesServiceContractsAdapter
    {

        #region Categorization

        /// <summary>
        /// <para>Transforms from ent to create data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationCreateDataContract TransformToCreateAttributeGroup(CategorizationDataContract ent)
        {
            // Stays null when the input is null, so callers must check the result before using it.
            CategorizationCreateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationCreateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                // VersionNumber is left out here; only the update mapping for a categorization
                // copies it.
                result.MetaModelUniqueName = ent.MetaModelUniqueName;
                result.CatalogVersion = ent.CatalogVersion;
                result.Items = ent.Items;
                result.Id = ent.Id;
                result.SimpleNodes = ent.SimpleNodes;
                result.MultipleNodes = ent.MultipleNodes;
                result.ComplexNodes = ent.ComplexNodes;
                result.IsSelected = ent.IsSelected;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to create item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategorizationDataContract> ents)
        {
            // Null and empty input both give null rather than an empty list: zero elements returns
            // null, while three elements with HasMoreEntities true returns a list of three
            // converted items with HasMoreEntities true.
            CustomListDataContract<CategorizationCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationCreateDataContract>();

                result.Items = new CustomList<CategorizationCreateDataContract>();
                // HasMoreEntities is carried over unchanged, so the result reports the same value
                // as the source list.
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationDataContract ent in ents)
                {
                    // A null element produces a null entry, because the single-entity overload
                    // returns null for it; elements are not skipped.
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return result;
        }

        /// <summary>
        /// <para>Transforms from ent to update data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationUpdateDataContract TransformToUpdateAttributeGroup(CategorizationDataContract ent)
        {
            // Same null rule as the create mapping: a null input returns null.
            CategorizationUpdateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationUpdateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                result.MetaModelUniqueName = ent.MetaModelUniqueName;
                result.CatalogVersion = ent.CatalogVersion;
                result.Items = ent.Items;
                result.Id = ent.Id;
                result.SimpleNodes = ent.SimpleNodes;
                result.MultipleNodes = ent.MultipleNodes;
                result.ComplexNodes = ent.ComplexNodes;
                result.IsSelected = ent.IsSelected;
                // VersionNumber is the one field this mapping adds over the create mapping for a
                // categorization.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to update item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategorizationDataContract> ents)
        {
            // Follows the same list rule as the create overload: null or empty input gives null,
            // otherwise one converted entry per element with HasMoreEntities kept.
            CustomListDataContract<CategorizationUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationUpdateDataContract>();

                result.Items = new CustomList<CategorizationUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationDataContract ent in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return result;
        }

        #endregion

        #region CategorizationCatalog

        /// <summary>
        /// <para>Transforms from ent to create data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationCatalogCreateDataContract TransformToCreateAttributeGroup(CategorizationCatalogDataContract ent)
        {
            // Besides InternalUID, a catalog mapping copies only MetaModelUniqueName,
            // CatalogVersion, Active and Id; a null input returns null.
            CategorizationCatalogCreateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationCatalogCreateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                // MetaModelUniqueName and Id are required data members on the catalog create
                // contract, while CatalogVersion and Active are optional nullable values that may
                // pass through as null.
                result.MetaModelUniqueName = ent.MetaModelUniqueName;
                result.CatalogVersion = ent.CatalogVersion;
                result.Active = ent.Active;
                result.Id = ent.Id;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to create item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationCatalogCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategorizationCatalogDataContract> ents)
        {
            // A null or empty catalog list returns null; otherwise each catalog is mapped in
            // enumeration order and HasMoreEntities is kept.
            CustomListDataContract<CategorizationCatalogCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationCatalogCreateDataContract>();

                result.Items = new CustomList<CategorizationCatalogCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationCatalogDataContract ent in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return result;
        }

        /// <summary>
        /// <para>Transforms from ent to update data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationCatalogUpdateDataContract TransformToUpdateAttributeGroup(CategorizationCatalogDataContract ent)
        {
            // Copies the same four catalog fields as the create mapping and adds VersionNumber; a
            // null input returns null.
            CategorizationCatalogUpdateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationCatalogUpdateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                result.MetaModelUniqueName = ent.MetaModelUniqueName;
                result.CatalogVersion = ent.CatalogVersion;
                result.Active = ent.Active;
                result.Id = ent.Id;
                // VersionNumber is a required int member on the catalog update contract, so it is
                // always written out, and a value of 0 is sent as 0 rather than left absent.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to update item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationCatalogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategorizationCatalogDataContract> ents)
        {
            // A null or empty list gives null; otherwise each catalog goes through the
            // single-entity update mapping above and HasMoreEntities is kept.
            CustomListDataContract<CategorizationCatalogUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationCatalogUpdateDataContract>();

                result.Items = new CustomList<CategorizationCatalogUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationCatalogDataContract ent in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return result;
        }

        #endregion

        #region CategorizationItem

        /// <summary>
        /// <para>Transforms from ent to create data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationItemCreateDataContract TransformToCreateAttributeGroup(CategorizationItemDataContract ent)
        {
            // Copies the reference-data code, version, norm and description, the category type
            // code, Type, IsMain, ItemLabel, the node collections and both link ids; a null input
            // returns null.
            CategorizationItemCreateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationItemCreateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                result.Identifier = ent.Identifier;
                result.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
                result.CategoryRefDataCode = ent.CategoryRefDataCode;
                result.CategoryRefDataVersion = ent.CategoryRefDataVersion;
                result.CategoryRefDataNorm = ent.CategoryRefDataNorm;
                result.Type = ent.Type;
                result.IsMain = ent.IsMain;
                result.Items = ent.Items;
                result.ItemLabel = ent.ItemLabel;
                result.CategoryRefDataDescription = ent.CategoryRefDataDescription;
                result.Id = ent.Id;
                result.SimpleNodes = ent.SimpleNodes;
                result.MultipleNodes = ent.MultipleNodes;
                result.ComplexNodes = ent.ComplexNodes;
                result.IsSelected = ent.IsSelected;
                // CategorizationItemItemsId and CategorizationItemsId are two separate values and
                // both are copied as they stand.
                result.CategorizationItemItemsId = ent.CategorizationItemItemsId;
                result.CategorizationItemsId = ent.CategorizationItemsId;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to create item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategorizationItemDataContract> ents)
        {
            // Null or empty input gives null; otherwise each item is converted by the single-item
            // create mapping and HasMoreEntities is kept.
            CustomListDataContract<CategorizationItemCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationItemCreateDataContract>();

                result.Items = new CustomList<CategorizationItemCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationItemDataContract ent in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return result;
        }

        /// <summary>
        /// <para>Transforms from ent to update data contract.</para>
        /// </summary>
        /// <param name="ent">
        /// <para>The ent.</para>
        /// </param>
        public static CategorizationItemUpdateDataContract TransformToUpdateAttributeGroup(CategorizationItemDataContract ent)
        {
            // Same field set as the item create mapping plus VersionNumber; a null input returns
            // null.
            CategorizationItemUpdateDataContract result = null;
            if (ent != null)
            {
                result = new CategorizationItemUpdateDataContract();

                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }
                result.Identifier = ent.Identifier;
                result.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
                result.CategoryRefDataCode = ent.CategoryRefDataCode;
                result.CategoryRefDataVersion = ent.CategoryRefDataVersion;
                result.CategoryRefDataNorm = ent.CategoryRefDataNorm;
                result.Type = ent.Type;
                result.IsMain = ent.IsMain;
                result.Items = ent.Items;
                result.ItemLabel = ent.ItemLabel;
                result.CategoryRefDataDescription = ent.CategoryRefDataDescription;
                result.Id = ent.Id;
                result.SimpleNodes = ent.SimpleNodes;
                result.MultipleNodes = ent.MultipleNodes;
                result.ComplexNodes = ent.ComplexNodes;
                result.IsSelected = ent.IsSelected;
                result.CategorizationItemItemsId = ent.CategorizationItemItemsId;
                result.CategorizationItemsId = ent.CategorizationItemsId;
                // VersionNumber is the one field this mapping adds over the create mapping for an
                // item.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// <para>Transforms the specified ent to update item.</para>
        /// </summary>
        /// <param name="ents">
        /// <para>The ents.</para>
        /// </param>
        public static CustomListDataContract<CategorizationItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategorizationItemDataContract> ents)
        {
            // Null or empty input gives null; otherwise each item is converted by the single-item
            // update mapping and HasMoreEntities is kept.
            CustomListDataContract<CategorizationItemUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<CategorizationItemUpdateDataContract>();

                result.Items = new CustomList<CategorizationItemUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (CategorizationItemDataContract ent in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return result;
        }

        #endregion
    }
}
