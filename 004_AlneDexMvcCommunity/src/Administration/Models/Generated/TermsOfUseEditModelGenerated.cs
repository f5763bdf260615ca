/*
 * Holds the state of the terms-of-use edit screen as a tree of value nodes under one model node.
 * It uses the same node set as the display model, minus the show-versions flag and the versions
 * result set. The constructor creates and registers each child with AddChildNode and then attaches
 * the validator. InitAction defaults to Create when none was given, and CurrentPerspective
 * defaults to Default. FillRequiredModelAttributes marks the terms record's Name and Target as
 * required, but only when a record is present.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated model <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase"/> for view <c>TermsOfUseEdit</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///If you to update this file, you might as well update the inheriting parent partial classes.
    ///</remarks>
    [Serializable]
	public abstract class TermsOfUseEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

		  /// <summary>
		  /// Stays null until the constructor passes a value or the InitAction getter first runs.
		  /// </summary>
		  private TermsOfUseEditInitActionEnum? _initAction;
		  private TermsOfUseModelValueNode _termsOfUse;
		  private TargetTypesValueNodeCollection _termsOfUseTargetTypes;
		  private BlockTargetTypesValueNodeCollection _termsBlockTargetTypes;
		  private Int64ValueNodeCollection _selectedVersions;
		  private Int32ValueNode _pageNumber;
		  private Int32ValueNode _startIndex;
		  private Int32ValueNode _endIndex;
		  private StringValueNodeCollection _multiLanguages;
		  private StringValueNode _multiLanguageSelected;
		
		/// <summary>
		/// Lazy default: the first read of an unset action stores Create in the field, so later
		/// reads and serialization see Create rather than null.
		/// </summary>
		public TermsOfUseEditInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = TermsOfUseEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// This getter returns Default for a null field without storing it, so the field stays null
		/// until it is set explicitly.
		/// </summary>
		private TermsOfUseEditPerspectiveEnum? _enumCurrentPerspective = null;
		public TermsOfUseEditPerspectiveEnum CurrentPerspective
		{
			get
			{
			    if(!_enumCurrentPerspective.HasValue){
			       return TermsOfUseEditPerspectiveEnum.Default;
			    }
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		
		/// <summary>
		/// Protected setters let only this type and its subclasses swap a node. The constructor
		/// fills every one, so each holds a node after construction unless a subclass replaces it.
		/// </summary>
		public virtual TermsOfUseModelValueNode TermsOfUse
		{
		    get
		    {
                return _termsOfUse;
		    }
			protected set
			{
				_termsOfUse = value;
			}
		}
		public virtual TargetTypesValueNodeCollection TermsOfUseTargetTypes
		{
		    get
		    {
                return _termsOfUseTargetTypes;
		    }
			protected set
			{
				_termsOfUseTargetTypes = value;
			}
		}
		public virtual BlockTargetTypesValueNodeCollection TermsBlockTargetTypes
		{
		    get
		    {
                return _termsBlockTargetTypes;
		    }
			protected set
			{
				_termsBlockTargetTypes = value;
			}
		}
		public virtual Int64ValueNodeCollection SelectedVersions
		{
		    get
		    {
                return _selectedVersions;
		    }
			protected set
			{
				_selectedVersions = value;
			}
		}
		public virtual Int32ValueNode PageNumber
		{
		    get
		    {
                return _pageNumber;
		    }
			protected set
			{
				_pageNumber = value;
			}
		}
		public virtual Int32ValueNode StartIndex
		{
		    get
		    {
                return _startIndex;
		    }
			protected set
			{
				_startIndex = value;
			}
		}
		public virtual Int32ValueNode EndIndex
		{
		    get
		    {
                return _endIndex;
		    }
			protected set
			{
				_endIndex = value;
			}
		}
		public virtual StringValueNodeCollection MultiLanguages
		{
		    get
		    {
                return _multiLanguages;
		    }
			protected set
			{
				_multiLanguages = value;
			}
		}
		public virtual StringValueNode MultiLanguageSelected
		{
		    get
		    {
                return _multiLanguageSelected;
		    }
			protected set
			{
				_multiLanguageSelected = value;
			}
		}
		
        /// <summary>
        /// Both arguments are optional. For example, new TermsOfUseEditModel(null, null) reads
        /// InitAction as Create and CurrentPerspective as Default.
        /// </summary>
        public TermsOfUseEditModelGenerated(TermsOfUseEditInitActionEnum? initAction, TermsOfUseEditPerspectiveEnum? initPerspective) 
        {
        	_initAction = initAction;
     	    _enumCurrentPerspective = initPerspective;
            // Names this model node in the tree and sets the model itself as owner.
            NodeId = new NodeIdentifier() { Name = "TermsOfUseEditModel", Owner = this };
            
			// Assignment goes through the virtual property, so a subclass setter override runs
			// here, before the subclass constructor body.
			TermsOfUse = new TermsOfUseModelValueNode();
			AddChildNode(TermsOfUse);
			TermsOfUseTargetTypes = new TargetTypesValueNodeCollection();
			AddChildNode(TermsOfUseTargetTypes);
			TermsBlockTargetTypes = new BlockTargetTypesValueNodeCollection();
			AddChildNode(TermsBlockTargetTypes);
			SelectedVersions = new Int64ValueNodeCollection();
			AddChildNode(SelectedVersions);
			PageNumber = new Int32ValueNode();
			AddChildNode(PageNumber);
			StartIndex = new Int32ValueNode();
			AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			AddChildNode(EndIndex);
			MultiLanguages = new StringValueNodeCollection();
			AddChildNode(MultiLanguages);
			MultiLanguageSelected = new StringValueNode();
			AddChildNode(MultiLanguageSelected);
			
            // Attached after all children exist. The inherited generated OnValidate returns true,
            // so only an override adds checks.
            Validator = new TermsOfUseEditModelValidator();
        }
        public override bool IsDirty
        {
            get
            {
                // Uses the backing fields, so overridden getters are bypassed and every field must
                // hold a node. The || chain stops at the first dirty node; for example, a changed
                // StartIndex ends evaluation there.
                return base.IsDirty ||  _termsOfUse.IsDirty ||  _termsOfUseTargetTypes.IsDirty ||  _termsBlockTargetTypes.IsDirty ||  _selectedVersions.IsDirty ||  _pageNumber.IsDirty ||  _startIndex.IsDirty ||  _endIndex.IsDirty ||  _multiLanguages.IsDirty ||  _multiLanguageSelected.IsDirty;
            }
        }
        
        /// <summary>
        /// Use this method in order to fill all required model attributes in schema-defined (.tt) generated view controls
        /// for the current model in order to verify validation views.
        /// </summary>
    	public override void FillRequiredModelAttributes()
    	{
            // When TermsOfUse holds no record, nothing is marked and the call leaves the
            // attributes as they were.
            if (TermsOfUse.HasValue)
            {
                // The wrapper holds a delegate that returns true each time it is evaluated, so
                // Name reports itself as required.
                TermsOfUse.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            // Repeats the same presence check for Target, so each attribute is set inside its own
            // guarded block.
            if (TermsOfUse.HasValue)
            {
                TermsOfUse.Value.Target.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
    	}
      
    }
}
