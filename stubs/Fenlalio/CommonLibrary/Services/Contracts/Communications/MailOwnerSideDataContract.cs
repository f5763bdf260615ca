// Stand-in for the maker's framework: the side (buyer or supplier) that owns a mail.
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Communications")]
    public enum MailOwnerSideDataContract
    {
    }
}
