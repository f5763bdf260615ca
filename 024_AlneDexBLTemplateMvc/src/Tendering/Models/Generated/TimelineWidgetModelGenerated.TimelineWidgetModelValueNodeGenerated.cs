/*
 * Declares three abstract generated bases for TimelineWidgetModel: a value node that wraps one
 * model, a tree collection node over models, and a collection of such value nodes. The concrete
 * classes in TimelineWidgetModel.cs derive from them and only pass their constructor arguments
 * through.
 */
#region

using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {

	#region TimelineWidgetModel Value Node

	[Serializable]
	public abstract class TimelineWidgetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TimelineWidgetModel> {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public TimelineWidgetModelValueNodeGenerated()
			: base() {}

		/// <summary>
		/// Provided value constructor, e.g. used when setting a new collection directly
		/// </summary>
		/// <param name="value">The cached value</param>
		public TimelineWidgetModelValueNodeGenerated(TimelineWidgetModel value) : base(value) {}
	}

	#endregion

	#region TimelineWidgetModel Collection Base

	[Serializable]
	public abstract class TimelineWidgetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TimelineWidgetModel> {
		protected TimelineWidgetModelCollectionGenerated()
			: base() {}
	}

	#endregion

	#region TimelineWidgetModel Value Node Collection Value Node Base

	/// <summary>
	/// The first type argument is the concrete value-node class, so the elements are
	/// TimelineWidgetModelValueNode instances that hold TimelineWidgetModel values.
	/// </summary>
	[Serializable]
	public abstract class TimelineWidgetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<TimelineWidgetModelValueNode, TimelineWidgetModel> {
		protected TimelineWidgetModelValueNodeCollectionValueNodeGenerated()
			: base() {}
	}

	#endregion

}
