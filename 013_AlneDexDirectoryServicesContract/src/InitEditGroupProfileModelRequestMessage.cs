using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Request for the init model of edit group profile controller.
    /// </summary>
    [MessageContract]
    public class InitEditGroupProfileModelRequestMessage : Generated.InitEditGroupProfileModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitEditGroupProfileModelRequestMessage() : base() { }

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
        public InitEditGroupProfileModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }


        /// <summary>
        /// Creates a new instance of this class from request information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitEditGroupProfileModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
