/*
 * Concrete value node that holds an IdentifiersSummaryWidgetModel. It adds no state; both
 * constructors forward straight to the generated base.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// IdentifiersSummaryWidgetModelValueNode custom class implementation generated from <see cref="IdentifiersSummaryWidgetModelValueNodeGenerated"/>
	/// </summary>
	[Serializable]
	public class IdentifiersSummaryWidgetModelValueNode : IdentifiersSummaryWidgetModelValueNodeGenerated
	{
	/// <summary>
	/// Creates the node with no model attached.
	/// </summary>
	public IdentifiersSummaryWidgetModelValueNode() : base() {}
	/// <summary>
	/// Creates the node holding the given widget model, passed to the base unchanged.
	/// </summary>
	public IdentifiersSummaryWidgetModelValueNode(IdentifiersSummaryWidgetModel value) : base(value) {}

    }
}
