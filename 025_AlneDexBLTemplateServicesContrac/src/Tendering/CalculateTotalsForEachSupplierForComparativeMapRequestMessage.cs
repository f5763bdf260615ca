using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CalculateTotalsForEachSupplierForComparativeMapRequestMessage : CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated
	{
        /// <summary>
        /// Needed so that serializers and subclasses keep a parameterless path into the protected
        /// base constructor.
        /// </summary>
        protected CalculateTotalsForEachSupplierForComparativeMapRequestMessage()
		{
		}

        /// <summary>
        /// Forwards the caller to the generated base. This is where custom construction logic would
        /// go.
        /// </summary>
        public CalculateTotalsForEachSupplierForComparativeMapRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public CalculateTotalsForEachSupplierForComparativeMapRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
