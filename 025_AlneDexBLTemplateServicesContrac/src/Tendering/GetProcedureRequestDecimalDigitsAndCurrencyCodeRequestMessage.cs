/*
 * Exposes the decimal-digits and currency-code request as a subclass that adds no members. It
 * forwards both public constructors to the Generated base and keeps the parameterless one
 * protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage : GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessageGenerated 
	{
		protected GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage(){}
        public GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
