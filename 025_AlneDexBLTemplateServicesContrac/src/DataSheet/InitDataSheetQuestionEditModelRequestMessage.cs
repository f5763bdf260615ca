/*
 * Public request message type for question editing, with all body members inherited from the base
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
   public class InitDataSheetQuestionEditModelRequestMessage : InitDataSheetQuestionEditModelRequestMessageGenerated
    {
       /// <summary>
       /// C# does not inherit constructors, so all three are re-declared here and forwarded
       /// unchanged to the base class.
       /// </summary>
       protected InitDataSheetQuestionEditModelRequestMessage(){}
       public InitDataSheetQuestionEditModelRequestMessage(IRequestCaller reqCaller): base(reqCaller){}
		public InitDataSheetQuestionEditModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
	}
}
