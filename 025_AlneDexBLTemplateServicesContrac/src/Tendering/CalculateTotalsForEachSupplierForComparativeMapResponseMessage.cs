using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CalculateTotalsForEachSupplierForComparativeMapResponseMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CalculateTotalsForEachSupplierForComparativeMapResponseMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CalculateTotalsForEachSupplierForComparativeMapResponseMessage : CalculateTotalsForEachSupplierForComparativeMapResponseMessageGenerated
	{
	}
}
