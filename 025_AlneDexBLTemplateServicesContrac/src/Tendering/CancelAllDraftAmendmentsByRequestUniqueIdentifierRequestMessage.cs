using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage : CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessageGenerated
	{
        /// <summary>
        /// Parameterless path kept for serializers and subclasses.
        /// </summary>
        protected CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller to the generated base.
        /// </summary>
        public CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
