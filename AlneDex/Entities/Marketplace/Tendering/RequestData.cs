// Stand-in for the product's marketplace entities: the data sheet of a procedure request and its totals per lot.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public class RequestData : RequestDataGenerated
    {
    }
}
