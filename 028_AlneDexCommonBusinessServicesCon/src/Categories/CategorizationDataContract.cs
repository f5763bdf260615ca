/*
 * Publishes the categorization contract from its base class under the name Categorization and adds
 * GetMainCategory. That method walks the existing items in order and returns the first non-null
 * value from an item's GetMainChildItem, or null when no item gives one.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Name="Categorization",Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationDataContractGenerated
    {
        /// <summary>
        /// Gets the categorization main category
        /// </summary>
        public CategorizationItemUpdateDataContract GetMainCategory()
        {
            CategorizationItemUpdateDataContract mainCategory;

            // A null Items, a null ExistingEntities or a count of 0 skips the loop and returns
            // null; only ExistingEntities is searched.
            if (this.Items != null && this.Items.ExistingEntities != null && this.Items.ExistingEntities.Count > 0)
            {
                foreach (var cItem in this.Items.ExistingEntities.Items)
                {
                    mainCategory = cItem.GetMainChildItem();

                    if (mainCategory != null)
                        return mainCategory;
                }
            }

            return null;
        }

    }
}
