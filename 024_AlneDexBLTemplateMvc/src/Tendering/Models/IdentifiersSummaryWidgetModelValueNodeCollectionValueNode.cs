using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// IdentifiersSummaryWidgetModelValueNodeCollectionValueNode custom class implementation generated from <see cref="IdentifiersSummaryWidgetModelValueNodeCollectionValueNodeGenerated"/>
	/// </summary>
	[Serializable]
	public class IdentifiersSummaryWidgetModelValueNodeCollectionValueNode : IdentifiersSummaryWidgetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
