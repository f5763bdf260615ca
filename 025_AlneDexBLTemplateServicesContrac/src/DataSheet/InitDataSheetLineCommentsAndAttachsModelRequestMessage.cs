/*
 * WCF request message contract for the line comments and attachments model. Each constructor hands
 * its argument unchanged to the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDataSheetLineCommentsAndAttachsModelRequestMessage : Generated.InitDataSheetLineCommentsAndAttachsModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so only this class and subclasses can build it without caller or request
        /// info.
        /// </summary>
        protected InitDataSheetLineCommentsAndAttachsModelRequestMessage() : base() { }
        public InitDataSheetLineCommentsAndAttachsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitDataSheetLineCommentsAndAttachsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
