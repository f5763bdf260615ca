// Stand-in for the product's own code: the interface ITimestampBalanceObjectDataContract of the Community Tsaproxy service, which no part ships (the one kind of the timestamp balance objects that its models adapter dispatches on).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    public interface ITimestampBalanceObjectDataContract
    {
    }
}
