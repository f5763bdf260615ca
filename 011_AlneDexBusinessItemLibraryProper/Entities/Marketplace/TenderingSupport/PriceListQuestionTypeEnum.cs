// Stand-in for the product's marketplace entities: the kinds of price list question.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum PriceListQuestionTypeEnum
    {
        None,
        Request,
        DoNotValidateLotCode
    }
}
