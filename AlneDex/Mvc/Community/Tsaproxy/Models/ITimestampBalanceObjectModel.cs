// Stand-in for the product's own code: the one kind of the Tsaproxy area's timestamp balance object models (document, message,
// procedure reply, receipt), which its models implement and its models adapter dispatches on, and which no part ships.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public interface ITimestampBalanceObjectModel : IMVCModel
    {
        ITimestampBalanceObjectModel Clone();

        ITimestampBalanceObjectModel Clone(bool markAsNew);
    }
}
