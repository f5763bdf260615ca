/*
 * Concrete widget model that callers create. All state, defaults and dirty tracking come from the
 * generated base, which receives the constructor arguments unchanged.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
	/// <summary>
	/// IdentifiersSummaryWidgetModel custom class implementation generated from <see cref="IdentifiersSummaryWidgetModelGenerated"/>
	/// </summary>
	[System.Serializable]
	public class IdentifiersSummaryWidgetModel : IdentifiersSummaryWidgetModelGenerated
	{
	/// <summary>
	/// Null for either argument defers to the base defaults: View for the action and Default for
	/// the perspective.
	/// </summary>
	public IdentifiersSummaryWidgetModel(IdentifiersSummaryWidgetInitActionEnum? initAction,IdentifiersSummaryWidgetPerspectiveEnum? initPerspective) : base(initAction,initPerspective) {}

    }
}
