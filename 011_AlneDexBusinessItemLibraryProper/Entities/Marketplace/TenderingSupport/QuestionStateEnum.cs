// Stand-in for the product's marketplace entities: the validation state of a question or of one of its lines.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum QuestionStateEnum
    {
        Valid,
        PartiallyValid,
        Invalid
    }
}
