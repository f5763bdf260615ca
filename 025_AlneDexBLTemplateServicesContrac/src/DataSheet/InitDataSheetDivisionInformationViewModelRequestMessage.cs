/*
 * WCF request message contract whose content comes from the generated base class. Public
 * construction needs either an IRequestCaller or a RequestMessageInfo, and each is passed straight
 * to the matching base constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDataSheetDivisionInformationViewModelRequestMessage : Generated.InitDataSheetDivisionInformationViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside this class and its subclasses cannot create the message
        /// without a caller or request info.
        /// </summary>
        protected InitDataSheetDivisionInformationViewModelRequestMessage() : base() { }
        public InitDataSheetDivisionInformationViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitDataSheetDivisionInformationViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
