// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryParametersDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The messages of the message box at an address (see MessageBoxHelper.BuildMessageBoxAddress).</summary>
    [Serializable]
    [DataContract]
    public class GetMessagesByMessageBoxAddressQueryParametersDataContract
    {
        [DataMember]
        public string MessageBoxAddress { get; set; }

        // The range of the messages asked for (from the first, 1, to the last wanted).
        [DataMember]
        public long StartIdx { get; set; }

        [DataMember]
        public long EndIdx { get; set; }
    }
}
