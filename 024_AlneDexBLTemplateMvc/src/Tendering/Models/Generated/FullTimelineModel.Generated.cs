/*
 * Holds the state tree behind the timeline model: two nullable enum fields with fallback defaults
 * and five child value nodes (two dossiers, two strings and a boolean). The constructor stores the
 * requested action and perspective, names the node, creates each child, registers it with
 * AddChildNode and then attaches the validator. IsDirty reads those same child fields, so any
 * changed child marks the whole model changed. Subclasses can replace a child through its
 * protected setter but cannot reach the private fields.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Custom class implementation. To be extended in <see cref="FullTimelineModel"/>.
	/// </summary>
	[Serializable]
	public abstract class FullTimelineModelGenerated : MVCInstanceModelBase
	{
		
		#region Properties
		
		private FullTimelineInitActionEnum? _initAction;
        /// <summary>
        /// Gets or sets the Initial Action.
        /// </summary>
        /// <value>
        /// The Init Action.
        /// </value>
		public FullTimelineInitActionEnum InitAction
		{
			// A read is not free of side effects. A null field is overwritten with Index, so after
			// any read or write the field is never null again.
			get
			{
				if (!_initAction.HasValue)
				{
					 _initAction = FullTimelineInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private FullTimelinePerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// Gets or sets the Current Perspective.
        /// Default: Default
		/// </summary>
		/// <value>
		/// The Current Perspective.
		/// </value>
		public FullTimelinePerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, this getter does not write Default back. Built with (null, null),
			// InitAction stores Index, while this field stays null and every read returns Default.
			get
			{
				if( !_enumCurrentPerspective.HasValue )
				{
					return FullTimelinePerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

        /// <summary>
        /// Each child sits behind a virtual property with a protected setter and is created once,
        /// in the constructor.
        /// </summary>
        private OpportunityDossierModelValueNode _currentOpportunityDossier;
        public virtual OpportunityDossierModelValueNode CurrentOpportunityDossier { get { return _currentOpportunityDossier; } protected set { _currentOpportunityDossier = value; } }
        private BuyerDossierModelValueNode _currentBuyerDossier;
        public virtual BuyerDossierModelValueNode CurrentBuyerDossier { get { return _currentBuyerDossier; } protected set { _currentBuyerDossier = value; } }
        private StringValueNode _currentPPI;
        public virtual StringValueNode CurrentPPI { get { return _currentPPI; } protected set { _currentPPI = value; } }
        private BooleanValueNode _isBuyerSide;
        public virtual BooleanValueNode IsBuyerSide { get { return _isBuyerSide; } protected set { _isBuyerSide = value; } }
        private StringValueNode _documentUniqueIdentifier;
        public virtual StringValueNode DocumentUniqueIdentifier { get { return _documentUniqueIdentifier; } protected set { _documentUniqueIdentifier = value; } }
		#endregion
		
		#region IsDirty
		
		/// <summary>
		/// True when the base node or any of the five children is dirty. The || chain stops at the
		/// first dirty node, and each child is cast to NodeBase&lt;INode&gt; to read its flag. A
		/// new child field must be added here too, or its edits will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentOpportunityDossier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentBuyerDossier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentPPI).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isBuyerSide).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentUniqueIdentifier).IsDirty);
			}
		}
		
		#endregion
		
		public FullTimelineModelGenerated(FullTimelineInitActionEnum? initAction,FullTimelinePerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this node in the tree and points Owner back at this instance.
            NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier()
            {
                Name = "FullTimelineModel",
                Owner = this
            };

            // Each child is assigned to its property before AddChildNode runs, so the registered
            // instance is the same one IsDirty reads.
            CurrentOpportunityDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode();
			AddChildNode(CurrentOpportunityDossier);
            CurrentBuyerDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
			AddChildNode(CurrentBuyerDossier);
            CurrentPPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CurrentPPI);
            IsBuyerSide = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsBuyerSide);
            DocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DocumentUniqueIdentifier);
			// Set only after every child exists. Its OnValidate accepts every model.
			Validator = new FullTimelineModelValidator();

        }
	}
}
