// Stand-in for the product's marketplace entities: the states of a payment map, those the guaranting transactions name.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public enum PaymentMapStateEnum
    {
        Created = 1,
        Pending = 2,
        Available = 3,
        SentToApproval = 4,
        Rejected = 5,
        SentToSeo = 6,
    }
}
