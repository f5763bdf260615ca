using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage : CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated
	{
        /// <summary>
        /// Protected, like the base class's parameterless constructor. Without it, subclasses and
        /// serializers would have no parameterless path.
        /// </summary>
        protected CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage()
		{
		}

        /// <summary>
        /// Only forwards to the generated base. Custom setup for this message belongs in this
        /// partial class.
        /// </summary>
        public CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged to the generated base.
        /// </summary>
        public CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
