/*
 * Exposes the decimal-digits and currency-code response as a subclass with only a public
 * parameterless constructor that calls the base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessage : GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessageGenerated 
	{
		public GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessage() : base() {}
    }
}
