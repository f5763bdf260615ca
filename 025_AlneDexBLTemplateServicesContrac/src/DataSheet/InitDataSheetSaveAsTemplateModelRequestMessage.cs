/*
 * Public request message type for saving as a template, with its single body member inherited from
 * the base class.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
   [MessageContract]
   public class InitDataSheetSaveAsTemplateModelRequestMessage : InitDataSheetSaveAsTemplateModelRequestMessageGenerated
    {
       /// <summary>
       /// C# does not inherit constructors, so all three are re-declared here and forwarded
       /// unchanged to the base class.
       /// </summary>
       protected InitDataSheetSaveAsTemplateModelRequestMessage(){}
       public InitDataSheetSaveAsTemplateModelRequestMessage(IRequestCaller reqCaller): base(reqCaller){}
		public InitDataSheetSaveAsTemplateModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
	}
}
