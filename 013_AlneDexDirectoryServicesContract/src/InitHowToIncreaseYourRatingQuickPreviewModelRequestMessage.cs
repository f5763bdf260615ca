using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Request for the init model of how to increase your rating quick preview controller.
    /// </summary>
    [MessageContract]
    public class InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage : Generated.InitHowToIncreaseYourRatingQuickPreviewModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage() : base() { }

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
        public InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }


        /// <summary>
        /// Creates a new instance of this class from request information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
