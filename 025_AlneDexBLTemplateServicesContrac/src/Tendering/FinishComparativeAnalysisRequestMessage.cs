/*
 * Request message for finishing a comparative analysis. Its single body member is inherited from
 * the generated base, and each constructor only forwards its argument there.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    


	[MessageContract()]
    public class FinishComparativeAnalysisRequestMessage : FinishComparativeAnalysisRequestMessageGenerated
    {
		/// <summary>
		/// Protected, so only derived types can build the message without a caller or request info.
		/// </summary>
		protected FinishComparativeAnalysisRequestMessage()
		{
		}

		public FinishComparativeAnalysisRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		/// <summary>
		/// The request info goes to the generated base as given, and ComparativeAnalysisUID stays
		/// null until set.
		/// </summary>
		public FinishComparativeAnalysisRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}
}
}
