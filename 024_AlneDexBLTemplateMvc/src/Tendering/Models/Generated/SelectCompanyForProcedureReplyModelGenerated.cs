/*
 * Holds the data for picking one company as a tree of value nodes: a collection of found
 * companies, the picked item and its name, a start index, end index and page number, a company
 * code and a child company filter flag. The constructor stores the two optional start values,
 * builds the eight children and passes each to AddChildNode, then attaches
 * SelectCompanyForProcedureReplyModelValidator. IsDirty is true when the base or any child reports
 * a change. Unlike the other selection models here, a null init action reads as Single; a null
 * perspective reads as Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Interfaces;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Common.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCompanyForProcedureReplyModelGenerated

	/// <summary>
	/// Generated Partial value node - base class for SelectCompanyForProcedureReplyModel 
	/// </summary>
	[Serializable]
	public abstract partial class SelectCompanyForProcedureReplyModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null when the constructor got null; the first read of InitAction writes Single into it.
		/// </summary>
		private SelectCompanyForProcedureReplyInitActionEnum? _initAction;



		/// <summary>
		/// Null means CurrentPerspective reads as Default; the default is not stored back.
		/// </summary>
		private SelectCompanyForProcedureReplyPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// This will initialize the action for the user.
		/// </summary>
		public SelectCompanyForProcedureReplyInitActionEnum InitAction
		{
			get
			{
				// Lazy default: the first read turns a null field into Single, so it keeps that
				// value until the setter replaces it.
				if (!_initAction.HasValue)
					_initAction = SelectCompanyForProcedureReplyInitActionEnum.Single;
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
		public SelectCompanyForProcedureReplyPerspectiveEnum CurrentPerspective
		{
			// Example: with initPerspective null, every read returns Default until a value is
			// assigned.
			get => _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : SelectCompanyForProcedureReplyPerspectiveEnum.Default;
			set => _enumCurrentPerspective = value;
		}
		/// <summary>
		/// All eight fields are assigned only through the protected setters, and the constructor
		/// fills each one.
		/// </summary>
		private GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode _companies;
		private StringValueNode _selectedItem;
		private StringValueNode _selectedItemName;
		/// <summary>
		/// Start index, end index and page number are separate nodes; nothing in this class keeps
		/// them consistent with one another.
		/// </summary>
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _pageNumber;
		private StringValueNode _companyCode;
		private BooleanValueNode _filterChildCompany;
		public virtual GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode Companies 
		{
		    get { return _companies; }
			protected set { _companies = value; }
		}					
		public virtual StringValueNode SelectedItem 
		{
		    get { return _selectedItem; }
			protected set { _selectedItem = value; }
		}					
		public virtual StringValueNode SelectedItemName 
		{
		    get { return _selectedItemName; }
			protected set { _selectedItemName = value; }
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
		public virtual Int32ValueNode PageNumber 
		{
		    get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}					
		public virtual StringValueNode CompanyCode 
		{
		    get { return _companyCode; }
			protected set { _companyCode = value; }
		}					
		public virtual BooleanValueNode FilterChildCompany 
		{
		    get { return _filterChildCompany; }
			protected set { _filterChildCompany = value; }
		}					
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCompanyForProcedureReplyModelGenerated( SelectCompanyForProcedureReplyInitActionEnum? initAction, SelectCompanyForProcedureReplyPerspectiveEnum? initPerspective )
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;


			// Fixed node name with Owner pointing back at this instance, set before any child is
			// added.
			this.NodeId = new NodeIdentifier { Name = "SelectCompanyForProcedureReplyModel", Owner = this };
			// Children are assigned through virtual setters, so a derived override runs before the
			// derived constructor body.
			this.Companies = new GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(Companies);

			this.SelectedItem = new StringValueNode();
			this.AddChildNode(SelectedItem);

			this.SelectedItemName = new StringValueNode();
			this.AddChildNode(SelectedItemName);

			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);

			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);

			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);

			this.CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);

			this.FilterChildCompany = new BooleanValueNode();
			this.AddChildNode(FilterChildCompany);

			// The validator is attached only after all eight children exist.
			this.Validator = new SelectCompanyForProcedureReplyModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				// Evaluation stops at the first true: if only PageNumber is dirty, the base,
				// Companies, SelectedItem, SelectedItemName, StartIndex and EndIndex are read
				// first, and CompanyCode and FilterChildCompany are never read. A null getter
				// result throws here.
				return base.IsDirty 
					|| Companies.IsDirty
					|| SelectedItem.IsDirty
					|| SelectedItemName.IsDirty
					|| StartIndex.IsDirty
					|| EndIndex.IsDirty
					|| PageNumber.IsDirty
					|| CompanyCode.IsDirty
					|| FilterChildCompany.IsDirty;
			}
		}
	}
	#endregion // End of Data for SelectCompanyForProcedureReplyModel
}
