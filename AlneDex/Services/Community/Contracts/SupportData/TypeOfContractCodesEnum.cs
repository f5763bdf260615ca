// Stand-in for the product's own code: the codes of the types of contract (the support data's type of contract items), which no part
// ships (the values the callers name: the contract detail view tells a provision of services by its request's type of contract code).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    public enum TypeOfContractCodesEnum
    {
        ServicesProvisioning
    }
}
