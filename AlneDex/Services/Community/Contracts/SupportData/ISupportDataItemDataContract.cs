// Stand-in for the product's own code: the data contract ISupportDataItemDataContract of the Community support data service, which no part ships: the
// interface that each of the 25 kinds of support data item implements (part 004's models adapter tells them apart by their type).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    public interface ISupportDataItemDataContract
    {
    }
}
