// Stand-in for the product's marketplace entities: the supplier's side of a delivery execution question, its answered dates.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class DeliveryExecutionQuestionSupplierRepository : DeliveryExecutionQuestionRepositoryBase
    {
        protected override void ReadProperties(BusinessItem item, DeliveryExecutionQuestion question)
        {
            question.StartDateAnswer = ReadDate(item, StartDateAnswerPropertyName);
            question.EndDateAnswer = ReadDate(item, EndDateAnswerPropertyName);
        }

        protected override void WriteProperties(DeliveryExecutionQuestion question, BusinessItem item)
        {
            WriteDate(item, StartDateAnswerPropertyName, question.StartDateAnswer);
            WriteDate(item, EndDateAnswerPropertyName, question.EndDateAnswer);
        }
    }
}
