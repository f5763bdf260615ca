// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get messages by message box address and not from message types query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract
    {
    }
}
