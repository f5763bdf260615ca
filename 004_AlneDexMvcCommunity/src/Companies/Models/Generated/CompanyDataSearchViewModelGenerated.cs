/*
 * Holds the state of the company data search view as a tree of value nodes: the companies shown,
 * single and multiple selection, a select-all flag, start and end indexes, a page number and an
 * admin-mode flag. The constructor stores the optional init action and perspective, names the
 * node, creates and registers each child, and then attaches the concrete validator. InitAction and
 * CurrentPerspective fall back to Index and Default when no value was given. IsDirty combines the
 * model's own state with every child; the paired validator base accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyDataSearchViewModelGenerated : MVCInstanceModelBase
    {
        #region Members
        /// <summary>
        /// Null means no action was supplied; the InitAction getter replaces it with Index on first
        /// read.
        /// </summary>
        private CompanyDataSearchViewInitActionEnum? _initAction;
		
		
        private  GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode _companies;
        private StringValueNode _selectedItem;
        private StringValueNodeCollection _selectedItems;
        private BooleanValueNode _isSelectedAll;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _pageNumber;
        private BooleanValueNode _inAdminMode;
        
        #endregion
        #region Public properties
        
        
        /// <summary>
        /// Property representing initialization action for this model.
        /// Identifies the action that was performed when model was loaded.
        /// </summary>
		public CompanyDataSearchViewInitActionEnum InitAction
		{
			// Reading can change state: a null action is overwritten with Index and kept, so a
			// later read returns Index even though nothing was ever set.
			get 
			{ 
				// If no init action was specified, set it to index
				if (_initAction == null)
				{
					_initAction = CompanyDataSearchViewInitActionEnum.Index; 
				}
				return _initAction.Value; 
			}
			set { _initAction = value; }
		}
		/// <summary>
		/// Unlike the init action, a missing perspective is never stored; the getter returns
		/// Default on each read while this field stays null.
		/// </summary>
		private CompanyDataSearchViewPerspectiveEnum? _enumCurrentPerspective = null;
		public CompanyDataSearchViewPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return CompanyDataSearchViewPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set { _enumCurrentPerspective = value; }
		}
        public virtual GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode Companies
        {
            get { return _companies; }
            protected set
            {
                _companies = value;
            }
        }
                           
        /// <summary>
        /// SelectedItem holds one string and SelectedItems holds many; they are separate nodes, and
        /// nothing in this class keeps them in step or ties them to IsSelectedAll.
        /// </summary>
        public virtual StringValueNode SelectedItem
        {
            get { return _selectedItem; }
            protected set
            {
                _selectedItem = value;
            }
        }
                           
        public virtual StringValueNodeCollection SelectedItems
        {
            get { return _selectedItems; }
            protected set
            {
                _selectedItems = value;
            }
        }
                           
        public virtual BooleanValueNode IsSelectedAll
        {
            get { return _isSelectedAll; }
            protected set
            {
                _isSelectedAll = value;
            }
        }
                           
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are independent Int32 nodes; this class neither
        /// derives one from another nor checks their ranges.
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set
            {
                _startIndex = value;
            }
        }
                           
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set
            {
                _endIndex = value;
            }
        }
                           
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set
            {
                _pageNumber = value;
            }
        }
                           
        public virtual BooleanValueNode InAdminMode
        {
            get { return _inAdminMode; }
            protected set
            {
                _inAdminMode = value;
            }
        }
                                                            
       
        /// <summary>
        /// Short-circuits at the first dirty source: base state first, then the children in
        /// declaration order. For example, if only PageNumber changed, the base state and the six
        /// nodes before it read clean, PageNumber returns true, and InAdminMode is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each child is dereferenced directly, so all eight must be non-null, which the
                // constructor ensures unless a subclass replaces one through a protected setter.
                return base.IsDirty ||
                       _companies.IsDirty ||
                       _selectedItem.IsDirty ||
                       _selectedItems.IsDirty ||
                       _isSelectedAll.IsDirty ||
                       _startIndex.IsDirty ||
                       _endIndex.IsDirty ||
                       _pageNumber.IsDirty ||
                       _inAdminMode.IsDirty;
            }
        }
        #endregion
        #region Constructor
        
        /// <summary>
        /// Both arguments may be null; nulls are stored as given and are resolved later by the
        /// InitAction and CurrentPerspective getters, not here.
        /// </summary>
        public CompanyDataSearchViewModelGenerated(CompanyDataSearchViewInitActionEnum? initAction, CompanyDataSearchViewPerspectiveEnum? initPerspective)
        {
			// Set init action
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

            // Gives the model the fixed node name CompanyDataSearchViewModel with itself as owner,
            // before any child is added.
            this.NodeId = new NodeIdentifier { Name = "CompanyDataSearchViewModel", Owner = this };
            
            
            // Each child is assigned to its property first and then registered, so AddChildNode
            // receives the new node rather than null; the same pattern repeats for all eight
            // children.
            Companies = new GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Companies);
                                  
            
            
            
            SelectedItem = new StringValueNode();
            this.AddChildNode(SelectedItem);
                                  
            
            
            
            SelectedItems = new StringValueNodeCollection();
            this.AddChildNode(SelectedItems);
                                  
            
            
            
            IsSelectedAll = new BooleanValueNode();
            this.AddChildNode(IsSelectedAll);
                                  
            
            
            
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
                                  
            
            
            
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
                                  
            
            
            
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
                                  
            
            
            
            InAdminMode = new BooleanValueNode();
            this.AddChildNode(InAdminMode);
                                  
            
            
           // Set after all eight children exist, so the validator is attached to a fully built
           // model.
           this.Validator = new CompanyDataSearchViewModelValidator();		   		   
        }               
        #endregion
    }

    [Serializable]
    public abstract partial class CompanyDataSearchViewModelValidatorGenerated : NodeValidator<CompanyDataSearchViewModel>
    {
        /// <summary>
        /// No checks are made and result stays true, so every search view model passes validation
        /// here.
        /// </summary>
        protected override bool OnValidate(CompanyDataSearchViewModel node)
        {
            bool result = true;

            return result;
        }        
    }
}
