/*
 * Generated base for the process timeline model, a tree entity whose single child node holds the
 * collection of time events. The constructor creates and registers that child, which then feeds
 * IsDirty and is deep-copied by Clone.
 */
using System;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class ProcessTimelineModelGenerated : MVCEntityModelBase
    {
        private TimeEventModelValueNodeCollectionValueNode _timeEvents;

		public virtual TimeEventModelValueNodeCollectionValueNode TimeEvents
		{
			get { return _timeEvents; }
            protected set { _timeEvents = value; }
		}

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
                       || TimeEvents.IsDirty;
			}
		}

		public ProcessTimelineModelGenerated()
		{
            TimeEvents = new TimeEventModelValueNodeCollectionValueNode();
            AddChildNode(TimeEvents);

			Validator = new ProcessTimelineModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual ProcessTimelineModel Clone(bool markAsNew)
		{
			var newObj = new ProcessTimelineModel();
			// Events are copied only when present and non-empty, each through its own Clone with
			// the same markAsNew flag. Otherwise the copy keeps the fresh empty node its
			// constructor made.
			if(TimeEvents.HasValue && TimeEvents.Value.ChildNodesCount > 0)
			{
				newObj.TimeEvents.Value = new NodeBase<TimeEventModelValueNode>();
				foreach (var item in TimeEvents.Value)
				{
					newObj.TimeEvents.Value.AddChildNode(new TimeEventModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			
            newObj.Id.Value = Id.Value;

			// With markAsNew the copied Id is replaced by a random one, so the clone counts as a
			// separate new entity.
			if(markAsNew)
			{
				newObj.MarkNew();
				newObj.Id = GenerateRandomId();
			}
			return newObj;
		}
	}
}
