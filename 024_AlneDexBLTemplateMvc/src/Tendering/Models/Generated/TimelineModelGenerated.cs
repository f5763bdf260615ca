/*
 * Holds the timeline screen's state as a tree with two child nodes, a process timeline and a
 * holiday query result collection. The constructor creates and registers both children before it
 * attaches a TimelineModelValidator. IsDirty combines the base flag with both children's flags.
 * InitAction and CurrentPerspective sit outside the tree in nullable fields that fall back to
 * Index and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Net;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Repository;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Services.Contracts.RepositoryEntities;


using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class TimelineModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private TimelineInitActionEnum? _initAction;


        
        /// <summary>
        /// Stores Index on the first read that finds no value, so that default then sticks;
        /// CurrentPerspective below returns Default without storing it.
        /// </summary>
        public TimelineInitActionEnum InitAction
        {
            get 
            {
				if (!_initAction.HasValue)
				{
					_initAction = TimelineInitActionEnum.Index;
				}

				return _initAction.Value; 
            }
            set 
            { 
                _initAction = value;
            }
        }

        private TimelinePerspectiveEnum? _enumCurrentPerspective = null;
        public TimelinePerspectiveEnum CurrentPerspective
        {
            get
            {
				if (!_enumCurrentPerspective.HasValue)
				{
					return TimelinePerspectiveEnum.Default;
				}

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }



        
        /// <summary>
        /// Both child nodes have protected setters that only assign the field; a node set after
        /// construction is not passed to AddChildNode here.
        /// </summary>
        private ProcessTimelineModelValueNode _timeline;


        public virtual ProcessTimelineModelValueNode Timeline
        {
            protected set
            {
                _timeline = value;
            }

            get { return _timeline; }
        }
        
        private HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNode _holidays;


        public virtual HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNode Holidays
        {
            protected set
            {
                _holidays = value;
            }

            get { return _holidays; }
        }

	    /// <summary>
	    /// True when the base or either child is dirty. InitAction and CurrentPerspective do not
	    /// count, and a null child throws.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get
	        {
                return base.IsDirty || _timeline.IsDirty || _holidays.IsDirty;
            }
	    }

		/// <summary>
		/// Null arguments are kept, so the getters' fallbacks apply. Each child is assigned through
		/// its property and then registered.
		/// </summary>
		public TimelineModelGenerated(TimelineInitActionEnum? initAction, TimelinePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier() { Name = @"TimelineModel", Owner = this };
			this.Timeline = new ProcessTimelineModelValueNode();
			this.AddChildNode(Timeline);

			this.Holidays = new HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(Holidays);
			Validator = new TimelineModelValidator();
		}
	}
}
