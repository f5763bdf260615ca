/*
 * Public request message type for offer selection, with all body members inherited from the base
 * class.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
   [MessageContract]
   public class InitDataSheetOfferSelectionModelRequestMessage : InitDataSheetOfferSelectionModelRequestMessageGenerated
    {
       /// <summary>
       /// C# does not inherit constructors, so all three are re-declared here and forwarded
       /// unchanged to the base class.
       /// </summary>
       protected InitDataSheetOfferSelectionModelRequestMessage(){}
       public InitDataSheetOfferSelectionModelRequestMessage(IRequestCaller reqCaller): base(reqCaller){}
		public InitDataSheetOfferSelectionModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
	}
}
