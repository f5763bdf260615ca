// Stand-in for the product's marketplace entities: turns a delivery execution question into its business item (PIM instance) and back.
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class DeliveryExecutionQuestionRepositoryBase
    {
        public const string StartDateDefaultPropertyName = "StartDateDefault";
        public const string EndDateDefaultPropertyName = "EndDateDefault";
        public const string AllowSupplierEditPropertyName = "AllowSupplierEdit";
        public const string StartDateAnswerPropertyName = "StartDateAnswer";
        public const string EndDateAnswerPropertyName = "EndDateAnswer";

        public DeliveryExecutionQuestion ConvertFromBusinessItem(BusinessItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            var question = new DeliveryExecutionQuestion();
            this.ReadProperties(item, question);
            return question;
        }

        public BusinessItem ConvertToBusinessItem(DeliveryExecutionQuestion pimInstance)
        {
            if (pimInstance == null)
            {
                throw new ArgumentNullException(nameof(pimInstance));
            }

            var item = new BusinessItem
            {
                Name = nameof(DeliveryExecutionQuestion),
                SimpleValue = nameof(DeliveryExecutionQuestion),
                Properties = new EntityList<BusinessItem>()
            };
            this.WriteProperties(pimInstance, item);
            return item;
        }

        /// <summary>
        /// Reads into the question the properties of the item that this side of the procedure owns.
        /// </summary>
        protected abstract void ReadProperties(BusinessItem item, DeliveryExecutionQuestion question);

        /// <summary>
        /// Writes into the item the properties of the question that this side of the procedure owns.
        /// </summary>
        protected abstract void WriteProperties(DeliveryExecutionQuestion question, BusinessItem item);

        /// <summary>
        /// A date property, kept in the invariant culture; none when it is missing or empty.
        /// </summary>
        protected static DateTime? ReadDate(BusinessItem item, string propertyName)
        {
            BusinessItem property = item[propertyName];
            return property == null || string.IsNullOrEmpty(property.SimpleValue)
                ? (DateTime?)null
                : DateTime.Parse(property.SimpleValue, CommonCultureHelper.Invariant);
        }

        protected static void WriteDate(BusinessItem item, string propertyName, DateTime? value)
        {
            item.Properties.Add(new BusinessItem
            {
                Name = propertyName,
                SimpleValue = value.HasValue ? value.Value.ToString(CommonCultureHelper.Invariant) : null
            });
        }
    }
}
