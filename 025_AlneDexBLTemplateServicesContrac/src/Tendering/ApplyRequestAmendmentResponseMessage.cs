/*
 * Response message contract whose Success flag, DorviFen step, redirect flag and error fields all
 * come from ApplyRequestAmendmentResponseMessageGenerated; nothing is added here.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ApplyRequestAmendmentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ApplyRequestAmendmentResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor; every inherited property starts at its default, so
		/// Success is false until it is set.
		/// </summary>
		public ApplyRequestAmendmentResponseMessage()
		{
		}
	}
}
