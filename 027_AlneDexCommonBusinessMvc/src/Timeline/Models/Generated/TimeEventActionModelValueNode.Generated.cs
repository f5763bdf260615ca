/*
 * Generated base for the value node that holds one time event action model as its value. Both
 * constructors only forward to the entity value node base, and the second one passes the model in.
 */
using System;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventActionModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimeEventActionModel>
    {
        public TimeEventActionModelValueNodeGenerated() { }
		
        public TimeEventActionModelValueNodeGenerated(TimeEventActionModel value) : base(value) { }
	}
}
