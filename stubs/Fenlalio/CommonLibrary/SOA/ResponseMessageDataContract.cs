// Stand-in for the maker's framework: the base of every response message.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;

    /// <summary>A response message: its body is the derived message's members.</summary>
    [MessageContract]
    public class ResponseMessageDataContract
    {
    }
}
