/*
 * Client-side request for reverting a line from a comparative analysis. The line identifier and
 * the list of line ids to refresh come from the generated base, and each constructor only forwards
 * its argument.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class ComparativeMapRevertLineFromComparativeAnalysisRequestMessage : ComparativeMapRevertLineFromComparativeAnalysisRequestMessageGenerated
    {
		/// <summary>
		/// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo through
		/// the public constructors.
		/// </summary>
		protected ComparativeMapRevertLineFromComparativeAnalysisRequestMessage() { }

		public ComparativeMapRevertLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

		public ComparativeMapRevertLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }

	}
}
