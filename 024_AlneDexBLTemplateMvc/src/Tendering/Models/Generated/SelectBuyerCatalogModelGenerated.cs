/*
 * Holds the data for choosing one buyer catalog as a tree of value nodes: a collection of found
 * catalogs, the chosen catalog's id and name, a category system code, and a start and end index.
 * The constructor stores the two optional start values, builds each child node and passes it to
 * AddChildNode, then attaches SelectBuyerCatalogModelValidator. IsDirty then combines the base
 * flag with the flag of every child built there. When null, the init action reads as Select and
 * the perspective as Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectBuyerCatalogModelGenerated

	/// <summary>
	/// Generated Partial value node - base class for SelectBuyerCatalogModel 
	/// </summary>
	[Serializable]
	public abstract partial class SelectBuyerCatalogModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null when the constructor got null; the first read of InitAction then writes Select into
		/// this field.
		/// </summary>
		private SelectBuyerCatalogInitActionEnum? _initAction;



		/// <summary>
		/// Null means CurrentPerspective reads as Default; this default is never written back, so
		/// the field stays null until something is assigned.
		/// </summary>
		private SelectBuyerCatalogPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// This will initialize the action for the user.
		/// </summary>
		public SelectBuyerCatalogInitActionEnum InitAction
		{
			get
			{
				// Lazy default: a null field becomes Select on the first read, so later reads
				// return the stored value without testing again.
				if (!_initAction.HasValue)
					_initAction = SelectBuyerCatalogInitActionEnum.Select;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Use this in order to control the perspective of the model
		/// <remarks>
		/// The initial value defines what kind of perspective is the current model representing.
		/// </remarks>
		/// </summary>
		public SelectBuyerCatalogPerspectiveEnum CurrentPerspective
		{
			// Example: constructed with initPerspective null, this returns Default on every read
			// until the setter stores a value.
			get => _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : SelectBuyerCatalogPerspectiveEnum.Default;
			set => _enumCurrentPerspective = value;
		}
		/// <summary>
		/// These six fields are only assigned through the protected setters below, and the
		/// constructor fills each one with a new node.
		/// </summary>
		private BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode _foundBuyerCatalogs;
		private Int64ValueNode _selectedBuyerCatalogId;
		private StringValueNode _selectedBuyerCatalogName;
		private StringValueNode _categorySystemCode;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		public virtual BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode FoundBuyerCatalogs 
		{
		    get { return _foundBuyerCatalogs; }
			protected set { _foundBuyerCatalogs = value; }
		}					
		public virtual Int64ValueNode SelectedBuyerCatalogId 
		{
		    get { return _selectedBuyerCatalogId; }
			protected set { _selectedBuyerCatalogId = value; }
		}					
		public virtual StringValueNode SelectedBuyerCatalogName 
		{
		    get { return _selectedBuyerCatalogName; }
			protected set { _selectedBuyerCatalogName = value; }
		}					
		public virtual StringValueNode CategorySystemCode 
		{
		    get { return _categorySystemCode; }
			protected set { _categorySystemCode = value; }
		}					
		public virtual Int32ValueNode StartIndex 
		{
		    get { return _startIndex; }
			protected set { _startIndex = value; }
		}					
		public virtual Int32ValueNode EndIndex 
		{
		    get { return _endIndex; }
			protected set { _endIndex = value; }
		}					
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectBuyerCatalogModelGenerated( SelectBuyerCatalogInitActionEnum? initAction, SelectBuyerCatalogPerspectiveEnum? initPerspective )
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;


			// The node identifier uses a fixed name and points its Owner back at this instance; it
			// is set before any child node is added.
			this.NodeId = new NodeIdentifier { Name = "SelectBuyerCatalogModel", Owner = this };
			// The properties are virtual and are assigned through their setters here, so a derived
			// override of a setter runs before the derived constructor's own body.
			this.FoundBuyerCatalogs = new BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundBuyerCatalogs);

			this.SelectedBuyerCatalogId = new Int64ValueNode();
			this.AddChildNode(SelectedBuyerCatalogId);

			this.SelectedBuyerCatalogName = new StringValueNode();
			this.AddChildNode(SelectedBuyerCatalogName);

			this.CategorySystemCode = new StringValueNode();
			this.AddChildNode(CategorySystemCode);

			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);

			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);

			// The validator is attached only after all six children exist.
			this.Validator = new SelectBuyerCatalogModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				// Evaluation stops at the first true: if base.IsDirty is false and
				// FoundBuyerCatalogs is dirty, the remaining five nodes are not read. Each node is
				// read through its virtual getter, so a getter that returns null throws here.
				return base.IsDirty 
					|| FoundBuyerCatalogs.IsDirty
					|| SelectedBuyerCatalogId.IsDirty
					|| SelectedBuyerCatalogName.IsDirty
					|| CategorySystemCode.IsDirty
					|| StartIndex.IsDirty
					|| EndIndex.IsDirty;
			}
		}
	}
	#endregion // End of Data for SelectBuyerCatalogModel
}
