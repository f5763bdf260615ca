// Stand-in for the product's own code: the request message InitCategoriesGroupEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// WCF message contract for ICategoriesService.InitCategoriesGroupEditModel; each
    /// MessageBodyMember property travels in the message body.
    /// </summary>
    [MessageContract]
    public class InitCategoriesGroupEditModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// With no caller given, Id starts null and ControllerInitActionName starts unset.
        /// </summary>
        public InitCategoriesGroupEditModelRequestMessage()
        {
        }

        /// <summary>
        /// Passes the caller on to the RequestMessageDataContract base; the body members still
        /// start unset.
        /// </summary>
        public InitCategoriesGroupEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
