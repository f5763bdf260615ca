/*
 * Defines the abstract base for the company VAT search screen's view model, together with its node
 * types. The constructor records the optional initial action and perspective and names the node.
 * It then creates and registers child nodes for the company result rows, a single and a multiple
 * selection, a select-all flag, start and end indexes, the page number and an admin-mode flag, and
 * attaches the validator last. InitAction and CurrentPerspective turn a missing value into a
 * default when read, and IsDirty combines the model's own flag with every child node's flag.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Message;
using Fenlalio.CommonLibrary.MvcLib.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Documents.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Documents.Services;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until it is set or first read. The getter then replaces a null with Index and
        /// stores it, so later reads return the stored value even if the constructor received null.
        /// </summary>
        private CompanyVATSearchViewInitActionEnum? _initAction;
        public CompanyVATSearchViewInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    _initAction = CompanyVATSearchViewInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// A missing perspective, unlike InitAction, is never stored. The getter returns Default on
        /// each read, and the field stays null until a value is assigned.
        /// </summary>
        private CompanyVATSearchViewPerspectiveEnum? _enumCurrentPerspective = null;
        public CompanyVATSearchViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return CompanyVATSearchViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        public CompanyVATSearchViewModelGenerated(CompanyVATSearchViewInitActionEnum? initAction, CompanyVATSearchViewPerspectiveEnum? initPerspective)
        {
            // Both arguments are kept as given, nulls included, so the defaults apply only when a
            // value is read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
			
            // Names this node CompanyVATSearchViewModel and sets the model itself as the owner of
            // the identifier.
            this.NodeId = new NodeIdentifier { Name = "CompanyVATSearchViewModel", Owner = this };
			
            // Holds the result rows as value nodes that wrap
            // CompanyVATSearchQueryQueryResultSetModel instances. Like every child below, it is
            // stored in its property before AddChildNode, so the registered child and the property
            // are one instance.
            this.Companies = new CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Companies);
            this.SelectedItem = new StringValueNode();
            this.AddChildNode(this.SelectedItem);
            // SelectedItem holds one string and SelectedItems a collection of strings, so a single
            // selection and a multiple selection are kept side by side.
            this.SelectedItems = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedItems);
            this.IsSelectedAll = new BooleanValueNode();
            this.AddChildNode(this.IsSelectedAll);
            // StartIndex, EndIndex and PageNumber are separate Int32 nodes. Nothing here keeps
            // them consistent with each other or with the number of rows in Companies.
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.InAdminMode = new BooleanValueNode();
            this.AddChildNode(this.InAdminMode);
            
            this.Validator = new CompanyVATSearchViewModelValidator();
        }
        
        private CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNode _companies;
        public virtual CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNode Companies
        {
            get { return _companies; }
            protected set { _companies = value; }
        }
		
        private StringValueNode _selectedItem;
        public virtual StringValueNode SelectedItem
        {
            get { return _selectedItem; }
            protected set { _selectedItem = value; }
        }
		
        private StringValueNodeCollection _selectedItems;
        public virtual StringValueNodeCollection SelectedItems
        {
            get { return _selectedItems; }
            protected set { _selectedItems = value; }
        }
		
        private BooleanValueNode _isSelectedAll;
        public virtual BooleanValueNode IsSelectedAll
        {
            get { return _isSelectedAll; }
            protected set { _isSelectedAll = value; }
        }
		
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
		
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
		
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
		
        private BooleanValueNode _inAdminMode;
        public virtual BooleanValueNode InAdminMode
        {
            get { return _inAdminMode; }
            protected set { _inAdminMode = value; }
        }
		
        public override bool IsDirty
        {
            get
            {
                // True when the model's own flag or any of its eight child nodes is dirty, the
                // result rows in Companies included. A child added to the constructor is tracked
                // only if it is also added here.
                return  base.IsDirty || this.Companies.IsDirty || this.SelectedItem.IsDirty || this.SelectedItems.IsDirty || this.IsSelectedAll.IsDirty || this.StartIndex.IsDirty || this.EndIndex.IsDirty || this.PageNumber.IsDirty || this.InAdminMode.IsDirty
                ;
            }
        }
		

    }

    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchViewModelValueNodeGenerated : MVCModelValueNodeBase<CompanyVATSearchViewModel>
    {
        public CompanyVATSearchViewModelValueNodeGenerated()
        {
        }
        public CompanyVATSearchViewModelValueNodeGenerated(CompanyVATSearchViewModel value) : base(value)
        {
        }
    }
	
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchViewModelCollectionGenerated : NodeBase<CompanyVATSearchViewModel>
    {
    }

    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyVATSearchViewModelValueNode, CompanyVATSearchViewModel>
    {

    }
	
	[System.SerializableAttribute()]
    public abstract class CompanyVATSearchViewModelValidatorGenerated : NodeValidator<CompanyVATSearchViewModel>
    {
        protected override bool OnValidate(CompanyVATSearchViewModel node)
        {
            // No node is checked, so OnValidate returns true for every view model.
            bool result = true;
            
            return result;
        }
    }
}
