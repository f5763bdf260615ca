/*
 * Converts categorization entities (Categorization, CategorizationCatalog, CategorizationItem) to
 * service data contracts and back, one static Transform overload per type, direction and
 * single-versus-list shape. Each single-object overload returns null for null input. Otherwise it
 * copies scalar members and converts child collections by calling the list overloads, which hand
 * each element back to the single-object overloads through the base class list helpers. Nested
 * structures are therefore converted recursively, and C# overload resolution on the argument's
 * static type picks the right conversion at each level.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Entities.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
	/// <summary>
	/// Service adapter to transform from contract to entity and vice versa
	/// </summary>
    public partial class CategoriesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the entity to data contract.
        /// </summary>
        /// <param name="ent">entity</param>
        /// <returns>data contract</returns>
		public static CategorizationDataContract Transform(Categorization ent)
        {
			// Stays null when ent is null, so callers and the list helpers get null back instead
			// of an exception.
			CategorizationDataContract dc = null;

			if (ent != null)
			{
				// InternalUID is set in the initializer so the contract keeps the entity's
				// internal identity from the start.
				dc = new CategorizationDataContract {InternalUID = ent.InternalUID };
				// Audit fields are copied by the shared SOA helper, not member by member here.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
		dc.MetaModelUniqueName = ent.MetaModelUniqueName;
		// A CatalogVersion without a value is skipped, so the contract keeps whatever value its
		// construction gave it.
		if(ent.CatalogVersion.HasValue)
		{
				dc.CatalogVersion = ent.CatalogVersion;
    	}
		// A null child collection is skipped rather than converted, so the contract's own value
		// for Items is kept.
		if(ent.Items != null)
		{
					// Resolves to a list overload of Transform, which converts each element
					// through the matching single-object overload.
					dc.Items = Transform(ent.Items);
				}
		dc.Id = ent.Id;
		// The three node collections follow the same rule: convert when present, skip when null.
		if(ent.SimpleNodes != null)
		{
					dc.SimpleNodes = Transform(ent.SimpleNodes);
				}
		if(ent.MultipleNodes != null)
		{
					dc.MultipleNodes = Transform(ent.MultipleNodes);
				}
		if(ent.ComplexNodes != null)
		{
					dc.ComplexNodes = Transform(ent.ComplexNodes);
				}
		dc.IsSelected = ent.IsSelected;
    
			}
			return dc;
        }

		/// <summary>
		/// Transforms the entity list to data contract list.
		/// </summary>
		/// <param name="ents">entity list</param>
		/// <returns>data contract list</returns>
		public static CustomListDataContract<CategorizationDataContract> Transform(CustomList<Categorization> ents)
		{
			// Passes the single-entity Transform as a method group; the compiler binds it to the
			// overload whose parameter matches the helper's delegate type.
			return TransformEntityListToDataContractList<CategorizationDataContract, Categorization>(ents, Transform);
		}

        /// <summary>
        /// Transforms the data contract to entity.
        /// </summary>
        /// <param name="dc">data contract</param>
        /// <returns>entity</returns>
		public static Categorization Transform(CategorizationDataContract dc)
        {
			Categorization ent = null;

			if (dc != null)
			{
				// Builds a new entity each time; only InternalUID is taken from the contract at
				// construction.
				ent = new Categorization { InternalUID = dc.InternalUID };
				// A positive Id, for example 42, marks the entity as old, meaning it already
				// exists; an Id of 0 or below leaves the entity in its newly constructed state.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
		ent.MetaModelUniqueName = dc.MetaModelUniqueName;
		if (dc.CatalogVersion.HasValue)
		{
				ent.CatalogVersion = dc.CatalogVersion;
    	}
		if (dc.Items != null)
		{
					ent.Items = Transform(dc.Items);
				}
		// Id is copied even when it is 0; only the MarkOld decision above depends on its sign.
		ent.Id = dc.Id;
		if (dc.SimpleNodes != null)
		{
					ent.SimpleNodes = Transform(dc.SimpleNodes);
				}
		if (dc.MultipleNodes != null)
		{
					ent.MultipleNodes = Transform(dc.MultipleNodes);
				}
		if (dc.ComplexNodes != null)
		{
					ent.ComplexNodes = Transform(dc.ComplexNodes);
				}
		ent.IsSelected = dc.IsSelected;
    // VersionNumber is copied onto the entity in this direction; the entity-to-contract overloads
    // do not copy it member by member.
    ent.VersionNumber = dc.VersionNumber;
    
			}
			return ent;
        }

		/// <summary>
		/// Transforms the data contract list to entity list.
		/// </summary>
		/// <param name="dcs">data contract list</param>
		/// <returns>entity list</returns>
		public static EntityList<Categorization> Transform(CustomListDataContract<CategorizationDataContract> dcs)
		{
			// Converts the contract list into an EntityList by applying the single-contract
			// Transform to each element through the base helper.
			return TransformDataContractListToEntityList<Categorization, CategorizationDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the entity to data contract.
		/// </summary>
		/// <param name="ent">entity</param>
		/// <returns>data contract</returns>
		public static CategorizationCatalogDataContract Transform(CategorizationCatalog ent)
		{
			CategorizationCatalogDataContract dc = null;

			if (ent != null)
			{
				// Same shape as the Categorization conversion, with Active added and no child
				// collections.
				dc = new CategorizationCatalogDataContract {InternalUID = ent.InternalUID };
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
		dc.MetaModelUniqueName = ent.MetaModelUniqueName;
		if(ent.CatalogVersion.HasValue)
		{
				dc.CatalogVersion = ent.CatalogVersion;
    	}
		// Active is nullable, so a missing value leaves the contract's default in place.
		if(ent.Active.HasValue)
		{
				dc.Active = ent.Active;
    	}
		dc.Id = ent.Id;
    
			}
			return dc;
		}

		/// <summary>
		/// Transforms the entity list to data contract list.
		/// </summary>
		/// <param name="ents">entity list</param>
		/// <returns>data contract list</returns>
		public static CustomListDataContract<CategorizationCatalogDataContract> Transform(CustomList<CategorizationCatalog> ents)
		{
			return TransformEntityListToDataContractList<CategorizationCatalogDataContract, CategorizationCatalog>(ents, Transform);
		}

		/// <summary>
		/// Transforms the data contract to entity.
		/// </summary>
		/// <param name="dc">data contract</param>
		/// <returns>entity</returns>
		public static CategorizationCatalog Transform(CategorizationCatalogDataContract dc)
		{
			CategorizationCatalog ent = null;

			if (dc != null)
			{
				ent = new CategorizationCatalog { InternalUID = dc.InternalUID };
				// The same positive-Id rule as for Categorization decides whether the catalog
				// entity is marked old.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
		ent.MetaModelUniqueName = dc.MetaModelUniqueName;
		if (dc.CatalogVersion.HasValue)
		{
				ent.CatalogVersion = dc.CatalogVersion;
    	}
		if (dc.Active.HasValue)
		{
				ent.Active = dc.Active;
    	}
		ent.Id = dc.Id;
    // VersionNumber is carried onto the entity here as well.
    ent.VersionNumber = dc.VersionNumber;
    
			}
			return ent;
		}

		/// <summary>
		/// Transforms the data contract list to entity list.
		/// </summary>
		/// <param name="dcs">data contract list</param>
		/// <returns>entity list</returns>
		public static EntityList<CategorizationCatalog> Transform(CustomListDataContract<CategorizationCatalogDataContract> dcs)
		{
			// The element conversion is again resolved by overload from the delegate type.
			return TransformDataContractListToEntityList<CategorizationCatalog, CategorizationCatalogDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the entity to data contract.
		/// </summary>
		/// <param name="ent">entity</param>
		/// <returns>data contract</returns>
		public static CategorizationItemDataContract Transform(CategorizationItem ent)
		{
			CategorizationItemDataContract dc = null;

			if (ent != null)
			{
				dc = new CategorizationItemDataContract {InternalUID = ent.InternalUID };
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
		dc.Identifier = ent.Identifier;
		// Reference-data strings are copied only when non-null; an empty string is non-null and so
		// is copied.
		if(ent.CategoryTypeRefDataCode!=null)
			{
					dc.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
				}
		if(ent.CategoryRefDataCode!=null)
			{
					dc.CategoryRefDataCode = ent.CategoryRefDataCode;
				}
		if(ent.CategoryRefDataVersion!=null)
			{
					dc.CategoryRefDataVersion = ent.CategoryRefDataVersion;
				}
		if(ent.CategoryRefDataNorm!=null)
			{
					dc.CategoryRefDataNorm = ent.CategoryRefDataNorm;
				}
				// Unlike the collection members, Type is passed to Transform without a null check,
				// so whatever that overload returns for null is stored.
				dc.Type = Transform(ent.Type);
		dc.IsMain = ent.IsMain;
		if(ent.Items != null)
		{
					// Items here converts a nested collection, so a deep item tree is converted
					// recursively through these overloads.
					dc.Items = Transform(ent.Items);
				}
		if(ent.ItemLabel!=null)
			{
					dc.ItemLabel = ent.ItemLabel;
				}
		if(ent.CategoryRefDataDescription!=null)
			{
					dc.CategoryRefDataDescription = ent.CategoryRefDataDescription;
				}
		dc.Id = ent.Id;
		if(ent.SimpleNodes != null)
		{
					dc.SimpleNodes = Transform(ent.SimpleNodes);
				}
		if(ent.MultipleNodes != null)
		{
					dc.MultipleNodes = Transform(ent.MultipleNodes);
				}
		if(ent.ComplexNodes != null)
		{
					dc.ComplexNodes = Transform(ent.ComplexNodes);
				}
		dc.IsSelected = ent.IsSelected;
		// The two parent-link ids are nullable and are copied only when they hold a value.
		if(ent.CategorizationItemItemsId.HasValue)
		{
			dc.CategorizationItemItemsId = ent.CategorizationItemItemsId;
		}
		if(ent.CategorizationItemsId.HasValue)
		{
			dc.CategorizationItemsId = ent.CategorizationItemsId;
		}
    
			}
			return dc;
		}

		/// <summary>
		/// Transforms the entity list to data contract list.
		/// </summary>
		/// <param name="ents">entity list</param>
		/// <returns>data contract list</returns>
		public static CustomListDataContract<CategorizationItemDataContract> Transform(CustomList<CategorizationItem> ents)
		{
			// Each element is converted by the single CategorizationItem overload, which may in
			// turn convert nested Items.
			return TransformEntityListToDataContractList<CategorizationItemDataContract, CategorizationItem>(ents, Transform);
		}

		/// <summary>
		/// Transforms the data contract to entity.
		/// </summary>
		/// <param name="dc">data contract</param>
		/// <returns>entity</returns>
		public static CategorizationItem Transform(CategorizationItemDataContract dc)
		{
			CategorizationItem ent = null;

			if (dc != null)
			{
				ent = new CategorizationItem { InternalUID = dc.InternalUID };
				// The positive-Id rule again decides MarkOld; for example, an Id of 0 produces an
				// entity that is not marked old.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
		ent.Identifier = dc.Identifier;
		if (dc.CategoryTypeRefDataCode!=null)
			{
					ent.CategoryTypeRefDataCode = dc.CategoryTypeRefDataCode;
				}
		if (dc.CategoryRefDataCode!=null)
			{
					ent.CategoryRefDataCode = dc.CategoryRefDataCode;
				}
		if (dc.CategoryRefDataVersion!=null)
			{
					ent.CategoryRefDataVersion = dc.CategoryRefDataVersion;
				}
		if (dc.CategoryRefDataNorm!=null)
			{
					ent.CategoryRefDataNorm = dc.CategoryRefDataNorm;
				}
				// Type is converted without a null guard, mirroring the entity-to-contract
				// direction.
				ent.Type = Transform(dc.Type);
		ent.IsMain = dc.IsMain;
		if (dc.Items != null)
		{
					// Nested Items are converted back into entities through the contract-list
					// overload.
					ent.Items = Transform(dc.Items);
				}
		if (dc.ItemLabel!=null)
			{
					ent.ItemLabel = dc.ItemLabel;
				}
		if (dc.CategoryRefDataDescription!=null)
			{
					ent.CategoryRefDataDescription = dc.CategoryRefDataDescription;
				}
		ent.Id = dc.Id;
		if (dc.SimpleNodes != null)
		{
					ent.SimpleNodes = Transform(dc.SimpleNodes);
				}
		if (dc.MultipleNodes != null)
		{
					ent.MultipleNodes = Transform(dc.MultipleNodes);
				}
		if (dc.ComplexNodes != null)
		{
					ent.ComplexNodes = Transform(dc.ComplexNodes);
				}
		ent.IsSelected = dc.IsSelected;
		// The parent-link ids are copied onto the entity only when the contract holds values, so a
		// null leaves the entity's own value in place.
		if (dc.CategorizationItemItemsId.HasValue)
		{
			ent.CategorizationItemItemsId = dc.CategorizationItemItemsId;
		}
		if (dc.CategorizationItemsId.HasValue)
		{
			ent.CategorizationItemsId = dc.CategorizationItemsId;
		}
    // VersionNumber is copied last, after all members and children are set.
    ent.VersionNumber = dc.VersionNumber;
    
			}
			return ent;
		}

		/// <summary>
		/// Transforms the data contract list to entity list.
		/// </summary>
		/// <param name="dcs">data contract list</param>
		/// <returns>entity list</returns>
		public static EntityList<CategorizationItem> Transform(CustomListDataContract<CategorizationItemDataContract> dcs)
		{
			// Returns an EntityList built by converting each contract element with the
			// single-contract overload.
			return TransformDataContractListToEntityList<CategorizationItem, CategorizationItemDataContract>(dcs, Transform);
		}

	}
}
