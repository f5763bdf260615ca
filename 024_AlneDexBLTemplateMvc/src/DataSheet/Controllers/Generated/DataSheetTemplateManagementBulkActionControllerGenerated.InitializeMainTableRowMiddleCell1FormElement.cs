/*
 * Lazily builds the form table inside the middle cell of the main table, plus its page title row
 * and its search widget row. Each Initialize method creates its element only while the backing
 * field is null. It sets Controller to this controller and ParentElement to the element one level
 * up, then calls its children's initializers and appends each resulting field in order.
 * ParentElement is read from the parent's field when the child is created, so a parent must be
 * initialized before its children or the child keeps a null parent. The fields are shared across
 * the partial class, so any initializer may be called on its own and later callers reuse what it
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Web.Configuration;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Statuses;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Client.Warehouse;
using Fenlalio.CommonLibrary.Services.Warehouse;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Session;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Utils.Helpers;
using Fenlalio.CommonLibrary.Utils.Wrappers;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Web.Helpers;
using Fenlalio.CommonLibrary.Websites;
using Fenlalio.CommonLibrary.MvcBase.Log;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements.ActionTrees;
using Fenlalio.CommonLibrary.MvcLib.Elements.ActionTrees.Actions;
using Fenlalio.CommonLibrary.MvcLib.Elements.Core;
using Fenlalio.CommonLibrary.MvcLib.Elements.Web;
using Fenlalio.CommonLibrary.MvcLib.Elements.Web.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Decorators;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Linq;

using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.DataSheet.Models.Generated;
using AlneDex.BLTemplate.Mvc.DataSheet.Controllers;

public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated :
Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
{

	public virtual void InitializeMainTableRowMiddleCell1FormElement()
	{
		// The null guard makes repeat calls no-ops, so the form and its whole subtree are built
		// once per controller instance. A field already assigned elsewhere is kept as is, and its
		// children are not rebuilt.
		if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblForm =
				new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				}

			;

			// The collection has to exist before the Add calls below. Assigning it only inside the
			// guard means a second call never discards rows already added.
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Each child initializer fills its field and the following line appends that field. If
			// the child field was already set, the initializer does nothing and the existing
			// element is appended with its ParentElement left unchanged.
			InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);

			InitializeMainTableRowMiddleCell1FormWidgetRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

			InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

			InitializeMainTableRowMiddleCell1FormTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

			// The Add order fixes the row order of the form: page title, widget, separator, title,
			// search text, grid, separator. That is seven rows, with the grid placed between the
			// two separator rows.
			InitializeMainTableRowMiddleCell1FormGridRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

			InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow =
				new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				}

			;

			// Rows keep their cells in a Cells collection rather than in ChildElements. The cell
			// is therefore appended there.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();

			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 =
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
				}

			;

			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
		{
			// HelpText, Title and the Text set below are all looked up through the same "Title"
			// placeholder key. They therefore stay in step when the placeholder changes.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle =
				new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
					CssClass = "PageTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				}

			;

			// The span itself is passed to the lookup along with the key, and the returned value
			// becomes the span's Text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow =
				new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				}

			;

			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 =
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				}

			;

			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

		}
	}

	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
	{
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
		{

			// One empty wrapper instance is shared by HelpText and Title. Title is replaced by a
			// new wrapper further down, so only HelpText keeps this empty value.
			StringValueWrapper stringValueWrapper = new StringValueWrapper (string.Empty);

			// The constructor argument is the same sentence code that is assigned to
			// BottomSectionTitleSentenceCode below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
				new MVCViewSearchWidget("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper
				}

			;

			// These initializers must run before the assignments below, which copy fields such as
			// _txtAllWords2Search, _btnGoButton and _lnkAdvancedSearch into the widget. If a call
			// came after its field was read, the widget would hold null instead of the element.
			InitializeAllWords2SearchElement();
			InitializeAllWords2SearchAdvancedElement();
			InitializeNameElement();
			InitializeDescriptionElement();
			InitializeTypeElement();
			InitializeCreateDateFromElement();
			InitializeCreateDateToElement();
			InitializeDivisionNameElement();
			InitializeStateElement();
			InitializeGoButtonElement();
			InitializeSearchButtonElement();
			InitializeCollapseFieldsElement();
			InitializeAdvancedSearchElement();

			// TitleSentenceCode uses the DataSheetTemplateManagement prefix. The bottom and top
			// section codes use DataSheetTemplateManagementBulkAction.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.DataSheet.DataSheetTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";

			// This fixed English title takes the place of the shared empty wrapper set in the
			// initializer, detaching Title from HelpText.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(
					"Search for Questionnaire Templates"
				);

			// Simple search is wired to one text field and the Go button. Advanced search is wired
			// to the toggle link, the collapse link and the separate search button.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;

			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

			// This fixed text heads the bottom section, whose fields are appended just below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(
					"And also have these fields:"
				);

			// Bottom section fields are appended in display order: name, description, type,
			// creation date from, creation date to, division name, state. Because of the outer
			// null guard these Adds run once, so no field is listed twice.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_txtName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_txtDescription);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_selType);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_dtmbCreateDateFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_dtmbCreateDateTo);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_txtDivisionName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
				.Add(_selState);

			// This fixed text heads the top section, whose single field is added below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(
					"Find items that have..."
				);

			// The top section holds only the advanced all-words field. That field is a different
			// element from the simple search field assigned to SimpleSearchField above.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields
				.Add(_txtAllWords2SearchAdvanced);

		}
	}
}
}
