/*
 * Holds the editable state for a lot as child value nodes: the lot itself, the categorization
 * system name, a categorization option flag, the allowed content types and a dossier
 * categorization key. The constructor builds and registers these nodes and attaches a validator
 * that accepts everything. IsDirty combines the base flag with each node's flag.
 * FillRequiredModelAttributes marks the lot's name and content type as required once a lot is
 * present.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Models;


using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region LotEditModel
	
	[Serializable]
	public abstract class LotEditModelGenerated : MVCInstanceModelBase
	{
		#region Private Members
		
        /// <summary>
        /// Nullable so a missing action can be told apart; InitAction substitutes Create on first
        /// read and keeps it.
        /// </summary>
        private LotEditInitActionEnum? _initAction;
		
		private LotModelValueNode _currentLot;
		private StringValueNode _categorizationSystemUniqueName;
		private BooleanValueNode _categorizationOption;
		private LotContentTypeValueNodeCollection _contentTypes;
		private StringValueNode _dossierCategorizationModelKey;
		private LotEditPerspectiveEnum? _enumCurrentPerspective = null;
		#endregion Private Members
		
		#region Public Properties
		public LotEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
				   _initAction = LotEditInitActionEnum.Create;
				}

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		
		/// <summary>
		/// Returns Default while the field is null without storing it, so after a null start only a
		/// later set changes the result.
		/// </summary>
		public LotEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return LotEditPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
		
		public virtual LotModelValueNode CurrentLot 
			{ 
				get
				{
					return  _currentLot;
				}
				protected set
				{
					_currentLot = value;
				}
			}
		public virtual StringValueNode CategorizationSystemUniqueName 
			{ 
				get
				{
					return  _categorizationSystemUniqueName;
				}
				protected set
				{
					_categorizationSystemUniqueName = value;
				}
			}
		public virtual BooleanValueNode CategorizationOption 
			{ 
				get
				{
					return  _categorizationOption;
				}
				protected set
				{
					_categorizationOption = value;
				}
			}
		public virtual LotContentTypeValueNodeCollection ContentTypes 
			{ 
				get
				{
					return  _contentTypes;
				}
				protected set
				{
					_contentTypes = value;
				}
			}
		public virtual StringValueNode DossierCategorizationModelKey 
			{ 
				get
				{
					return  _dossierCategorizationModelKey;
				}
				protected set
				{
					_dossierCategorizationModelKey = value;
				}
			}
		#endregion Public Properties
		
		#region Public Overrides

        /// <summary>
        /// Short-circuit OR over the base flag and the five child nodes; once any is dirty the rest
        /// are not read, and a child field set to null by a derived class throws only if it is
        /// reached.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = base.IsDirty;
				isDirty = isDirty || _currentLot.IsDirty;
				isDirty = isDirty || _categorizationSystemUniqueName.IsDirty;
				isDirty = isDirty || _categorizationOption.IsDirty;
				isDirty = isDirty || _contentTypes.IsDirty;
				isDirty = isDirty || _dossierCategorizationModelKey.IsDirty;
                return isDirty;
            }
        }
		#endregion Public Overrides
                
		#region Constructors
		/// <summary>
		/// Null arguments are kept; the InitAction and CurrentPerspective getters supply Create and
		/// Default for them.
		/// </summary>
		public LotEditModelGenerated(LotEditInitActionEnum? initAction, LotEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			INodeIdentifier nodeId = new NodeIdentifier(){ Name = "LotEditModel", Owner = this};
			this.NodeId = nodeId;
						
			CurrentLot = new LotModelValueNode();
			this.AddChildNode(CurrentLot);
			CategorizationSystemUniqueName = new StringValueNode();
			this.AddChildNode(CategorizationSystemUniqueName);
			CategorizationOption = new BooleanValueNode();
			this.AddChildNode(CategorizationOption);
			ContentTypes = new LotContentTypeValueNodeCollection();
			this.AddChildNode(ContentTypes);
			DossierCategorizationModelKey = new StringValueNode();
			this.AddChildNode(DossierCategorizationModelKey);
			
			this.Validator = new LotEditModelValidator();
		}
		#endregion Constructors
		
		#region FillRequiredModelAttributes
		/****
			FillRequiredModelAttributes method should assign to all properties that are required
			the IsRequired type.
		****/
		public override void FillRequiredModelAttributes ()
		{
			// With no lot value neither field is marked, so this must run after CurrentLot is
			// filled to take effect. Each flag is a delegate that returns true, and calling the
			// method again replaces the wrapper with an equivalent one.
			if (CurrentLot.HasValue)
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)CurrentLot.Value).Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(()=> true);
			// The same check is repeated for the second field; both flags are set on the lot's
			// value object, reached through a cast to LotModelGenerated, not on the CurrentLot
			// node itself.
			if (CurrentLot.HasValue)
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated)CurrentLot.Value).ContentType.IsRequiredAttribute = new DelegateValueWrapper<bool>(()=> true);
		}
		#endregion FillRequiredModelAttributes		
	}

	[Serializable]
	public abstract class LotEditModelValidatorGenerated : NodeValidator<LotEditModel> 
	{
		/// <summary>
		/// No checks are made; every lot edit model is reported valid.
		/// </summary>
		protected override bool OnValidate(LotEditModel node)
        {
			bool isValid = true;

            return isValid;

        }
	}

	[Serializable]
	public abstract class LotEditModelValueNodeGenerated : MVCModelValueNodeBase<LotEditModel>
	{
		#region Constructors
        public LotEditModelValueNodeGenerated() : base()
        {
        }

		public LotEditModelValueNodeGenerated(LotEditModel value) : base(value)
		{
		}

        #endregion Constructors
	}

	[Serializable]
	public abstract partial class LotEditModelCollectionGenerated : NodeBase<LotEditModel>
		{
	}

	[Serializable]
	public abstract class LotEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LotEditModelValueNode, LotEditModel>
		{
	}

	#endregion	
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region LotEditModel
	
	[Serializable]
	public class LotEditModel : Generated.LotEditModelGenerated
	{
	    #region Constructors
	
	    /// <summary>
	    /// Only forwards its nullable arguments; all state and behaviour come from
	    /// LotEditModelGenerated.
	    /// </summary>
	    public LotEditModel(LotEditInitActionEnum? initAction, LotEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	
	    #endregion	
	}
	#endregion
}
