using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Request for the init model of the Invite Company action result. 
    /// </summary>
    [MessageContract]
    public class InitInviteCompanyModelRequestMessage : Generated.InitInviteCompanyModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitInviteCompanyModelRequestMessage() : base() { }

        /// <summary>
        /// Creates a new instance of this class with the context of the 
        /// caller.
        /// <para/>
        /// <para>
        /// Used to generate new request using the
        /// <see cref="Fenlalio.CommonLibrary.SOA.RequestMessageCreator "/>
        /// template.
        /// </para>
        /// </summary>
        /// <param name="reqCaller">Request context of the caller</param>
        public InitInviteCompanyModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }


        /// <summary>
        /// Creates a new instance of this class from request information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitInviteCompanyModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
