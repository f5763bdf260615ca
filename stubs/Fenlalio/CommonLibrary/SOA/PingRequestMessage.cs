// Stand-in for the maker's framework: the request of the Ping that every service answers.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;

    [MessageContract]
    public class PingRequestMessage
    {
        /// <summary>Milliseconds the service waits before it answers.</summary>
        [MessageBodyMember(Order = 0)]
        public int? BESleep;

        /// <summary>Milliseconds the database waits, when the ping goes to the database.</summary>
        [MessageBodyMember(Order = 1)]
        public int? DBSleep;

        /// <summary>Whether the ping goes on to the database.</summary>
        [MessageBodyMember(Order = 2)]
        public bool? GoToDB;
    }
}
