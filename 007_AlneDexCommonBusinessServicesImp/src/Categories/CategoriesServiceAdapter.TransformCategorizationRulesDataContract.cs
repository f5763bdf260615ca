/*
 * Converts between service-contract values and entity-side values for categorization rules,
 * categorization item types and the ICategorization hierarchy, in both directions. Enum pairs are
 * matched by their underlying numeric value, and values outside the listed cases raise
 * NotSupportedException. Nullable overloads pass null through, and list overloads apply the
 * single-value mapping to each element. The interface overloads pick a concrete overload from the
 * argument's runtime type, and their list forms hand the per-element work to shared list helpers.
 * Every member is a static overload named Transform, so the static type of the argument decides
 * which one runs.
 */
#region Auto generated mapping functions for the entity side Enum 'CategorizationRulesEnum'
namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
    using System;
    using AlneDex.CommonBusiness.Entities.Categories;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    public partial class CategoriesServiceAdapter
    {
		/// <summary>
		/// Maps a contract value to the entity enum by its underlying number, so
		/// (CategorizationRulesDataContract)2 yields (CategorizationRulesEnum)2. Only 0 through 3
		/// are accepted. Any other value, which C# allows through a cast, throws
		/// NotSupportedException instead of passing through.
		/// </summary>
		public static CategorizationRulesEnum Transform(CategorizationRulesDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case (CategorizationRulesDataContract)0:
                    return (CategorizationRulesEnum)0;
                case (CategorizationRulesDataContract)1:
                    return (CategorizationRulesEnum)1;
                case (CategorizationRulesDataContract)2:
                    return (CategorizationRulesEnum)2;
                case (CategorizationRulesDataContract)3:
                    return (CategorizationRulesEnum)3;
                default:
                    throw new NotSupportedException();
            }
        }
        
        /// <summary>
        /// A null input returns null. A non-null value goes through its own copy of the same 0 to 3
        /// switch, so a change to the accepted values must be made here and in the non-nullable
        /// overload alike.
        /// </summary>
        public static CategorizationRulesEnum? Transform(CategorizationRulesDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case (CategorizationRulesDataContract)0:
                        return (CategorizationRulesEnum)0;
                    case (CategorizationRulesDataContract)1:
                        return (CategorizationRulesEnum)1;
                    case (CategorizationRulesDataContract)2:
                        return (CategorizationRulesEnum)2;
                    case (CategorizationRulesDataContract)3:
                        return (CategorizationRulesEnum)3;
                    default:
                        throw new NotSupportedException();
                }
            }
            
            return null;
        }
        
        public static CustomList<CategorizationRulesEnum> Transform(CustomListDataContract<CategorizationRulesDataContract> enumDcListValue)
        {
            CustomList<CategorizationRulesEnum> dcList = null;
            
            // Both a null list and an empty one give null rather than an empty list, so callers
            // must handle null in either case.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                dcList = new CustomList<CategorizationRulesEnum>();
                // The paging flag is carried over so a caller can still tell that further entries
                // exist beyond this page.
                dcList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // The element is a non-nullable contract value, so the non-nullable overload
                    // is chosen. One out-of-range element throws, and the partly filled list is
                    // dropped.
                    dcList.Add(Transform(enumValue));
                }
            }
            
            return dcList;
        }
        
        /// <summary>
        /// Reverses the contract-to-entity mapping with the same numbers and the same rejection of
        /// anything outside 0 to 3, so a round trip of an accepted value returns it unchanged.
        /// </summary>
        public static CategorizationRulesDataContract Transform(CategorizationRulesEnum enumValue)
        {
            switch (enumValue)
            {
                case (CategorizationRulesEnum)0:
                    return (CategorizationRulesDataContract)0;
                case (CategorizationRulesEnum)1:
                    return (CategorizationRulesDataContract)1;
                case (CategorizationRulesEnum)2:
                    return (CategorizationRulesDataContract)2;
                case (CategorizationRulesEnum)3:
                    return (CategorizationRulesDataContract)3;
                default:
                    throw new NotSupportedException();
            }
        }
        
        /// <summary>
        /// Null passes through as null. The switch repeats the non-nullable overload and must be
        /// kept in step with it.
        /// </summary>
        public static CategorizationRulesDataContract? Transform(CategorizationRulesEnum? enumValue)
        {
            if(enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case (CategorizationRulesEnum)0:
                        return (CategorizationRulesDataContract)0;
                    case (CategorizationRulesEnum)1:
                        return (CategorizationRulesDataContract)1;
                    case (CategorizationRulesEnum)2:
                        return (CategorizationRulesDataContract)2;
                    case (CategorizationRulesEnum)3:
                        return (CategorizationRulesDataContract)3;
                    default:
                        throw new NotSupportedException();
                }
            }
            
            return null;
        }
        
        public static CustomListDataContract<CategorizationRulesDataContract> Transform(CustomList<CategorizationRulesEnum> enumList)
        {
            CustomListDataContract<CategorizationRulesDataContract> dcList = null;
            
            // As in the other direction, null or empty input yields null, not an empty contract.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<CategorizationRulesDataContract>();
                // Items is given a fresh list before any Add, because the elements are added
                // through Items rather than to the wrapper itself.
                dcList.Items = new CustomList<CategorizationRulesDataContract>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;
                
                foreach (var enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }
            
            return dcList;
        }
    }
}
#endregion
#region Auto generated mapping functions for the entity side Enum 'CategorizationItemTypeEnum'
namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
    using System;
    using AlneDex.CommonBusiness.Entities.Categories;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    public partial class CategoriesServiceAdapter
    {
		/// <summary>
		/// Follows the same scheme for item types, but only 0 and 1 are accepted. For example,
		/// (CategorizationItemTypeDataContract)1 gives (CategorizationItemTypeEnum)1, while a cast
		/// value of 2 throws NotSupportedException.
		/// </summary>
		public static CategorizationItemTypeEnum Transform(CategorizationItemTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case (CategorizationItemTypeDataContract)0:
                    return (CategorizationItemTypeEnum)0;
                case (CategorizationItemTypeDataContract)1:
                    return (CategorizationItemTypeEnum)1;
                default:
                    throw new NotSupportedException();
            }
        }
        
        /// <summary>
        /// Null stays null. Non-null values go through a duplicated 0/1 switch that must match the
        /// non-nullable overload.
        /// </summary>
        public static CategorizationItemTypeEnum? Transform(CategorizationItemTypeDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case (CategorizationItemTypeDataContract)0:
                        return (CategorizationItemTypeEnum)0;
                    case (CategorizationItemTypeDataContract)1:
                        return (CategorizationItemTypeEnum)1;
                    default:
                        throw new NotSupportedException();
                }
            }
            
            return null;
        }
        
        public static CustomList<CategorizationItemTypeEnum> Transform(CustomListDataContract<CategorizationItemTypeDataContract> enumDcListValue)
        {
            CustomList<CategorizationItemTypeEnum> dcList = null;
            
            // Null or empty input returns null. Otherwise the paging flag is copied and each
            // element is mapped with the non-nullable overload, so one unsupported value aborts
            // the whole list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                dcList = new CustomList<CategorizationItemTypeEnum>();
                dcList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach (var enumValue in enumDcListValue.Items)
                {
                    dcList.Add(Transform(enumValue));
                }
            }
            
            return dcList;
        }
        
        /// <summary>
        /// Works in the entity-to-contract direction with the same 0/1 range and the same exception
        /// for anything else.
        /// </summary>
        public static CategorizationItemTypeDataContract Transform(CategorizationItemTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case (CategorizationItemTypeEnum)0:
                    return (CategorizationItemTypeDataContract)0;
                case (CategorizationItemTypeEnum)1:
                    return (CategorizationItemTypeDataContract)1;
                default:
                    throw new NotSupportedException();
            }
        }
        
        public static CategorizationItemTypeDataContract? Transform(CategorizationItemTypeEnum? enumValue)
        {
            if(enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case (CategorizationItemTypeEnum)0:
                        return (CategorizationItemTypeDataContract)0;
                    case (CategorizationItemTypeEnum)1:
                        return (CategorizationItemTypeDataContract)1;
                    default:
                        throw new NotSupportedException();
                }
            }
            
            return null;
        }
        
        public static CustomListDataContract<CategorizationItemTypeDataContract> Transform(CustomList<CategorizationItemTypeEnum> enumList)
        {
            CustomListDataContract<CategorizationItemTypeDataContract> dcList = null;
            
            // Mirrors the rules-list conversion: null or empty input gives null, HasMoreEntities
            // is copied, and Items is filled through the 0/1 mapping.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<CategorizationItemTypeDataContract>();
                dcList.Items = new CustomList<CategorizationItemTypeDataContract>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;
                
                foreach (var enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }
            
            return dcList;
        }
    }
}
#endregion
#region Auto generated mapping functions for the entity 'ICategorization'
namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
	using System;
	using AlneDex.CommonBusiness.Entities.Categories;
	using AlneDex.CommonBusiness.Services.Contracts.Categories;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;
	
	public partial class CategoriesServiceAdapter
	{
		/// <summary>
		/// Chooses the concrete overload from the runtime type of the contract.
		/// CategorizationDataContract is tested first, so an object passing both tests is treated
		/// as a categorization. A null argument or any other implementing type fails both tests and
		/// yields null rather than an exception.
		/// </summary>
		public static ICategorization Transform(ICategorizationDataContract dc)
        {
            ICategorization ent = null;
        
            if(dc is CategorizationDataContract)
            {
                ent = Transform((CategorizationDataContract)dc);
            }
            else if(dc is CategorizationItemDataContract)
            {
                ent = Transform((CategorizationItemDataContract)dc);
            }
            
            return ent;
        }
			
		/// <summary>
		/// Applies the same dispatch to entities: Categorization is tested before
		/// CategorizationItem, and null or unrecognised types give null.
		/// </summary>
		public static ICategorizationDataContract Transform(ICategorization ent)
        {
            ICategorizationDataContract dc = null;
        
            if(ent is Categorization)
            {
                dc = Transform((Categorization)ent);
            }
            else if(ent is CategorizationItem)
            {
                dc = Transform((CategorizationItem)ent);
            }
            
            return dc;
        }
		
		public static CustomListDataContract<ICategorizationDataContract> Transform(CustomList<ICategorization> ents)
        {
            // The lambda's item is statically an ICategorization, so it resolves to the interface
            // overload above and each element is dispatched by its own runtime type. How null or
            // empty lists are handled is left to the shared helper.
            return TransformEntityListToDataContractList<ICategorizationDataContract, ICategorization>(ents, item => Transform(item));
		}
		
		public static CustomList<ICategorization> Transform(CustomListDataContract<ICategorizationDataContract> dcs)
        {
            // Uses the same per-element runtime-type dispatch for the contract-to-entity
            // direction, with each item resolving to the ICategorizationDataContract overload and
            // list handling left to the shared helper.
            return TransformDataContractListToCustomList<ICategorization, ICategorizationDataContract>(dcs, item => Transform(item));
        }
	}
}
#endregion
