using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// Minimalistic model for home page in community portal. Letter limiting number to avoid too heavy, long query
        /// </summary>
	[Serializable]
	public abstract class PPCatalogsSearchViewModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Stays null until first read of InitAction; the getter then fixes it to Single and keeps
		/// that value, so a later null passed in is never seen again.
		/// </summary>
		private System.Nullable<PPCatalogsSearchViewInitActionEnum> _initAction;
		private PPCatalogsSearchQueryQueryResultSetModelValueNodeCollectionValueNode _pPCatalogs;
		private StringValueNode _selectedItem;
		private StringValueNode _selectedItemName;
		private StringValueNodeCollection _selectedItems;
		private StringValueNode _searchInputText;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _pagingStyle;
		private Int64ValueNodeCollection _markets;
		private Int64ValueNodeCollection _companyIds;
                private System.Nullable<PPCatalogsSearchViewPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<PPCatalogsSearchViewPerspectiveEnum>);

		 /// <summary>
                 /// Type of the initiating action
                 /// </summary>
		public PPCatalogsSearchViewInitActionEnum InitAction
		{
			get
			{
				// A null initial action is replaced on first read by Single and stored, so every
				// later read returns Single until a setter call overrides it.
				if(!_initAction.HasValue)
				{
					_initAction = PPCatalogsSearchViewInitActionEnum.Single;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
                /// Current perspective of the view.
                /// </summary>
		public PPCatalogsSearchViewPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a null perspective is not stored: Default is returned on each
				// read while the field itself stays null.
				if(!_enumCurrentPerspective.HasValue)
				{
					return PPCatalogsSearchViewPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
                /// Gets the PPCatalogs.
                /// </summary>
		public virtual PPCatalogsSearchQueryQueryResultSetModelValueNodeCollectionValueNode PPCatalogs
		{
			get
			{
				return _pPCatalogs;
			}
			protected set
			{
				_pPCatalogs = value;
			}
		}

		/// <summary>
                /// A single selected Id, in case SigleSelect option was ON
                /// </summary>
		public virtual StringValueNode SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			protected set
			{
				_selectedItem = value;
			}
		}

		public virtual StringValueNode SelectedItemName
		{
			get
			{
				return _selectedItemName;
			}
			protected set
			{
				_selectedItemName = value;
			}
		}

		/// <summary>
                /// Multiple selected Ids s delimited by comma
                /// </summary>
		public virtual StringValueNodeCollection SelectedItems
		{
			get
			{
				return _selectedItems;
			}
			protected set
			{
				_selectedItems = value;
			}
		}

		/// <summary>
                /// The search input text.
                /// </summary>
		public virtual StringValueNode SearchInputText
		{
			get
			{
				return _searchInputText;
			}
			protected set
			{
				_searchInputText = value;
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

		public virtual Int32ValueNode PagingStyle
		{
			get
			{
				return _pagingStyle;
			}
			protected set
			{
				_pagingStyle = value;
			}
		}

		/// <summary>
                /// Gets the selected markets.
                /// </summary>
		public virtual Int64ValueNodeCollection Markets
		{
			get
			{
				return _markets;
			}
			protected set
			{
				_markets = value;
			}
		}

		/// <summary>
                /// Gets the selected company.
                /// </summary>
		public virtual Int64ValueNodeCollection CompanyIds
		{
			get
			{
				return _companyIds;
			}
			protected set
			{
				_companyIds = value;
			}
		}

		/// <summary>
		/// Dirty when the base or any child node changed. A node added to the constructor must also
		/// be added here, or edits to it are missed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every field is dereferenced, so this relies on the constructor having created
				// all child nodes; a derived class replacing one with null through the protected
				// setter would throw here.
				return base.IsDirty || _pPCatalogs.IsDirty || _selectedItem.IsDirty || _selectedItemName.IsDirty || _selectedItems.IsDirty || _searchInputText.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _pageNumber.IsDirty || _pagingStyle.IsDirty || _markets.IsDirty || _companyIds.IsDirty;
			}
		}

                /// <summary>
                /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
                /// Minimalistic model for home page in community portal. Letter limiting number to avoid too heavy, long query
                /// </summary>
		public PPCatalogsSearchViewModelGenerated(System.Nullable<PPCatalogsSearchViewInitActionEnum> initAction, System.Nullable<PPCatalogsSearchViewPerspectiveEnum> initPerspective)
		{
			// Both values are stored as given, including null; the property getters supply Single
			// and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

						//Creating and initializing the "identifer" of the node...
			NodeIdentifier nodeId = new NodeIdentifier();
			// Fixed node name for this model in the tree, set before any child is attached so
			// children get an owner with an identity.
			nodeId.Name = "PPCatalogsSearchViewModel";
			nodeId.Owner = this;
			this.NodeId = nodeId;

			// Each child is created and then registered with AddChildNode; a node kept only in its
			// field would be left out of whatever the tree does through its children.
			PPCatalogs = new PPCatalogsSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(PPCatalogs);

			SelectedItem = new StringValueNode();
			this.AddChildNode(SelectedItem);

			SelectedItemName = new StringValueNode();
			this.AddChildNode(SelectedItemName);

			SelectedItems = new StringValueNodeCollection();
			this.AddChildNode(SelectedItems);

			SearchInputText = new StringValueNode();
			this.AddChildNode(SearchInputText);

			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);

			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);

			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);

			PagingStyle = new Int32ValueNode();
			this.AddChildNode(PagingStyle);

			Markets = new Int64ValueNodeCollection();
			this.AddChildNode(Markets);

			CompanyIds = new Int64ValueNodeCollection();
			this.AddChildNode(CompanyIds);

						
			//Creating a validator for our model
			Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator validator = new PPCatalogsSearchViewModelValidator();
			// Set last, once all children exist, so the validator sees a complete model.
			this.Validator = validator;
		}
	}
}
