// Stand-in for the product's marketplace entities: a procedure's request, its lots and base prices.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public class ProcedureRequest : ProcedureRequestGenerated
    {
    }
}
