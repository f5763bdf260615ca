/*
 * Value tag for a total line that also keeps a link to the map tag of its total row.
 */
using System;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BusinessItemLibraryProperties;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineTotalValueMapTag : BusinessItemLineValueMapTag
    {
        public BusinessItemLineMapTag TotalRowTag { get; private set; }

        public BusinessItemLineTotalValueMapTag(BusinessItemLineValueModel model, PropertyTypeEnum propertyType, BusinessItemLineMapTag totalRowTag) : base(model, propertyType)
        {
            // Stored as given and set only here, since the setter is private; null is not checked.
            TotalRowTag = totalRowTag;
        }
    }
}
