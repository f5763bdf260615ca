/*
 * Lazily builds part of the controller's view element tree. It covers the seventh row of the
 * search widget table, whose middle cell holds a Search button wired to an AJAX GET call of
 * SearchCompanies with five form field values. It also builds a one-cell separator row of the main
 * table, a line break, and the results div that holds the companies grid. Each initializer returns
 * early if its field is already set, otherwise it creates the element with Controller, Id and
 * ParentElement, then runs its children's initializers and adds them. ParentElement is read from
 * the parent's field when the child is built, so a parent must assign its own field before calling
 * child initializers, as the row and cell methods here do.
 */
using System.ServiceModel;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Security;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Providers;

using AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {

        /// <summary>
        /// Builds the row under the search widget table and fills it with three cells, added in the
        /// order 1, 2, 3.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Element()
        {
            // The null check makes the method idempotent, so a repeated call neither replaces the
            // row nor adds its cells a second time.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
            };
            // The cell collection has to exist before the Add calls below, which would otherwise
            // fail on a null collection.
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7.Cells = new MVCViewTableCellCollection();
            // Each cell initializer runs before its field is added, because Add reads the field;
            // if the cell was already built, the guard returns and the existing cell is added.
            InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell1Element();
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1);
            InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell2Element();
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2);
            InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell3Element();
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3);
        }
        /// <summary>
        /// First cell of row 7, created empty with no child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell1",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7,
            };
        }
        /// <summary>
        /// Middle cell of row 7, styled with FenlalioButtonLine, which holds the Search button as
        /// its only child.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell2",
                CssClass = "FenlalioButtonLine",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7,
            };
            // Child collection is created before the button is initialized, so the button's
            // ParentElement already sees this cell and the Add below has a list to append to.
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeSearchButtonElement();
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2.ChildElements.Add(this._btnSearchButton);
        }
        /// <summary>
        /// Creates the Search button, attaches its click trigger and passes it on for service
        /// action configuration, in that order.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton != null)
            {
                return;
            }
            
            // One wrapper instance is shared by HelpText, Title and Text, so all three carry the
            // same string.
            var n_StringValueWrapper = new StringValueWrapper(@"Search");
            // The constructor receives COMPONENT_ID joined by a dot to the full path of the
            // button, while the Id property holds only the short name btnSearchButton.
            _btnSearchButton = new MVCViewButton(COMPONENT_ID + "." + @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell2_btnSearchButton")
            {
                Controller = this,
                Id = @"btnSearchButton",
                CssClass = "btn btn-sm btn-main",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2,
                HelpText = n_StringValueWrapper,
                Title = n_StringValueWrapper,
                Text = n_StringValueWrapper,
            };
            
            	// This block only takes effect when Text is a StringFormatValueWrapper; for any
            	// other wrapper type no data-sentencevalues attribute is written.
            	IValueWrapper<string> __comboCountryTextSentencePart = _btnSearchButton.Text;
			if (__comboCountryTextSentencePart is StringFormatValueWrapper)
			{
				// Collects one entry per value of the format wrapper, keeping their order.
				var __sentenceValueContent = new List<object>();
				StringFormatValueWrapper __comboCountryFormatValueText = __comboCountryTextSentencePart as StringFormatValueWrapper;
				foreach(var __comboCountrySentenceValuePart in __comboCountryFormatValueText.Values)
				{
					// Each entry gets an empty type and the part's value, or an empty string when
					// HasValue is false; for two parts where only the first has the value a, the
					// list holds a then an empty string.
					__sentenceValueContent.Add(new {
						type = string.Empty,
						value = __comboCountrySentenceValuePart.HasValue?__comboCountrySentenceValuePart.Value:string.Empty
					});
				}
				// The whole list is serialized once into a single HTML attribute after the loop,
				// so it reflects every value part.
				_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValueContent);
			}
// Clicking the button calls SearchCompanies on CompanySearchViewFull in the TenderingSupport area
// by AJAX GET with BlockForm set, sending five arguments read from the search form fields.
_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = @"TenderingSupport",
                ControllerName = "CompanySearchViewFull",
                ActionName = "SearchCompanies",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // Each argument's Element is a lambda, so the form field is read when the
                        // argument is evaluated and not now; this lets the trigger be built before
                        // the text boxes and the country select have been initialized.
                        Name = @"allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        { 
                            Element = () => {return this._txtAllWords2SearchGen;},
                            AddEncodeUri = true,
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = @"companyName",
                        Value = new MVCViewFormElementArgumentValue
                        { 
                            Element = () => {return this._txtCompanyName1Gen;},
                            AddEncodeUri = true,
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = @"vAT",
                        Value = new MVCViewFormElementArgumentValue
                        { 
                            Element = () => {return this._txtVATGen;},
                            AddEncodeUri = true,
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = @"dUNS",
                        Value = new MVCViewFormElementArgumentValue
                        { 
                            Element = () => {return this._txtDUNS1Gen;},
                            AddEncodeUri = true,
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = @"countryCode",
                        Value = new MVCViewFormElementArgumentValue
                        { 
                            Element = () => {return this._selCountryFId;},
                            AddEncodeUri = true,
                        },
                    },
                }),
            });
            // Called only after the OnClick trigger is attached, with a one-element list naming
            // the same controller and action that the trigger calls.
            GetServiceActionConfiguration((IList<string>)new string[]{ @"CompanySearchViewFull.SearchCompanies" }, _btnSearchButton);
        }
        /// <summary>
        /// Third cell of row 7, created empty like the first, so the button cell sits between two
        /// empty cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Cell3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell3",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7,
            };
        }
        /// <summary>
        /// Separator row that belongs to the main table rather than the search widget table,
        /// holding one cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
            };
            // Collection is set up before the single cell is initialized and added, as in the row
            // 7 method.
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
            InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
        }
        /// <summary>
        /// Only cell of the separator row; it has no children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 != null)
            {
                return;
            }
            
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
                ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2,
            };
        }
        /// <summary>
        /// Line break placed directly under the main form; it has no children and is only created
        /// once because of the null check.
        /// </summary>
        public virtual void InitializeMainFormbreak1Element()
        {
            if (_frmMainFormBrkbreak1 != null)
            {
                return;
            }
            
            _frmMainFormBrkbreak1 = new MVCViewBreakline()
            {
                Controller = this,
                Id = @"frmMainForm_brkbreak1",
                ParentElement = this._frmMainForm,
            };
        }
        /// <summary>
        /// Results section div under the main form, styled FormContainer, whose only child is the
        /// companies matching results grid.
        /// </summary>
        public virtual void InitializeMainFormResultsSectionElement()
        {
            if (_frmMainFormDivResultsSection != null)
            {
                return;
            }
            
            _frmMainFormDivResultsSection = new MVCViewDiv()
            {
                Controller = this,
                Id = @"frmMainForm_divResultsSection",
                CssClass = "FormContainer",
                ParentElement = this._frmMainForm,
            };
            // The child list must exist before the grid is added.
            _frmMainFormDivResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The grid initializer runs first so that _grdCompaniesMatchingResults is set when it
            // is added.
            InitializeCompaniesMatchingResultsElement();
            _frmMainFormDivResultsSection.ChildElements.Add(this._grdCompaniesMatchingResults);
        }
    }
}
