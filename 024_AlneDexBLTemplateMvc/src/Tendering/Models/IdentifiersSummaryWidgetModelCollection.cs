using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// IdentifiersSummaryWidgetModelCollection custom class implementation generated from <see cref="IdentifiersSummaryWidgetModelCollectionGenerated"/>
	/// </summary>
	[Serializable]
	public class IdentifiersSummaryWidgetModelCollection : IdentifiersSummaryWidgetModelCollectionGenerated
	{
	}
}
