using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CalculateTotalsForSuppliersForComparativeMapRequestMessage : CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated
	{
        /// <summary>
        /// Keeps a parameterless path for serializers and subclasses only.
        /// </summary>
        protected CalculateTotalsForSuppliersForComparativeMapRequestMessage()
		{
		}

        /// <summary>
        /// Only forwards to the generated base class.
        /// </summary>
        public CalculateTotalsForSuppliersForComparativeMapRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info to the generated base.
        /// </summary>
        public CalculateTotalsForSuppliersForComparativeMapRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
