/*
 * Converts the business-transaction outputs of category editing into response messages, and
 * converts category entity lists and a load-state enum between entity and data-contract forms in
 * both directions. Each Transform that takes a transaction output returns null for null input;
 * otherwise it creates the message and hands it to the matching Fill, which copies only the
 * members that are set. Nested entities and lists go through other Transform overloads, chosen by
 * the static type of the argument, or through CommonServiceAdapter. The enum conversions map one
 * value to one value and are exact inverses of each other. The list versions return null rather
 * than an empty list.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{    
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.CommonBusiness.Entities.Categories;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using System;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Collections;

    public partial class CategoriesServiceAdapter : ServiceAdapterBase
    {
        #region InitCategorizationEditModel

        /// <summary>
        /// Callers must expect a null message when the output is null; all copying is left to Fill.
        /// </summary>
        public static InitCategorizationEditModelResponseMessage Transform(InitCategorizationEditModelBusinessTransactionOuput btOutput)
        {
            InitCategorizationEditModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitCategorizationEditModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        } 

        /// <summary>
        /// Reads btOutput at once, so a null btOutput throws NullReferenceException, and dc must be
        /// non-null. Each member is copied only when it is non-null or HasValue, so an unset member
        /// on the output never overwrites a value already on dc. This makes Fill usable on a
        /// message that already holds data.
        /// </summary>
        public static void Fill(InitCategorizationEditModelResponseMessage dc, InitCategorizationEditModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.CurrentCat != null)
            {
                // Reference members are converted by the Transform overload that matches their
                // static type, not copied by reference.
                dc.CurrentCat = Transform(btOutput.CurrentCat);
            }
            if (btOutput.CategorizationSystemUniqueName != null)
            {
                dc.CategorizationSystemUniqueName = btOutput.CategorizationSystemUniqueName;
            }
            if (btOutput.Title != null)
            {
                dc.Title = btOutput.Title;
            }
            if (btOutput.LoadAsyncCategoryDescriptionFromCache.HasValue)
            {
                dc.LoadAsyncCategoryDescriptionFromCache = Transform(btOutput.LoadAsyncCategoryDescriptionFromCache);
            }
            if (btOutput.FoundCategories != null)
            {
                // The found categories are converted by CommonServiceAdapter, not by an overload
                // of this class.
                dc.FoundCategories = CommonServiceAdapter.Transform(btOutput.FoundCategories);
            }
            if (btOutput.ItemInEdition != null)
            {
                dc.ItemInEdition = Transform(btOutput.ItemInEdition);
            }
            // Nullable values like this one are assigned directly with no conversion, so the
            // output and the message must declare compatible types.
            if (btOutput.ParentItemId.HasValue)
            {
                dc.ParentItemId = btOutput.ParentItemId;
            }
            if (btOutput.SelectedIndex.HasValue)
            {
                dc.SelectedIndex = btOutput.SelectedIndex;
            }
            if (btOutput.CategorySelectionRule.HasValue)
            {
                dc.CategorySelectionRule = btOutput.CategorySelectionRule;
            }
            if (btOutput.SelectedCategory != null)
            {
                dc.SelectedCategory = Transform(btOutput.SelectedCategory);
            }
            if (btOutput.AlertMainCategoryCodeChanged != null)
            {
                dc.AlertMainCategoryCodeChanged = btOutput.AlertMainCategoryCodeChanged;
            }
            if (btOutput.BuyerDossierId.HasValue)
            {
                dc.BuyerDossierId = btOutput.BuyerDossierId;
            }
            if (btOutput.AnnualPurchasingPlanProcedureValidation.HasValue)
            {
                dc.AnnualPurchasingPlanProcedureValidation = btOutput.AnnualPurchasingPlanProcedureValidation;
            }
            if (btOutput.PlanedAcquisitionCount.HasValue)
            {
                dc.PlanedAcquisitionCount = btOutput.PlanedAcquisitionCount;
            }
            if (btOutput.SaveCategoryBuyerDossier.HasValue)
            {
                dc.SaveCategoryBuyerDossier = btOutput.SaveCategoryBuyerDossier;
            }
            if (btOutput.MustFillFromDatabase.HasValue)
            {
                dc.MustFillFromDatabase = btOutput.MustFillFromDatabase;
            }
            if (btOutput.StartIndex.HasValue)
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            if (btOutput.EndIndex.HasValue)
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            if (btOutput.PageNumber.HasValue)
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            if (btOutput.CategorizationItemsToAdd != null)
            {
                dc.CategorizationItemsToAdd = Transform(btOutput.CategorizationItemsToAdd);
            }
            if (btOutput.CategorizationItemIdsToRemove != null)
            {
                // The ids to remove go through CommonServiceAdapter, while the items to add on the
                // line above use this class's Transform overloads.
                dc.CategorizationItemIdsToRemove = CommonServiceAdapter.Transform(btOutput.CategorizationItemIdsToRemove);
            }
            if (btOutput.CategorizationCatalogVersion.HasValue)
            {
                dc.CategorizationCatalogVersion = btOutput.CategorizationCatalogVersion;
            }

        }

        #endregion InitCategorizationEditModel

        #region CUDCategorization
        
        /// <summary>
        /// Follows the same null-in, null-out rule as the InitCategorizationEditModel conversion.
        /// </summary>
        public static CUDCategorizationResponseMessage Transform(CUDCategorizationBusinessTransactionOuput btOutput)
        {
            CUDCategorizationResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDCategorizationResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        
        /// <summary>
        /// Has the same precondition as the other Fill: neither argument may be null. Only the
        /// created and updated collections are carried over.
        /// </summary>
        public static void Fill(CUDCategorizationResponseMessage dc, CUDCategorizationBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
                // Each collection is converted by the Transform overload that matches its static
                // type, so the mapping rules live in that overload.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }

        }

        #endregion CUDCategorization

        /// <summary>
        /// Passes two method groups named Transform. C# resolves each one against the helper's
        /// delegate parameter types, so one converts create contracts and the other converts update
        /// contracts into entities.
        /// </summary>
        public static EntityList<CategorizationItem> Transform(CategorizationItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CategorizationItemCUDListDataContract, CategorizationItemCreateDataContract, CategorizationItemUpdateDataContract, CategorizationItem>(dc, Transform, Transform);
        }


        /// <summary>
        /// Supplies only TransformToUpdateAttributeGroup for this direction. How entities are split
        /// into create and update contracts is decided inside the generic helper.
        /// </summary>
        public static CategorizationItemCUDListDataContract Transform(EntityList<CategorizationItem> list)
        {
            return TransformEntityListToCUDDataContractList<CategorizationItemCUDListDataContract, CategorizationItemCreateDataContract, CategorizationItemUpdateDataContract, CategorizationItem>(list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Same pattern as the CategorizationItem pair. The four type arguments must keep the order
        /// list, create, update, entity.
        /// </summary>
        public static EntityList<Categorization> Transform(CategorizationCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CategorizationCUDListDataContract, CategorizationCreateDataContract, CategorizationUpdateDataContract, Categorization>(dc, Transform, Transform);
        }


        /// <summary>
        /// Mirrors the overload above in the entity-to-contract direction.
        /// </summary>
        public static CategorizationCUDListDataContract Transform(EntityList<Categorization> list)
        {
            return TransformEntityListToCUDDataContractList<CategorizationCUDListDataContract, CategorizationCreateDataContract, CategorizationUpdateDataContract, Categorization>(list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Same pattern for catalogs. Both directions must use matching create and update contract
        /// types.
        /// </summary>
        public static EntityList<CategorizationCatalog> Transform(CategorizationCatalogCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CategorizationCatalogCUDListDataContract, CategorizationCatalogCreateDataContract, CategorizationCatalogUpdateDataContract, CategorizationCatalog>(dc, Transform, Transform);
        }


        /// <summary>
        /// Mirrors the overload above in the entity-to-contract direction.
        /// </summary>
        public static CategorizationCatalogCUDListDataContract Transform(EntityList<CategorizationCatalog> list)
        {
            return TransformEntityListToCUDDataContractList<CategorizationCatalogCUDListDataContract, CategorizationCatalogCreateDataContract, CategorizationCatalogUpdateDataContract, CategorizationCatalog>(list, TransformToUpdateAttributeGroup);
        }



        #region LoadCategoriesAsyncStateDataContract

        /// <summary>
        /// Each contract value maps to one enum member, pairwise (ShouldNotLoadAsync, StartLoadAsync, ShouldLoadAsync,
        /// LoadAsyncComplete to NONE, FILLING, LAST_SYNCH_COMPLETED, FULLL_SYNCH_COMPLETED). Adding a member to either
        /// enum without a case here makes conversion throw NotSupportedException at run time.
        /// </summary>
        public static LoadCategoriesAsyncStateEnum Transform(LoadCategoriesAsyncStateDataContract enumDcValue)
        {
            // Any value outside the four named cases, such as an out-of-range integer cast to the
            // enum, reaches default and throws.
            switch (enumDcValue)
            {
                case LoadCategoriesAsyncStateDataContract.ShouldNotLoadAsync:
                    return LoadCategoriesAsyncStateEnum.NONE;
                case LoadCategoriesAsyncStateDataContract.StartLoadAsync:
                    return LoadCategoriesAsyncStateEnum.FILLING;
                case LoadCategoriesAsyncStateDataContract.ShouldLoadAsync:
                    return LoadCategoriesAsyncStateEnum.LAST_SYNCH_COMPLETED;
                case LoadCategoriesAsyncStateDataContract.LoadAsyncComplete:
                    return LoadCategoriesAsyncStateEnum.FULLL_SYNCH_COMPLETED;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null maps to null. The switch repeats the one in the non-nullable overload rather than
        /// calling it, so a mapping change must be made in both places.
        /// </summary>
        public static LoadCategoriesAsyncStateEnum? Transform(LoadCategoriesAsyncStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case LoadCategoriesAsyncStateDataContract.ShouldNotLoadAsync:
                        return LoadCategoriesAsyncStateEnum.NONE;
                    case LoadCategoriesAsyncStateDataContract.StartLoadAsync:
                        return LoadCategoriesAsyncStateEnum.FILLING;
                    case LoadCategoriesAsyncStateDataContract.ShouldLoadAsync:
                        return LoadCategoriesAsyncStateEnum.LAST_SYNCH_COMPLETED;
                    case LoadCategoriesAsyncStateDataContract.LoadAsyncComplete:
                        return LoadCategoriesAsyncStateEnum.FULLL_SYNCH_COMPLETED;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        public static CustomList<LoadCategoriesAsyncStateEnum> Transform(CustomListDataContract<LoadCategoriesAsyncStateDataContract> enumDcListValue)
        {
            CustomList<LoadCategoriesAsyncStateEnum> l = null;
            // A null or empty input yields null, not an empty list. An empty input flagged
            // HasMoreEntities therefore loses that flag.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                l = new CustomList<LoadCategoriesAsyncStateEnum>();
                l.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Enumerates the contract's Items, and each value goes through the non-nullable
                // overload. An unmapped value throws partway through, and no partial list is
                // returned.
                foreach(var item in enumDcListValue.Items)
                {
                    l.Add(Transform(item));
                }
            }
            return l;
        }

        /// <summary>
        /// Inverse of the contract-to-enum switch, so a round trip keeps the value. For example,
        /// FILLING becomes StartLoadAsync and then FILLING again.
        /// </summary>
        public static LoadCategoriesAsyncStateDataContract Transform(LoadCategoriesAsyncStateEnum enumValue)
        {
            switch (enumValue)
            {
                case LoadCategoriesAsyncStateEnum.NONE:
                    return LoadCategoriesAsyncStateDataContract.ShouldNotLoadAsync;
                case LoadCategoriesAsyncStateEnum.FILLING:
                    return LoadCategoriesAsyncStateDataContract.StartLoadAsync;
                case LoadCategoriesAsyncStateEnum.LAST_SYNCH_COMPLETED:
                    return LoadCategoriesAsyncStateDataContract.ShouldLoadAsync;
                case LoadCategoriesAsyncStateEnum.FULLL_SYNCH_COMPLETED:
                    return LoadCategoriesAsyncStateDataContract.LoadAsyncComplete;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null maps to null. The switch repeats the non-nullable mapping and must be kept in step
        /// with it.
        /// </summary>
        public static LoadCategoriesAsyncStateDataContract? Transform(LoadCategoriesAsyncStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case LoadCategoriesAsyncStateEnum.NONE:
                        return LoadCategoriesAsyncStateDataContract.ShouldNotLoadAsync;
                    case LoadCategoriesAsyncStateEnum.FILLING:
                        return LoadCategoriesAsyncStateDataContract.StartLoadAsync;
                    case LoadCategoriesAsyncStateEnum.LAST_SYNCH_COMPLETED:
                        return LoadCategoriesAsyncStateDataContract.ShouldLoadAsync;
                    case LoadCategoriesAsyncStateEnum.FULLL_SYNCH_COMPLETED:
                        return LoadCategoriesAsyncStateDataContract.LoadAsyncComplete;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        public static CustomListDataContract<LoadCategoriesAsyncStateDataContract> Transform(CustomList<LoadCategoriesAsyncStateEnum> enumList)
        {
            CustomListDataContract<LoadCategoriesAsyncStateDataContract> l = null;
            // Same null-or-empty rule as the contract-to-enum list conversion: the result is null,
            // never an empty contract.
            if (enumList != null && enumList.Count > 0)
            {
                l = new CustomListDataContract<LoadCategoriesAsyncStateDataContract>();
                // Items is given a fresh list before the loop adds to it, so the loop never adds
                // to a null list.
                l.Items = new CustomList<LoadCategoriesAsyncStateDataContract>();
                l.HasMoreEntities = enumList.HasMoreEntities;

                // Enumerates the entity list itself, unlike the reverse conversion, which
                // enumerates the contract's Items property.
                foreach (var item in enumList)
                {
                    l.Items.Add(Transform(item));
                }
            }
            return l;
        }

        #endregion LoadCategoriesAsyncStateDataContract

    }
}
