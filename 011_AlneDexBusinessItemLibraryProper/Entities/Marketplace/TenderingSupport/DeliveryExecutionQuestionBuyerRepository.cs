// Stand-in for the product's marketplace entities: the buyer's side of a delivery execution question, its default dates.
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>
    /// Buyer side: reads and writes only the default dates and the supplier-edit flag, leaving the
    /// answered dates to the supplier side.
    /// </summary>
    public class DeliveryExecutionQuestionBuyerRepository : DeliveryExecutionQuestionRepositoryBase
    {
        protected override void ReadProperties(BusinessItem item, DeliveryExecutionQuestion question)
        {
            question.StartDateDefault = ReadDate(item, StartDateDefaultPropertyName);
            question.EndDateDefault = ReadDate(item, EndDateDefaultPropertyName);
            // A missing flag property, or one whose value is anything but true, reads as false.
            BusinessItem allowSupplierEdit = item[AllowSupplierEditPropertyName];
            question.AllowSupplierEdit = allowSupplierEdit != null && allowSupplierEdit.GetBooleanValue() == true;
        }

        protected override void WriteProperties(DeliveryExecutionQuestion question, BusinessItem item)
        {
            // Each date is added even when it has no value, then with a null value, which ReadDate
            // reads back as none.
            WriteDate(item, StartDateDefaultPropertyName, question.StartDateDefault);
            WriteDate(item, EndDateDefaultPropertyName, question.EndDateDefault);
            // The flag is always written, as invariant text such as True or False.
            item.Properties.Add(new BusinessItem { Name = AllowSupplierEditPropertyName, SimpleValue = question.AllowSupplierEdit.ToString(CommonCultureHelper.Invariant) });
        }
    }
}
