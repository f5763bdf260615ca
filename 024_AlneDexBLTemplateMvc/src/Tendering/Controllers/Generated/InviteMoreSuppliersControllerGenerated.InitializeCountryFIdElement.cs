/*
 * Builds part of a form's view-element tree: a country dropdown tied to the country code of the
 * company search criteria and filled from location reference data, plus a validation cell and a
 * three-cell row of a search widget table. Each Initialize method builds its element only once. It
 * returns early when its backing field is already set; otherwise it creates the element, sets
 * Controller, Id and ParentElement, and stores it in that field. A child reads its parent's field
 * when it sets ParentElement, so the parent must be initialized first, or the child is left with a
 * null parent. The row method stores itself before it builds its cells, and its second cell builds
 * the _btnGoGen element and adds it as a child.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Web.Mvc;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using AllowAnonymousAttribute = System.Web.Mvc.AllowAnonymousAttribute;
	using HandleErrorAttribute = System.Web.Mvc.HandleErrorAttribute;
	using HttpGetAttribute = System.Web.Mvc.HttpGetAttribute;
	using HttpPostAttribute = System.Web.Mvc.HttpPostAttribute;
	using AuthorizeAttribute = System.Web.Mvc.AuthorizeAttribute;
	using ChildActionOnlyAttribute = System.Web.Mvc.ChildActionOnlyAttribute;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using AlneDex.Mvc.Community.Interests.Models;
    using System.Runtime.CompilerServices;
    using AlneDex.Mvc.Common;
    using System.Diagnostics.CodeAnalysis;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InviteMoreSuppliersModel>
	{

		public virtual void InitializeCountryFIdElement()
		{
			StringValueWrapper emptyText;
			MVCViewElementNodeIdentifier nodeIdentifier;
			// Both lambdas start as null and are assigned on first use through the ?? operator.
			// Each delegate is created once and then reused.
			Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> valueNodeGetter = null;
			Func<LocationRefDataModelValueNode, MVCViewOption> optionFactory = null;

			// The method runs only once: a second call keeps the existing select and does not
			// rebuild it.
			if (_selCountryFId != null)
				return;
			MVCViewSelect countrySelect = new MVCViewSelect("BusinessLine.Tendering.InviteMoreSuppliers.selCountryFId");
			countrySelect.Controller = this;
			countrySelect.Id = "selCountryFId";
			countrySelect.Name = "selCountryFId";
			// valueSelect and, later, optionSelect point to the same object as countrySelect.
			// Settings made through any of them change the same select.
			MVCViewSelect valueSelect = countrySelect;
			// The lambda reads CountryCode from the current model each time it is invoked, not at
			// this point. The criteria value is cast to its generated type so that the CountryCode
			// node can be reached.
			valueSelect.ValueNode = valueNodeGetter ?? (valueNodeGetter = () => ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode);
			// This reads the Row5 Cell2 field as it is now. If that cell has not been initialized
			// yet, ParentElement is set to null.
			valueSelect.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
			// One empty wrapper is shared by HelpText and Title.
			emptyText = new StringValueWrapper("");
			valueSelect.HelpText = emptyText;
			valueSelect.Title = emptyText;
			countrySelect.LoadMSDropdownScript = false;
			countrySelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default;
			MVCViewSelect optionSelect = countrySelect;
			// The location list comes from the model when the select is built, so it is read only
			// once per initialization.
			LocationRefDataModelValueNodeCollectionValueNode locations = base.Model.GetLocationRefDataList();
			// Each location node becomes one option. Text is the location's Description value and
			// Value is its Code. Selected is true only when the criteria CountryCode has a value
			// equal to the item's Code value; for example, a CountryCode of "AB" selects only the
			// location with Code "AB". When CountryCode has no value, the && short-circuits and no
			// option is selected.
			optionSelect.ItemCreator = (IMVCViewElementCreator<MVCViewOption>)new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(locations, (MVCViewElementValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel, MVCViewOption>)new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(optionFactory ?? (optionFactory = (LocationRefDataModelValueNode item) => new MVCViewOption(null)
			{
				Text = new StringValueWrapper(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.LocationRefDataModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<LocationRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Description).Value),
				Value = ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.LocationRefDataModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<LocationRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Code,
				Selected = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode).Value.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.LocationRefDataModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<LocationRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Code).Value)
			})));
			// The select is stored only after it is fully configured. The early return at the top
			// depends on this field.
			_selCountryFId = countrySelect;

			// The node identifier is attached only when three conditions hold: the search criteria
			// has a value, its CountryCode node is not null, and that node is enabled. Otherwise
			// the model node's NodeId is left unchanged.
			if(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode).IsEnabled) {
				// The identifier wraps the CountryCode node. Its Name matches the select's Name,
				// which links the model node to this form field.
				nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode);
					nodeIdentifier.Name = "selCountryFId";
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CompaniesToInviteSearchCriteria).Value).CountryCode).NodeId = nodeIdentifier;
			}
		}

		/// <summary>
		/// Builds the third cell of search widget row 5 with the "Validation" CSS class. It has no
		/// children, so storing it last is enough to stop a rebuild.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element()
		{

			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 != null)
				return;
				MVCViewTableCell cell = new MVCViewTableCell(null);
				cell.Controller = this;
				cell.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3";
				cell.CssClass = "Validation";
				// The Row5 field must already be set; otherwise this cell gets a null parent.
				cell.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = cell;
		}

		/// <summary>
		/// Builds search widget row 7 and its three cells in order. Each cell is added to Cells
		/// right after its initializer runs.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Element()
		{

			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 != null)
				return;
				MVCViewTableRow row = new MVCViewTableRow(null);
				row.Controller = this;
				row.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7";
				// This depends on the search widget table having been initialized first.
				row.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				// The row is stored before its cells are built because each cell sets
				// ParentElement from this field. Moving this line below the initializer calls
				// would leave every cell without a parent.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 = row;
				// Cells are added in the order Cell1, Cell2, Cell3, and that order sets their
				// positions in the row. If a cell was already initialized, its initializer returns
				// early and the existing instance is added.
				row.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell1Element();
				row.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell2Element();
				row.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell3Element();
				row.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3);
		}

		/// <summary>
		/// Builds a plain first cell for row 7, with no CSS class and no children.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell1Element()
		{

			// An existing cell is kept unchanged, so a repeated row build adds that same instance.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 != null)
				return;
				MVCViewTableCell cell = new MVCViewTableCell(null);
				cell.Controller = this;
				cell.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell1";
				cell.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 = cell;
		}

		/// <summary>
		/// Builds the middle cell of row 7 with the "FenlalioButtonLine" class and places the
		/// _btnGoGen element inside it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell2Element()
		{

			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 != null)
				return;
				MVCViewTableCell cell = new MVCViewTableCell(null);
				cell.Controller = this;
				cell.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell2";
				cell.CssClass = "FenlalioButtonLine";
				cell.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7;
				// The cell is stored before InitializeGoGenElement runs, so the button's
				// initializer can find this cell through its field.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 = cell;
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button is initialized first so that _btnGoGen is set before it is added.
				// Adding it without this call would add whatever the field holds at that moment,
				// possibly null.
				InitializeGoGenElement();
				cell.ChildElements.Add(_btnGoGen);
		}

	}
}
