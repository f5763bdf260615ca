/*
 * Concrete timeline model that callers create. It keeps none of its own state: the constructor
 * hands the optional action and perspective to the generated base, which builds the child nodes
 * and the validator.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
	/// <summary>
	/// FullTimelineModel custom class implementation generated from <see cref="FullTimelineModelGenerated"/>
	/// </summary>
	[System.Serializable]
	public class FullTimelineModel : FullTimelineModelGenerated
	{
	/// <summary>
	/// A null argument leaves the base default in force: Index for the action and Default for the
	/// perspective.
	/// </summary>
	public FullTimelineModel(FullTimelineInitActionEnum? initAction,FullTimelinePerspectiveEnum? initPerspective) : base(initAction,initPerspective) {}

    }
}
