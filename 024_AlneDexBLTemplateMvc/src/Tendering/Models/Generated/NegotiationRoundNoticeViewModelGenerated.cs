/*
 * Defines the abstract bases for the negotiation round notice view model tree. The view model
 * holds an init action, a perspective and eight child value nodes. Its constructor creates each
 * child and attaches it to the tree. The model reports itself dirty when it or any child is dirty.
 * The constructor also installs a validator whose check accepts every model. Further abstract
 * bases wrap the model as a single value node, as a plain node base and as a collection of value
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Generated part for NegotiationRoundNoticeViewModel
    
    [Serializable]
    public abstract class NegotiationRoundNoticeViewModelGenerated : MVCInstanceModelBase
    {
            
            
		/// <summary>
		/// Null means no init action was given; the getter below resolves that to Index on first
		/// read.
		/// </summary>
		private Nullable<NegotiationRoundNoticeViewInitActionEnum> _initAction = default(Nullable<NegotiationRoundNoticeViewInitActionEnum>);
        public NegotiationRoundNoticeViewInitActionEnum InitAction 
		{ 
			
			get 
			{
				// A null backing value is replaced by Index and stored, so later reads skip this
				// branch. For example, constructing with a null initAction makes InitAction return
				// Index, and the field then holds Index.
				if (!_initAction.HasValue) 
        		{ 
                    _initAction = NegotiationRoundNoticeViewInitActionEnum.Index; 
        		} 
                return _initAction.Value; 
			}
			
			set
			{
				_initAction = value;
			}
		}
        private Nullable<NegotiationRoundNoticeViewPerspectiveEnum> _enumCurrentPerspective = default(Nullable<NegotiationRoundNoticeViewPerspectiveEnum>);
        public NegotiationRoundNoticeViewPerspectiveEnum CurrentPerspective
        { 
			get 
			{
                // Unlike InitAction, a missing perspective is not written back. Each read with a
                // null field returns Default, and the field stays null until the setter or
                // constructor assigns a value.
                if(!_enumCurrentPerspective.HasValue) 
                { 
                    return NegotiationRoundNoticeViewPerspectiveEnum.Default; 
                } 
                else 
                { 
                    return _enumCurrentPerspective.Value; 
                } 
			} 
			
			set 
			{
				_enumCurrentPerspective = value;
			} 
        }

        private List<string> availableScreenCodes;
        
        
        /// <summary>
        /// The child node properties below have protected setters, so only this class and its
        /// subclasses can replace them. The constructor assigns every one of them.
        /// </summary>
        private NegotiationRoundNoticeModelValueNode _currentRoundNotice;
        public virtual NegotiationRoundNoticeModelValueNode CurrentRoundNotice { 
			get 
			{
				return _currentRoundNotice;
			}
			protected set
			{
				_currentRoundNotice = value;
			}
        }
        
        private Int32ValueNode _numberOfParticipants;
        public virtual Int32ValueNode NumberOfParticipants { 
			get 
			{
				return _numberOfParticipants;
			}
			protected set
			{
				_numberOfParticipants = value;
			}
        }
        
        private BooleanValueNode _processWillAllowAuction;
        public virtual BooleanValueNode ProcessWillAllowAuction { 
			get 
			{
				return _processWillAllowAuction;
			}
			protected set
			{
				_processWillAllowAuction = value;
			}
        }
        
        private AuctionDescriptionModelValueNode _auction;
        public virtual AuctionDescriptionModelValueNode Auction { 
			get 
			{
				return _auction;
			}
			protected set
			{
				_auction = value;
			}
        }
        
        private AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection _auctionExtensionMethod;
        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection AuctionExtensionMethod { 
			get 
			{
				return _auctionExtensionMethod;
			}
			protected set
			{
				_auctionExtensionMethod = value;
			}
        }
        
        private FloatValueNode _minProcedureValue;
        public virtual FloatValueNode MinProcedureValue { 
			get 
			{
				return _minProcedureValue;
			}
			protected set
			{
				_minProcedureValue = value;
			}
        }
        
        private FloatValueNode _maxProcedureValue;
        public virtual FloatValueNode MaxProcedureValue { 
			get 
			{
				return _maxProcedureValue;
			}
			protected set
			{
				_maxProcedureValue = value;
			}
        }
        
        private StringValueNode _opportunityDossierUniqueIdentifier;
        public virtual StringValueNode OpportunityDossierUniqueIdentifier { 
			get 
			{
				return _opportunityDossierUniqueIdentifier;
			}
			protected set
			{
				_opportunityDossierUniqueIdentifier = value;
			}
        }

        public override bool IsDirty 
        {
            get 
            {
                // Reads IsDirty on each child field directly, so every field must be non-null. The
                // constructor guarantees this, but a subclass that nulls one through a protected
                // setter makes this getter throw NullReferenceException. A single dirty child
                // marks the whole model dirty.
                return base.IsDirty || 
            		_currentRoundNotice.IsDirty || 
            		_numberOfParticipants.IsDirty || 
            		_processWillAllowAuction.IsDirty || 
            		_auction.IsDirty || 
            		_auctionExtensionMethod.IsDirty || 
            		_minProcedureValue.IsDirty || 
            		_maxProcedureValue.IsDirty || 
            		_opportunityDossierUniqueIdentifier.IsDirty;
            }
        }
        
        public NegotiationRoundNoticeViewModelGenerated(Nullable<NegotiationRoundNoticeViewInitActionEnum> initAction, Nullable<NegotiationRoundNoticeViewPerspectiveEnum> initPerspective)
        {
			// Both arguments are stored as given, nulls included; defaults are applied lazily by
			// the property getters.
			this._initAction = initAction; 
			_enumCurrentPerspective = initPerspective;
			 
			// The identifier names this model and points back to it as owner.
			this.NodeId = new NodeIdentifier() {
					Name = "NegotiationRoundNoticeViewModel",
					Owner = this,
			};
			
			// Each child is assigned through its property setter and then passed to AddChildNode.
			// The same instance is therefore both held in the field that IsDirty reads and
			// registered as a child node.
			this.CurrentRoundNotice = new NegotiationRoundNoticeModelValueNode();
			this.AddChildNode(this.CurrentRoundNotice); 
			this.NumberOfParticipants = new Int32ValueNode();
			this.AddChildNode(this.NumberOfParticipants); 
			this.ProcessWillAllowAuction = new BooleanValueNode();
			this.AddChildNode(this.ProcessWillAllowAuction); 
			this.Auction = new AuctionDescriptionModelValueNode();
			this.AddChildNode(this.Auction); 
			this.AuctionExtensionMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection();
			this.AddChildNode(this.AuctionExtensionMethod); 
			this.MinProcedureValue = new FloatValueNode();
			this.AddChildNode(this.MinProcedureValue); 
			this.MaxProcedureValue = new FloatValueNode();
			this.AddChildNode(this.MaxProcedureValue); 
			this.OpportunityDossierUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.OpportunityDossierUniqueIdentifier); 
        	// Assigned last, once all children exist; the concrete validator subclass adds only a
        	// constructor.
        	this.Validator = new NegotiationRoundNoticeViewModelValidator();
        }
    }
    
    #endregion
    
    #region Generated NegotiationRoundNoticeViewModelValidator part
    
    [Serializable]
    public abstract class NegotiationRoundNoticeViewModelValidatorGenerated : NodeValidator<NegotiationRoundNoticeViewModel>
    {        
        /// <summary>
        /// Starts from true and applies no checks, so every node validates successfully unless a
        /// subclass overrides this.
        /// </summary>
        protected override bool OnValidate(NegotiationRoundNoticeViewModel node)
        {
            bool result = true;
            
            return result;
        }
    }

    #endregion
    #region Generated NegotiationRoundNoticeViewModelValueNode part
    
    [Serializable]
    public abstract class NegotiationRoundNoticeViewModelValueNodeGenerated : MVCModelValueNodeBase<NegotiationRoundNoticeViewModel>
    {
        
        /// <summary>
        /// Both constructors only forward to MVCModelValueNodeBase; the second one wraps an
        /// existing model instance.
        /// </summary>
        public NegotiationRoundNoticeViewModelValueNodeGenerated (): base ()
		{
        }
        
        public NegotiationRoundNoticeViewModelValueNodeGenerated(NegotiationRoundNoticeViewModel value): base(value)
        { 
        }
    }
    
    #endregion
    #region Generated NegotiationRoundNoticeViewModelCollection part
    
    /// <summary>
    /// Adds no members; the type argument binds the node base to this view model.
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeViewModelCollectionGenerated : NodeBase<NegotiationRoundNoticeViewModel>
    {
    }
    
    #endregion
    #region Generated NegotiationRoundNoticeViewModelValueNodeCollectionValueNode part
    
    /// <summary>
    /// Pairs the value node type with the model type it wraps, for the collection base.
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<NegotiationRoundNoticeViewModelValueNode, NegotiationRoundNoticeViewModel>
    {
    }
    
    #endregion
}
