/*
 * Request message contract whose analysis id, PPI, request identifier and ItemsToUpdate map all
 * come from ComparativeMapBaseBusinessTransactionRequestMessageGenerated. This class adds no
 * members and passes each constructor argument to the base.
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
	public class ComparativeMapBaseBusinessTransactionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapBaseBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must provide caller information through one of the public
		/// constructors.
		/// </summary>
		protected ComparativeMapBaseBusinessTransactionRequestMessage()
		{
		}
		public ComparativeMapBaseBusinessTransactionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ComparativeMapBaseBusinessTransactionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
