/*
 * Declares PublishProcedureRequestRequestMessage as a subclass of the generated request,
 * inheriting the procedure request, the current step, three display flags and three HTML strings.
 * It repeats the base constructors and keeps the parameterless one protected.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishProcedureRequestRequestMessageGenerated 
	{			
		#region ctor
		protected PublishProcedureRequestRequestMessage() : base()
		{
		}

		public PublishProcedureRequestRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
