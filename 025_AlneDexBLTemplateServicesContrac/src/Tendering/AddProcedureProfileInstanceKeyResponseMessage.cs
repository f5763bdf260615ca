/*
 * WCF message contract answering the instance key request; its Success and ErrorMessage body
 * members all come from the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddProcedureProfileInstanceKeyResponseMessage : Generated.AddProcedureProfileInstanceKeyResponseMessageGenerated
	{
		public AddProcedureProfileInstanceKeyResponseMessage() : base()
		{
		}
	}
}
