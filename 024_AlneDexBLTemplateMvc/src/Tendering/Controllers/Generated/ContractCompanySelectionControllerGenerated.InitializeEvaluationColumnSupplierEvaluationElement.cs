/*
 * Builds part of the view element tree for the contract company selection page: two per-row
 * content zones that embed a company business card action, plus a "create new company" row and a
 * separator row made of nested table, row, cell and span elements. Each row or table initializer
 * creates its element, gives it an empty child collection, calls the child's initializer and then
 * adds the field that initializer set. Every element except the two per-row zones is stored in a
 * field and guarded by a null check, so repeated calls reuse the existing element. ParentElement
 * is read from a field when the element is constructed, so a parent must be built before its
 * children or the child's parent stays null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Ioc;
using Fenlalio.CommonLibrary.MvcLib.Resources.Helpers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Ioc.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractCompanySelectionControllerGenerated: MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{
    #region ctzSupplierEvaluation
    /// <summary>
    /// Builds a new zone on every call, with no caching, for one search result row. The row index
    /// is appended to the Id to keep zones distinct across rows, so row 3 gets
    /// "tdEvaluationColumn_ctzSupplierEvaluation_3". The zone runs the CompanyEvaluation action of
    /// the business card instance, passing the company code and the current user's language and
    /// culture.
    /// </summary>
    public virtual MVCViewContentZone InitializeEvaluationColumnSupplierEvaluationElement(MVCViewElement evaluationColumnColumn, CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
    {
    	MVCViewContentZone _evaluationColumnSupplierEvaluationElement = new MVCViewContentZone(null)
    	{
    		Controller = this,
    		Id = $"tdEvaluationColumn_ctzSupplierEvaluation_{rowIdxCompaniesSearchMatchingResults}",
    		ParentElement = evaluationColumnColumn,
    		Mode = ContentZoneModeEnum.MvcInstance,
    		MVCInstance = $"CommonLibrary.Businesscards.CompanyBusinessCard",
    		ActionName = $"CompanyEvaluation",
    		Arguments = new MVCViewArgumentCollection(new []
    		{
    			new MVCViewArgument()
    			{
    				// The cast throws InvalidCastException if item.Value holds another type; a
    				// null Value makes the CompanyCode read throw NullReferenceException.
    				Name = "code", Value = ((CompanySearchWithInterestsQueryResultSetModelGenerated)item.Value).CompanyCode
    			}, 
    			new MVCViewArgument()
    			{
    				Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
    			}, 
    			new MVCViewArgument()
    			{
    				Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
    			}
    		}),
    	};
    	// Passes the zone with a single key that joins the last segment of MVCInstance to
    	// ActionName, "CompanyBusinessCard" plus "CompanyEvaluation".
    	GetServiceActionConfiguration(new List<string>()
    	{
    		"CompanyBusinessCard.CompanyEvaluation"
    	}, _evaluationColumnSupplierEvaluationElement);
    	// The caller owns the returned zone; nothing in this method keeps a reference to it.
    	return _evaluationColumnSupplierEvaluationElement;
    }
    #endregion // ctzSupplierEvaluation
    #region ctzSupplierContacts
    /// <summary>
    /// Mirrors the evaluation zone for the contacts column: a fresh zone per row, an Id suffixed
    /// with the row index, the same business card instance and arguments, but the CompanyContacts
    /// action.
    /// </summary>
    public virtual MVCViewContentZone InitializeSupplierContactsSupplierContactsElement(MVCViewElement supplierContactsColumnColumn, CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
    {
    	MVCViewContentZone _supplierContactsSupplierContactsElement = new MVCViewContentZone(null)
    	{
    		Controller = this,
    		Id = $"tdSupplierContacts_ctzSupplierContacts_{rowIdxCompaniesSearchMatchingResults}",
    		ParentElement = supplierContactsColumnColumn,
    		Mode = ContentZoneModeEnum.MvcInstance,
    		MVCInstance = $"CommonLibrary.Businesscards.CompanyBusinessCard",
    		ActionName = $"CompanyContacts",
    		Arguments = new MVCViewArgumentCollection(new []
    		{
    			new MVCViewArgument()
    			{
    				// Same cast as in the evaluation zone, with the same exceptions on a wrong
    				// type or a null Value.
    				Name = "code", Value = ((CompanySearchWithInterestsQueryResultSetModelGenerated)item.Value).CompanyCode
    			}, 
    			new MVCViewArgument()
    			{
    				Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
    			}, 
    			new MVCViewArgument()
    			{
    				Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
    			}
    		}),
    	};
    	// The key again pairs the instance's last segment with the ActionName, here
    	// "CompanyContacts".
    	GetServiceActionConfiguration(new List<string>()
    	{
    		"CompanyBusinessCard.CompanyContacts"
    	}, _supplierContactsSupplierContactsElement);
    	return _supplierContactsSupplierContactsElement;
    }
    #endregion // ctzSupplierContacts

    #region rowSeparator3
    /// <summary>
    /// Creates the separator row under the main table only once. Its parent is read from the main
    /// table field at this moment, so that field must already be set.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
    		};
    		// The Cells collection has to exist before the Add below, or Add would fail on a null
    		// collection.
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
    		// The cell initializer runs before the Add because the Add reads the field it assigns.
    		// Reversing the two would add a null cell.
    		InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
    	}
    }
    /// <summary>
    /// The cell's parent comes from the row field, which the row initializer assigns before calling
    /// this. Calling it on its own first would leave ParentElement null.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
    		};
    	}
    }
    #endregion // rowSeparator3
    #region createNewCompanyRow
    /// <summary>
    /// Creates the "create new company" row under the main table once, with one cell that holds a
    /// nested form table.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowElement()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow = new MVCViewTableRow(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow.Cells = new MVCViewTableCellCollection();
    		// Builds the single cell before adding it, for the same field-ordering reason as in
    		// the separator row.
    		InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1);
    	}
    }
    /// <summary>
    /// The cell holds child elements rather than cells, so it gets a ChildElements collection for
    /// the nested table.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1 = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow_tdCell1",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// The nested table initializer reads this cell's field as its parent, which is why
    		// this cell is assigned first.
    		InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1);
    	}
    }
    #region tblTable1
    /// <summary>
    /// Creates the nested table with CSS class "Form" once. It uses ChildElements rather than
    /// Cells, and its single child is its row.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1 = new MVCViewTable(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow_tdCell1_tblTable1",
    			CssClass = "Form",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1);
    	}
    }
    #region trRow1
    /// <summary>
    /// Creates the nested table's only row with two cells. The order of the Add calls sets their
    /// order in the row: the 80% help-text cell first, then the 20% button cell.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1 = new MVCViewTableRow(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow_tdCell1_tblTable1_trRow1",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
    		// Each cell initializer runs right before its Add so that the field being added is
    		// already set.
    		InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Cell1Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1);
    		InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Cell2Element();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2);
    	}
    }
    #region tdCell1
    /// <summary>
    /// Left cell of the nested row, 80% wide, holding only the help-text span.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Cell1Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow_tdCell1_tblTable1_trRow1_tdCell1",
    			Width = new System.Web.UI.WebControls.Unit("80%"),
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// The span's parent is read from this cell's field, which is set just above.
    		InitializeIfYouDontFindTheSupplierThatYoGenElement();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_spnIfYouDontFindTheSupplierThatYoGen);
    	}
    }
    #endregion // tdCell1
    #region tdCell1
    /// <summary>
    /// Creates the help-text span once. The string passed to the constructor is a dotted key, and
    /// the literal English sentence is wrapped as the value.
    /// </summary>
    public virtual void InitializeIfYouDontFindTheSupplierThatYoGenElement()
    {
    	if (_spnIfYouDontFindTheSupplierThatYoGen == null)
    	{
    		// One wrapper instance is shared by HelpText, Title and Text, so all three show the
    		// same sentence.
    		StringValueWrapper _spnIfYouDontFindTheSupplierThatYoGenElementTitle = new StringValueWrapper("If you don't find the supplier that you are searching for, you may add him here");
    		_spnIfYouDontFindTheSupplierThatYoGen = new MVCViewSpan("BusinessLine.Tendering.ContractCompanySelection.spnIfYouDontFindTheSupplierThatYoGen")
    		{
    			Controller = this,
    			Id = "spnIfYouDontFindTheSupplierThatYoGen",
    			CssClass = "HelpText",
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1,
    			HelpText = _spnIfYouDontFindTheSupplierThatYoGenElementTitle,
    			Title = _spnIfYouDontFindTheSupplierThatYoGenElementTitle,
    			Text = _spnIfYouDontFindTheSupplierThatYoGenElementTitle
    		};
    		// Runs only when Text holds a StringFormatValueWrapper. It copies each format value
    		// into an object with an empty type and the value's data, using an empty string when
    		// HasValue is false.
    		if (_spnIfYouDontFindTheSupplierThatYoGen.Text is StringFormatValueWrapper)
    		{
    			var _spnIfYouDontFindTheSupplierThatYoGenTextValues = new List<object>();
    			var _spnIfYouDontFindTheSupplierThatYoGenTextValuesRawSource = _spnIfYouDontFindTheSupplierThatYoGen.Text as StringFormatValueWrapper;
    			foreach (IValueWrapper<string> rawWordToTranslate in _spnIfYouDontFindTheSupplierThatYoGenTextValuesRawSource.Values)
    			{
    				_spnIfYouDontFindTheSupplierThatYoGenTextValues.Add(new
    				{
    					type = string.Empty,
    					data = rawWordToTranslate.HasValue ? rawWordToTranslate.Value : string.Empty
    				});
    			}
    			// The list of type/data objects is serialized into the data-sentencevalues
    			// attribute. For two format values, one set and one not, the list holds two
    			// entries, and the second has empty data.
    			_spnIfYouDontFindTheSupplierThatYoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnIfYouDontFindTheSupplierThatYoGenTextValues);
    		}
    	}
    }
    #endregion // tdCell1
    #region tdCell2
    /// <summary>
    /// Right cell of the nested row, 20% wide with class "FenlalioButtonLine", holding the
    /// create-new button.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowCell1Table1Row1Cell2Element()
    {
    	if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2 == null)
    	{
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2 = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trCreateNewCompanyRow_tdCell1_tblTable1_trRow1_tdCell2",
    			CssClass = "FenlalioButtonLine",
    			Width = new System.Web.UI.WebControls.Unit("20%"),
    			ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1
    		};
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// Adds whatever _btnCreateNewGen holds once InitializeCreateNewGenElement has run. The
    		// button's own construction is not part of this method.
    		InitializeCreateNewGenElement();
    		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2.ChildElements.Add(_btnCreateNewGen);
    	}
    }
    #endregion // tdCell2
    #endregion // trRow1
    #endregion // tblTable1
    #endregion // createNewCompanyRow
	}
}
