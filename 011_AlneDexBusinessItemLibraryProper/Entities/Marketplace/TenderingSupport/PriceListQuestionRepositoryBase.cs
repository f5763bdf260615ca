// Stand-in for the product's marketplace entities: turns a price list question into its business item (PIM instance) and back.
using System;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class PriceListQuestionRepositoryBase
    {
        public PriceListQuestion ConvertFromBusinessItem(BusinessItem item)
        {
            PriceListQuestion question = this.ConvertFromBusinessItemWithoutLines(item);
            question.Lines = item.Lines ?? new EntityList<BusinessItemLine>();
            return question;
        }

        /// <summary>
        /// The question of the item with its total line but none of its lines (they are read apart).
        /// </summary>
        public PriceListQuestion ConvertFromBusinessItemWithoutLines(BusinessItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            return new PriceListQuestion
            {
                Id = item.Id,
                Identifier = item.Identifier,
                TotalLine = item.TotalLine
            };
        }

        public BusinessItem ConvertToBusinessItem(PriceListQuestion pimInstance)
        {
            if (pimInstance == null)
            {
                throw new ArgumentNullException(nameof(pimInstance));
            }

            return new BusinessItem
            {
                Id = pimInstance.Id,
                Identifier = pimInstance.Identifier,
                Name = nameof(PriceListQuestion),
                SimpleValue = nameof(PriceListQuestion),
                Properties = new EntityList<BusinessItem>(),
                Lines = pimInstance.Lines,
                TotalLine = pimInstance.TotalLine
            };
        }
    }
}
