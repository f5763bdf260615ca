/*
 * Holds the timeline widget's state as a tree of six child value nodes, four strings and two
 * booleans. The constructor creates and registers each child, then attaches a
 * TimelineWidgetModelValidator. IsDirty reports a change when the base or any child is dirty.
 * InitAction and CurrentPerspective are kept outside the tree in nullable fields with Index and
 * Default as fallbacks; only InitAction writes its fallback back into the field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;


using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class TimelineWidgetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Null until assigned; a null passed to the constructor is replaced by Index on first
		/// read.
		/// </summary>
		private TimelineWidgetInitActionEnum? _initAction;


        
        public TimelineWidgetInitActionEnum InitAction
        {
            get 
            {
				if (!_initAction.HasValue)
				{
					_initAction = TimelineWidgetInitActionEnum.Index;
				}

				return _initAction.Value; 
            }
            set 
            { 
                _initAction = value;
            }
        }

        /// <summary>
        /// Returns Default while the field is null, without storing it. The property setter takes a
        /// non-nullable value, so once a perspective is set, it cannot be cleared back to the
        /// fallback.
        /// </summary>
        private TimelineWidgetPerspectiveEnum? _enumCurrentPerspective = null;
        public TimelineWidgetPerspectiveEnum CurrentPerspective
        {
            get
            {
				if (!_enumCurrentPerspective.HasValue)
				{
					return TimelineWidgetPerspectiveEnum.Default;
				}

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }



        
        /// <summary>
        /// TimelineScript and UserRuntimeSetting are plain string nodes; this class neither builds
        /// nor parses their content.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timelineScript;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimelineScript
        {
            protected set
            {
                _timelineScript = value;
            }

            get { return _timelineScript; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userRuntimeSetting;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserRuntimeSetting
        {
            protected set
            {
                _userRuntimeSetting = value;
            }

            get { return _userRuntimeSetting; }
        }
        
        /// <summary>
        /// PPI and DossierUniqueIdentifier are string nodes with no format rule in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            protected set
            {
                _pPI = value;
            }

            get { return _pPI; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierUniqueIdentifier;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierUniqueIdentifier
        {
            protected set
            {
                _dossierUniqueIdentifier = value;
            }

            get { return _dossierUniqueIdentifier; }
        }
        
        /// <summary>
        /// Nothing in this class sets or reads the values of IsBuyerSide and IsShowingTimeline; it
        /// only creates and registers the nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isBuyerSide;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsBuyerSide
        {
            protected set
            {
                _isBuyerSide = value;
            }

            get { return _isBuyerSide; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isShowingTimeline;


        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsShowingTimeline
        {
            protected set
            {
                _isShowingTimeline = value;
            }

            get { return _isShowingTimeline; }
        }

	    /// <summary>
	    /// ORs the base flag with all six child flags and stops at the first true one; InitAction
	    /// and CurrentPerspective are not part of it. A child node added in the constructor must
	    /// also go into this expression, and a child left null throws NullReferenceException.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get
	        {
                return base.IsDirty || _timelineScript.IsDirty || _userRuntimeSetting.IsDirty || _pPI.IsDirty || _dossierUniqueIdentifier.IsDirty || _isBuyerSide.IsDirty || _isShowingTimeline.IsDirty;
            }
	    }

		/// <summary>
		/// Each child is assigned through its protected property, and then the same instance is
		/// registered with AddChildNode. The validator is attached once all six children are in
		/// place.
		/// </summary>
		public TimelineWidgetModelGenerated(TimelineWidgetInitActionEnum? initAction, TimelineWidgetPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier() { Name = @"TimelineWidgetModel", Owner = this };
			this.TimelineScript = new StringValueNode();
			this.AddChildNode(TimelineScript);

			this.UserRuntimeSetting = new StringValueNode();
			this.AddChildNode(UserRuntimeSetting);

			this.PPI = new StringValueNode();
			this.AddChildNode(PPI);

			this.DossierUniqueIdentifier = new StringValueNode();
			this.AddChildNode(DossierUniqueIdentifier);

			this.IsBuyerSide = new BooleanValueNode();
			this.AddChildNode(IsBuyerSide);

			this.IsShowingTimeline = new BooleanValueNode();
			this.AddChildNode(IsShowingTimeline);
			Validator = new TimelineWidgetModelValidator();
		}
	}
}
