/*
 * Update contract for a categorization item whose Items list nests further items into a tree, plus
 * a depth-first search for the item flagged IsMain.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System;
	using System.Runtime.Serialization;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;


	[Serializable]
	[DataContract(Name=@"CategorizationItemUpdate", Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationItemUpdateDataContract : CategorizationItemUpdateDataContractGenerated
	{
        /// <summary>
        /// Returns this item if it is main, else the first main descendant in pre-order, or null if
        /// there is none; with children A→A1 (main) and B (main) it returns A1.
        /// </summary>
        public CategorizationItemUpdateDataContract GetMainChildItem()
        {
            if (IsMain)
            {
                return this;
            }

            CategorizationItemUpdateDataContract result;

            // Only Items.ExistingEntities is searched, so main items under SimpleNodes,
            // MultipleNodes or ComplexNodes are never found.
            if (Items != null && Items.ExistingEntities != null && Items.ExistingEntities.Count > 0)
            {
                foreach (CategorizationItemUpdateDataContract item in Items.ExistingEntities.Items)
                {
                    result = item.GetMainChildItem();
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }
	}

}
