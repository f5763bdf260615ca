/*
 * WCF request message contract for the division questions information view model. Its content
 * comes from the generated base class, and each constructor forwards its single argument, or
 * nothing, to the matching base constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDataSheetDivisionQuestionsInformationViewModelRequestMessage : Generated.InitDataSheetDivisionQuestionsInformationViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must go through the IRequestCaller or RequestMessageInfo
        /// overloads.
        /// </summary>
        protected InitDataSheetDivisionQuestionsInformationViewModelRequestMessage() : base() { }
        public InitDataSheetDivisionQuestionsInformationViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitDataSheetDivisionQuestionsInformationViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
