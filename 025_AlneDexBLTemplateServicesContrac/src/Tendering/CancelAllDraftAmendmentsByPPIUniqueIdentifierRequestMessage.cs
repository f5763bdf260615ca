using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage : CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessageGenerated
	{
        /// <summary>
        /// Kept for serializers and subclasses.
        /// </summary>
        protected CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller to the generated base.
        /// </summary>
        public CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
