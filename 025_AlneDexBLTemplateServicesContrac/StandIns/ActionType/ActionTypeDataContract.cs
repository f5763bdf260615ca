// Stand-in for the product's own code: the business-line action types that part 024's negotiation reply edit names when it tells
// the user an action succeeded (the save of the reply after its questions are executed).
namespace AlneDex.BLTemplate.Services.Contracts.ActionType
{
    public enum ActionTypeDataContract
    {
        Save
    }
}
