/*
 * Builds part of the view element tree for the buyer catalog details form: nested tables, rows,
 * cells, fieldsets and a label, each held in a controller field. Each Initialize method creates
 * its element only while its field is null, sets this controller and the parent's field as
 * ParentElement, gives it an empty child or cell collection, then calls each child's initializer
 * and adds that child's field. Parents are assigned before their children's initializers run, so
 * each child reads a non-null parent field. Calling an initializer again once its field is set
 * does nothing, and child order follows the order of the Add calls.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<BuyerCatalogDetailsModel>
    {

		#region Element initializations
			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeMainFormMainTableRow2Cell1Element()
			{
				// Only the first call builds the cell; later calls keep the existing cell and its
				// children unchanged.
				if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
				{
					// ParentElement is read from _frmMainFormTblMainTableTrRow2 at this moment, so
					// if the row's field is not set yet the cell's parent stays null.
					this._frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
							ParentElement = _frmMainFormTblMainTableTrRow2
						};
					// The collection must exist before the child is added; it is assigned here,
					// ahead of the child initializer.
					this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The field was assigned above because InitializeInnerContentElement reads it
					// as the inner table's ParentElement.
					InitializeInnerContentElement();
					this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_tblInnerContent);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeInnerContentElement()
			{
				if (_tblInnerContent == null)
				{
					// Ids compose parent and child names with underscores, for example
					// "tblInnerContent" plus "trMain" gives the row Id "tblInnerContent_trMain".
					this._tblInnerContent = new MVCViewTable(null)
						{
							Controller = this,
							Id = "tblInnerContent",
							CssClass = "Form",
							ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
						};
					this._tblInnerContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeInnerContentMainElement();
					this._tblInnerContent.ChildElements.Add(_tblInnerContentTrMain);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeInnerContentMainElement()
			{
				if (_tblInnerContentTrMain == null)
				{
					this._tblInnerContentTrMain = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "tblInnerContent_trMain",
							ParentElement = _tblInnerContent
						};
					// Rows keep their children in Cells, a MVCViewTableCellCollection, rather than
					// in ChildElements as tables and cells do.
					_tblInnerContentTrMain.Cells = new MVCViewTableCellCollection();
					InitializeInnerContentMainCell1Element();
					_tblInnerContentTrMain.Cells.Add(_tblInnerContentTrMainTdCell1);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeInnerContentMainCell1Element()
			{
				if (_tblInnerContentTrMainTdCell1 == null)
				{
					this._tblInnerContentTrMainTdCell1 = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "tblInnerContent_trMain_tdCell1",
							ParentElement = _tblInnerContentTrMain
						};
					this._tblInnerContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The details fieldset is added first and the _fdsCatalogCntAuthsFieldset
					// fieldset second, so that is their order inside this cell.
					InitializeCatalogDetailsFieldsetElement();
					this._tblInnerContentTrMainTdCell1.ChildElements.Add(_fdsCatalogDetailsFieldset);
					InitializeCatalogCntAuthsFieldsetElement();
					this._tblInnerContentTrMainTdCell1.ChildElements.Add(_fdsCatalogCntAuthsFieldset);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeCatalogDetailsFieldsetElement()
			{
				if (_fdsCatalogDetailsFieldset == null)
				{
					// One wrapper instance is shared by HelpText, Title and Legend, so all three
					// carry the same text.
					var fdsCatalogDetailsFieldsetTitle = new StringValueWrapper("Contract Details");
					// Unlike the table parts, which pass null, the fieldset passes a key string to
					// its constructor, and SentenceCode is that same key with
					// ".ScreenElementHelpText" appended.
					this._fdsCatalogDetailsFieldset = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogDetails.fdsCatalogDetailsFieldset")
						{
							Controller = this,
							Id = "fdsCatalogDetailsFieldset",
							ParentElement = _tblInnerContentTrMainTdCell1,
							HelpText = fdsCatalogDetailsFieldsetTitle,
							Title =fdsCatalogDetailsFieldsetTitle,
							Legend = fdsCatalogDetailsFieldsetTitle,
							SentenceCode = @"BusinessLine.Tendering.BuyerCatalogDetails.fdsCatalogDetailsFieldset.ScreenElementHelpText"
						};
					this._fdsCatalogDetailsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCatalogDetailsFieldsetCatalogSummaryElement();
					this._fdsCatalogDetailsFieldset.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummary);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryElement()
			{
				if (_fdsCatalogDetailsFieldsetTblCatalogSummary == null)
				{
					this._fdsCatalogDetailsFieldsetTblCatalogSummary = new MVCViewTable(null)
						{
							Controller = this,
							Id = "fdsCatalogDetailsFieldset_tblCatalogSummary",
							CssClass = "Form",
							ParentElement = _fdsCatalogDetailsFieldset
						};
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Nine rows are added in call order: Row1 to Row4, then Row4_2, then Row5 to
					// Row8, so Row4_2 sits between Row4 and Row5.
					InitializeCatalogDetailsFieldsetCatalogSummaryRow1Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow2Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow3Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow4Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow5Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow6Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow7Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow8Element();
					this._fdsCatalogDetailsFieldsetTblCatalogSummary.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow1Element()
			{
				if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1 == null)
				{
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1 = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow1",
							ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary
						};
					// This row gets three cells, added in the order Cell1, Cell2, Cell3.
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell1Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell2Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell3Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell3);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell1Element()
			{
				if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1 == null)
				{
					// Cell1 uses CssClass "Label" and holds the label, while Cell2 uses "Field"
					// and holds the text box, pairing caption and input in one row.
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1 = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow1_tdCell1",
							CssClass = "Label",
							ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1
						};
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeContractUniqueIdentifierGenElement();
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1.ChildElements.Add(_lblContractUniqueIdentifierGen);
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeContractUniqueIdentifierGenElement()
			{
				if (_lblContractUniqueIdentifierGen == null)
				{
					// As with the fieldset, one wrapper feeds HelpText, Title and Text of the
					// label.
					var lblContractUniqueIdentifierGenTitle = new StringValueWrapper("Contract Unique Identifier");
					this._lblContractUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblContractUniqueIdentifierGen")
						{
							Controller = this,
							Id = "lblContractUniqueIdentifierGen",
							ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1,
							HelpText = lblContractUniqueIdentifierGenTitle,
							Title =lblContractUniqueIdentifierGenTitle,
							Text = lblContractUniqueIdentifierGenTitle
						};
					// This branch runs only when Text reads back as a StringFormatValueWrapper;
					// otherwise no data-sentencevalues attribute is set on the label.
					if (_lblContractUniqueIdentifierGen.Text is StringFormatValueWrapper)
					{
						List<Object> sentenceDictionary = new List<Object>();
						StringFormatValueWrapper sentenceText = _lblContractUniqueIdentifierGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceTextFormatParameter in sentenceText.Values)
						{
							// Each format parameter becomes an entry with an empty Key and its
							// value, or an empty string when it has none; two parameters, one
							// holding "A" and one empty, give
							// [{Key:"",Value:"A"},{Key:"",Value:""}].
							sentenceDictionary.Add(new {Key = string.Empty,Value = sentenceTextFormatParameter.HasValue ? sentenceTextFormatParameter.Value : string.Empty});
						}
						// The list is serialized with JsonHelper.SerializeToHtmlAttribute and
						// stored under the attribute key "data-sentencevalues".
						_lblContractUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceDictionary);
					}
				}
			}


			/// <summary>
			/// Initialize ContentElement
			/// </summary>
			public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell2Element()
			{
				if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2 == null)
				{
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2 = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow1_tdCell2",
							CssClass = "Field",
							ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1
						};
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The text box initializer runs before the Add so that
					// _txtUniqueIdentifierTextBoxGen is set when it is placed in the Field cell.
					InitializeUniqueIdentifierTextBoxGenElement();
					this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2.ChildElements.Add(_txtUniqueIdentifierTextBoxGen);
				}
			}

		#endregion
    }
}
