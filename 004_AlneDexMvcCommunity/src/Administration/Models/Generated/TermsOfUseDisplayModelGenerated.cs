/*
 * Holds the state of the terms-of-use display screen as a tree of value nodes under one model
 * node. The constructor creates each child node (the terms record, the target-type and
 * block-target-type lists, selected version ids, the paging numbers, the show-versions flag, the
 * versions result set, and the language list and choice). It registers each one with AddChildNode
 * and then attaches the validator. InitAction and CurrentPerspective fall back to fixed defaults
 * when the constructor received null. IsDirty reports a change when the base node or any child
 * node reports one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated model <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase"/> for view <c>TermsOfUseDisplay</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///If you to update this file, you might as well update the inheriting parent partial classes.
    ///</remarks>
    [Serializable]
	public abstract class TermsOfUseDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

		  /// <summary>
		  /// Stays null until the constructor passes a value or the InitAction getter first runs.
		  /// Null means no initial action was chosen.
		  /// </summary>
		  private TermsOfUseDisplayInitActionEnum? _initAction;
		  private TermsOfUseModelValueNode _termsOfUse;
		  private TargetTypesValueNodeCollection _termsOfUseTargetTypes;
		  private BlockTargetTypesValueNodeCollection _termsBlockTargetTypes;
		  private Int64ValueNodeCollection _selectedVersions;
		  private Int32ValueNode _pageNumber;
		  private Int32ValueNode _startIndex;
		  private Int32ValueNode _endIndex;
		  private BooleanValueNode _showVersions;
		  private TermsOfUseGetVersionsByIdQueryResultSetModelValueNodeCollectionValueNode _termsVersions;
		  private StringValueNodeCollection _multiLanguages;
		  private StringValueNode _multiLanguageSelected;
		
		/// <summary>
		/// Lazy default: when no action was given, the first read stores Index in the field. Later
		/// reads, and anything that serializes the field, then see Index rather than null.
		/// </summary>
		public TermsOfUseDisplayInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					// Writing the default back means it is set only once; a later set replaces it
					// as usual.
					_initAction = TermsOfUseDisplayInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike InitAction, this getter never writes Default back, so the field stays null until
		/// a value is set explicitly.
		/// </summary>
		private TermsOfUseDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		public TermsOfUseDisplayPerspectiveEnum CurrentPerspective
		{
			get
			{
			    // A null field reads as Default, so callers never see a missing perspective.
			    if(!_enumCurrentPerspective.HasValue){
			       return TermsOfUseDisplayPerspectiveEnum.Default;
			    }
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		
		/// <summary>
		/// Each node property has a protected setter, so only this type and its subclasses can
		/// replace a node. After construction every node property holds the instance the
		/// constructor created unless a subclass replaces it.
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
		public virtual BooleanValueNode ShowVersions
		{
		    get
		    {
                return _showVersions;
		    }
			protected set
			{
				_showVersions = value;
			}
		}
		public virtual TermsOfUseGetVersionsByIdQueryResultSetModelValueNodeCollectionValueNode TermsVersions
		{
		    get
		    {
                return _termsVersions;
		    }
			protected set
			{
				_termsVersions = value;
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
        /// Either argument may be null. A null initAction yields Index on first read, and a null
        /// initPerspective yields Default; for example, new TermsOfUseDisplayModel(null,
        /// null).InitAction is Index.
        /// </summary>
        public TermsOfUseDisplayModelGenerated(TermsOfUseDisplayInitActionEnum? initAction, TermsOfUseDisplayPerspectiveEnum? initPerspective) 
        {
        	_initAction = initAction;
     	    _enumCurrentPerspective = initPerspective;
            // Gives this model node its name in the tree, with the model itself as owner.
            NodeId = new NodeIdentifier() { Name = "TermsOfUseDisplayModel", Owner = this };
            
			// These assignments go through the virtual properties. A subclass override of a setter
			// therefore runs here, before the subclass constructor body has executed.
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
			ShowVersions = new BooleanValueNode();
			AddChildNode(ShowVersions);
			TermsVersions = new TermsOfUseGetVersionsByIdQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(TermsVersions);
			MultiLanguages = new StringValueNodeCollection();
			AddChildNode(MultiLanguages);
			MultiLanguageSelected = new StringValueNode();
			AddChildNode(MultiLanguageSelected);
			
            // The validator is attached only after every child exists. The generated OnValidate it
            // inherits returns true, so only overrides add real checks.
            Validator = new TermsOfUseDisplayModelValidator();
        }
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields, not the virtual properties, so an overridden getter is
                // not consulted here. Every field must hold a node or the read throws. The ||
                // chain stops at the first dirty node; for example, if only PageNumber changed,
                // evaluation ends at _pageNumber.
                return base.IsDirty ||  _termsOfUse.IsDirty ||  _termsOfUseTargetTypes.IsDirty ||  _termsBlockTargetTypes.IsDirty ||  _selectedVersions.IsDirty ||  _pageNumber.IsDirty ||  _startIndex.IsDirty ||  _endIndex.IsDirty ||  _showVersions.IsDirty ||  _termsVersions.IsDirty ||  _multiLanguages.IsDirty ||  _multiLanguageSelected.IsDirty;
            }
        }
      
    }
}
