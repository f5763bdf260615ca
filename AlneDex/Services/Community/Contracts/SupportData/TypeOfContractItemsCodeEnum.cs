// Stand-in for the product's own code: the codes of the justifications of a type of contract (the support data's items), which no part
// ships (the values the callers name: the contract detail view tells professional services by its request's justification code).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    public enum TypeOfContractItemsCodeEnum
    {
        ServiciosProfesionales
    }
}
