#pragma warning disable 0108

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Document;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel>
    {
        #region properties

		public virtual void InitializeGoGenElement()
        {
			if (_btnGoGen == null)
			{
                    // ParentElement is read from the row 7 cell 2 field at this moment, so that
                    // cell must already be initialized or the button gets a null parent. The
                    // element name joins the screen prefix with the id, giving
                    // "BusinessLine.Tendering.InviteMoreSuppliers.btnGoGen".
                    _btnGoGen = new MVCViewButton("BusinessLine.Tendering.InviteMoreSuppliers." + "btnGoGen")
					 {
						 Controller = this,
						 Id = @"btnGoGen",
						 CssClass = @"btn btn-sm btn-main",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2,
						 HelpText = @StaticText.Go,
						 Title = @StaticText.Go,
						 Text = @StaticText.Go,
            		};
			   // Only a text that is a StringFormatValueWrapper has placeholder values; a plain
			   // resource string skips this block.
			   if(_btnGoGen.Text is StringFormatValueWrapper)
				{				
					var strVals = new List<object>();
					var strFormatval = _btnGoGen.Text as StringFormatValueWrapper;
				    // Each placeholder becomes an object with an empty DisplayText, and a wrapper
				    // without a value contributes an empty string rather than null, so the list
				    // keeps one entry per placeholder.
				    foreach (IValueWrapper<string> val in strFormatval.Values)
						strVals.Add(new {DisplayText = "", Value = val.HasValue ? val.Value : string.Empty});
			    			    _btnGoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strVals);
				}				_btnGoGen.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = @"InviteMoreSuppliers", ActionName = @"SearchCompaniesModal", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = @"quickSearch", Value = new MVCViewFormElementArgumentValue { Element = () => _txtQuickSearchGen, AddEncodeUri = true} } ,new MVCViewArgument { Name = @"companyName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyNameGen, AddEncodeUri = true} } ,new MVCViewArgument { Name = @"vAT", Value = new MVCViewFormElementArgumentValue { Element = () => _txtVAT1Gen, AddEncodeUri = true} } ,new MVCViewArgument { Name = @"dUNS", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDUNS1Gen, AddEncodeUri = true} } ,new MVCViewArgument { Name = @"countryCode", Value = new MVCViewFormElementArgumentValue { Element = () => _selCountryFId, AddEncodeUri = true} })});
			// The click trigger added above sends an ajax GET to SearchCompaniesModal and blocks
			// the form meanwhile. It passes five URI-encoded arguments read from the quick search,
			// company name, VAT, DUNS and country fields. Each field is reached through a lambda,
			// so it is looked up when the argument is evaluated, not now, and those fields may be
			// initialized after the button. The same action key and the button are then passed to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new List<string> { @"InviteMoreSuppliers.SearchCompaniesModal" }, _btnGoGen);
			}
        }
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell3Element()
        {
			// This cell receives no child elements here and stays empty.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 == null)
			{
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 = new MVCViewTableCell
            		{
						 Controller = this,
						 Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell3",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7,
            		};
			}
        }
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
        {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)
			{
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow
            		{
						 Controller = this,
						 Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
            		};
			// The collection must exist before the cell initializer runs and its result is added.
			// The row field is already set at this point, so the cell can take it as its parent.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();

						InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();

							// When the cell field was already set by an earlier call, the
							// initializer above does nothing and that existing cell is the one
							// added.
							_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
			}
        }
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
        {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
			{
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell
            		{
						 Controller = this,
						 Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2,
            		};
			}
        }
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
			{
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow
            		{
						 Controller = this,
						 Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
            		};
			// Same pattern as the separator row: create the collection, build the single cell,
			// then add it.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

						InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();

							_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
			}
        }
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
			{
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell
            		{
						 Controller = this,
						 Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
						 ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
            		};

							// The child collection is created before the grid initializer runs so
							// the grid can be added right after it.
							_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

						InitializeCompaniesMatchingResultsElement();

			// The companies matching results grid becomes the only child of this cell. Its field
			// is set by InitializeCompaniesMatchingResultsElement, and if the grid already exists
			// that same instance is added.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompaniesMatchingResults);
			}
        }


        #endregion //properties
    }
}
