/*
 * Abstract base for the company search screen model. It holds two plain nullable settings, the
 * init action and the current perspective, plus twelve value nodes: the result rows collection,
 * four selection fields, the search text, start index, end index, page number, business card type,
 * marketplace ids and offers. The constructor stores both settings, names the node, creates and
 * registers each child, then assigns the validator. IsDirty is the OR of the model's flag and all
 * twelve child nodes.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchViewModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means not chosen yet; the InitAction getter turns it into Single on first read.
		/// </summary>
		private CompanySearchViewInitActionEnum? _initAction;
		private CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode _companies;
		private Int64ValueNode _selectedItemId;
		private StringValueNode _selectedItem;
		private StringValueNode _selectedItemName;
		private StringValueNodeCollection _selectedItems;
		private StringValueNode _searchInputText;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _pageNumber;
		private StringValueNode _businessCardType;
		private Int64ValueNodeCollection _marketplaceIds;
		private StringValueNodeCollection _offers;
		/// <summary>
		/// Stays null until set; unlike InitAction, the CurrentPerspective getter reports Default
		/// while it is null without storing anything.
		/// </summary>
		private CompanySearchViewPerspectiveEnum? _enumCurrentPerspective = default(CompanySearchViewPerspectiveEnum?);

		public CompanySearchViewInitActionEnum InitAction
		{
			[CompilerGenerated]
			get
			{
				// Lazy default that is written back: a model built with a null initAction reads
				// Single, and the field holds Single from then on.
				if (!this._initAction.HasValue)
				{
					this._initAction = new CompanySearchViewInitActionEnum?(CompanySearchViewInitActionEnum.Single);
				}
				return this._initAction.Value;
			}
			[CompilerGenerated]
			set
			{
				this._initAction = new CompanySearchViewInitActionEnum?(value);
			}
		}

		public CompanySearchViewPerspectiveEnum CurrentPerspective
		{
			[CompilerGenerated]
			get
			{
				// A null perspective reads as Default but the field stays null, so this getter has
				// no side effect.
				if (!this._enumCurrentPerspective.HasValue)
				{
					return CompanySearchViewPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			[CompilerGenerated]
			set
			{
				this._enumCurrentPerspective = new CompanySearchViewPerspectiveEnum?(value);
			}
		}

		public virtual CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode Companies
		{
			[CompilerGenerated]
			get
			{
				return this._companies;
			}
			[CompilerGenerated]
			protected set
			{
				this._companies = value;
			}
		}

		public virtual Int64ValueNode SelectedItemId
		{
			[CompilerGenerated]
			get
			{
				return this._selectedItemId;
			}
			[CompilerGenerated]
			protected set
			{
				this._selectedItemId = value;
			}
		}

		public virtual StringValueNode SelectedItem
		{
			[CompilerGenerated]
			get
			{
				return this._selectedItem;
			}
			[CompilerGenerated]
			protected set
			{
				this._selectedItem = value;
			}
		}

		public virtual StringValueNode SelectedItemName
		{
			[CompilerGenerated]
			get
			{
				return this._selectedItemName;
			}
			[CompilerGenerated]
			protected set
			{
				this._selectedItemName = value;
			}
		}

		public virtual StringValueNodeCollection SelectedItems
		{
			[CompilerGenerated]
			get
			{
				return this._selectedItems;
			}
			[CompilerGenerated]
			protected set
			{
				this._selectedItems = value;
			}
		}

		public virtual StringValueNode SearchInputText
		{
			[CompilerGenerated]
			get
			{
				return this._searchInputText;
			}
			[CompilerGenerated]
			protected set
			{
				this._searchInputText = value;
			}
		}

		public virtual Int32ValueNode StartIndex
		{
			[CompilerGenerated]
			get
			{
				return this._startIndex;
			}
			[CompilerGenerated]
			protected set
			{
				this._startIndex = value;
			}
		}

		public virtual Int32ValueNode EndIndex
		{
			[CompilerGenerated]
			get
			{
				return this._endIndex;
			}
			[CompilerGenerated]
			protected set
			{
				this._endIndex = value;
			}
		}

		public virtual Int32ValueNode PageNumber
		{
			[CompilerGenerated]
			get
			{
				return this._pageNumber;
			}
			[CompilerGenerated]
			protected set
			{
				this._pageNumber = value;
			}
		}

		public virtual StringValueNode BusinessCardType
		{
			[CompilerGenerated]
			get
			{
				return this._businessCardType;
			}
			[CompilerGenerated]
			protected set
			{
				this._businessCardType = value;
			}
		}

		public virtual Int64ValueNodeCollection MarketplaceIds
		{
			[CompilerGenerated]
			get
			{
				return this._marketplaceIds;
			}
			[CompilerGenerated]
			protected set
			{
				this._marketplaceIds = value;
			}
		}

		public virtual StringValueNodeCollection Offers
		{
			[CompilerGenerated]
			get
			{
				return this._offers;
			}
			[CompilerGenerated]
			protected set
			{
				this._offers = value;
			}
		}

		/// <summary>
		/// Only the twelve node fields take part, so setting InitAction or CurrentPerspective never
		/// makes the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			[CompilerGenerated]
			get
			{
				return base.IsDirty || this._companies.IsDirty || this._selectedItemId.IsDirty || this._selectedItem.IsDirty || this._selectedItemName.IsDirty || this._selectedItems.IsDirty || this._searchInputText.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._pageNumber.IsDirty || this._businessCardType.IsDirty || this._marketplaceIds.IsDirty || this._offers.IsDirty;
			}
		}

		public CompanySearchViewModelGenerated(CompanySearchViewInitActionEnum? initAction, CompanySearchViewPerspectiveEnum? initPerspective)
		{
			// Both settings are stored exactly as given, null included; the property getters
			// supply the fallback values.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The node gets the fixed name CompanySearchViewModel with this instance as owner, and
			// is assigned before any children are added.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "CompanySearchViewModel";
			nodeId.Owner = this;
			base.NodeId = nodeId;
			// Each child is created, then registered with AddChildNode in field order, so the
			// properties and the child list share the same instances.
			this.Companies = new CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			base.AddChildNode(this.Companies);
			this.SelectedItemId = new Int64ValueNode();
			base.AddChildNode(this.SelectedItemId);
			this.SelectedItem = new StringValueNode();
			base.AddChildNode(this.SelectedItem);
			this.SelectedItemName = new StringValueNode();
			base.AddChildNode(this.SelectedItemName);
			this.SelectedItems = new StringValueNodeCollection();
			base.AddChildNode(this.SelectedItems);
			this.SearchInputText = new StringValueNode();
			base.AddChildNode(this.SearchInputText);
			this.StartIndex = new Int32ValueNode();
			base.AddChildNode(this.StartIndex);
			this.EndIndex = new Int32ValueNode();
			base.AddChildNode(this.EndIndex);
			this.PageNumber = new Int32ValueNode();
			base.AddChildNode(this.PageNumber);
			this.BusinessCardType = new StringValueNode();
			base.AddChildNode(this.BusinessCardType);
			this.MarketplaceIds = new Int64ValueNodeCollection();
			base.AddChildNode(this.MarketplaceIds);
			this.Offers = new StringValueNodeCollection();
			base.AddChildNode(this.Offers);
			// The validator is assigned last, once all children exist; its generated OnValidate
			// accepts every model.
			base.Validator = new CompanySearchViewModelValidator();
		}
	}
}
