/*
 * Builds the evaluation scale selection screen and handles its actions: a search box with Cancel
 * and Search buttons above a paged grid of found scales, where each row has a Select link.
 * InitializeMainFormElement builds the element tree top-down. Each initializer creates its element
 * only when its field is null, then builds and attaches its children, so the whole tree exists
 * once the root call returns. The Select, SelectScale, Search and Cancel actions all take the same
 * path: store the arguments, check credits, run the before meta action, run the internal step, run
 * the after meta action, and charge credits on success. Model data comes from InitModelInternal,
 * which asks the evaluation scale service for an init response and copies it into the model
 * through FillModel.
 */
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// Contains generated code for SelectEvaluationScaleController
    /// This class should not be changed
    /// </summary>
    public abstract partial class SelectEvaluationScaleControllerGenerated : EvaluationManagementControllerBase<SelectEvaluationScaleModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are reused by every click trigger, the paginator postback
        /// and the credit calls, so changing either one changes the routes every button, link and
        /// page request targets.
        /// </summary>
        private const string AREA_NAME = "EvaluationScale";
        private const string CONTROLLER_NAME = "SelectEvaluationScale";
        /// <summary>
        /// Returned by ViewName and passed to every View(ViewName, Model) call in the actions, so
        /// it selects the view template each action renders.
        /// </summary>
        private const string VIEW_NAME = "SelectEvaluationScale";

        /// <summary>
        /// Stays null unless FoundScalesGoToPage copies a perspective from the request. Select
        /// falls back to SelectEvaluationScale when it is null, but CreateModel passes it on
        /// unchanged.
        /// </summary>
        private SelectEvaluationScalePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each element field stays null until its initializer runs and is reset by CleanElements.
        /// The field names spell out the element's position in the tree, parent by parent, and
        /// match the Id strings the initializers assign.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;
        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        protected MVCViewLabel _lblSearchForGen;
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        protected MVCViewTextBox _txtInputText;
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnCancelAndCloseGen;
        protected MVCViewButton _btnSearchGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected MVCViewSpan _spnResultsGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// Holds the result grid; its rows are built from Model.FoundScales by the row creator set
        /// up in InitializeFoundScalesElement.
        /// </summary>
        protected MVCViewGrid _grdFoundScales;

        #region Controller Identification

        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Used as the prefix of every credit charge code and as the key for the page title lookup
        /// in InitModelInternal, so changing it changes both.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.EvaluationScale.SelectEvaluationScale";
            }
        }

        #endregion

        #region Initial Parameters Properties

        /// <summary>
        /// Each action fills these fields from its arguments before any credit or meta action
        /// check, so they hold the latest request's values even when that action is then refused.
        /// </summary>
        private string _selectcriteria;
        private long? _selectScaleScaleId;
        private string _selectScaleScaleName;
        private string _searchInputText;

        /// <summary>
        /// Parameter for Select
        /// </summary>
        public string Selectcriteria
        {
            get
            {
                return _selectcriteria;
            }
            set
            {
                _selectcriteria = value;
            }
        }

        /// <summary>
        /// Parameter for SelectScale
        /// </summary>
        public long? SelectScaleScaleId
        {
            get
            {
                return _selectScaleScaleId;
            }
            set
            {
                _selectScaleScaleId = value;
            }
        }

        /// <summary>
        /// Parameter for SelectScale
        /// </summary>
        public string SelectScaleScaleName
        {
            get
            {
                return _selectScaleScaleName;
            }
            set
            {
                _selectScaleScaleName = value;
            }
        }

        /// <summary>
        /// Parameter for Search
        /// </summary>
        public string SearchInputText
        {
            get
            {
                return _searchInputText;
            }
            set
            {
                _searchInputText = value;
            }
        }

        #endregion

        #region Screen Codes

        /// <summary>
        /// Created on first use and filled by nothing in this class, so
        /// BreadCrumbAvailabledScreenCodes returns an empty list unless other code adds entries.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// All available screen codes in the view - should be overridden with the concrete ones
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Returns the same cached list instance on every call, so anything a caller adds to it
            // stays for the lifetime of this controller instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #endregion

        #region Web View Elements

        /// <summary>
        /// Root of the element tree. Because of the null guard, calling it again in the same
        /// request reuses the existing tree, so CleanElements must run first if a full rebuild is
        /// wanted.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // The child initializer runs after _frmMainForm is assigned, because the child
                // sets ParentElement from that field; calling a child initializer first would
                // leave its parent reference null.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);


                // The view reads the form under this key. The key is set only when the form is
                // first created, so a reused form keeps the entry written earlier.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Outer container table; its single row and cell wrap the main table that holds the search
        /// region and the results.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);

            }
        }

        public virtual void InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement,
                };

                // Rows keep their cells in a Cells collection rather than ChildElements, so each
                // row initializer creates that collection before adding its cells.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();


                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);

            }
        }

        /// <summary>
        /// Creates the main table and adds the top row, holding the search fieldset, before the
        /// bottom row, holding the results. The Add order is the order in which they are rendered.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);

                InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();


                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeSearchRegionP2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);

            }
        }

        /// <summary>
        /// The one StringValueWrapper instance serves as the help text, title and legend of the
        /// fieldset, so all three always show the same text.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Search for Evaluation Scales");

                // The constructor key and SentenceCode share the screen code prefix plus the
                // element Id, which ties this fieldset to its entries by screen and element.
                _fdsSearchRegionP2Gen = new MVCViewFieldSet("EvaluationManagement.EvaluationScale.SelectEvaluationScale.fdsSearchRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Legend = helpText,
                    SentenceCode = "EvaluationManagement.EvaluationScale.SelectEvaluationScale.fdsSearchRegionP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);

            }
        }

        /// <summary>
        /// Search table with two rows: the label, text box and validation cells, then one row for
        /// the buttons.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchRegionP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);

                InitializeSearchRegionP2GenSearchTableRow2Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);

            }
        }

        /// <summary>
        /// Adds three cells in order: a Label cell, a Field cell and a Validation cell. The button
        /// cell in the next row spans three columns to match them.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable,
                };

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();


                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);

                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);

                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);

            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeSearchForGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);

            }
        }

        /// <summary>
        /// Builds the "Search for" label; the same wrapper is used as its text, help text and
        /// title.
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if (_lblSearchForGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Search for");

                _lblSearchForGen = new MVCViewLabel("EvaluationManagement.EvaluationScale.SelectEvaluationScale.lblSearchForGen")
                {
                    Controller = this,
                    Id = "lblSearchForGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // Values becomes an object with an empty attributeName, and its value, or an empty
                // string when it has none, as attributeValue. For example, two values where the
                // second has no value produce a JSON list whose second attributeValue is "". The
                // list is serialized into the data-sentencevalues attribute; the same block
                // appears on the other text elements.
                if (_lblSearchForGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();

                    foreach (var value in (_lblSearchForGen.Text as StringFormatValueWrapper).Values)
                        values.Add(new
                        {
                            attributeName = string.Empty,
                            attributeValue = value.HasValue ? value.Value : string.Empty
                        });

                    _lblSearchForGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeInputTextElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);

            }
        }

        /// <summary>
        /// Search text box. The Search button trigger reads this field through a lambda, so the box
        /// must exist before a click is wired to it. Its Id and Name are both "txtInputText".
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txtInputText == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");

                _txtInputText = new MVCViewTextBox("EvaluationManagement.EvaluationScale.SelectEvaluationScale.txtInputText")
                {
                    Controller = this,
                    Id = "txtInputText",
                    Name = "txtInputText",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                    HelpText = helpText,
                    Title = helpText,
                };
            }
        }

        /// <summary>
        /// The validation cell gets no ChildElements collection and no children here, so it renders
        /// empty unless other code adds to it.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                };

            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable,
                };

                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();


                InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);

            }
        }

        /// <summary>
        /// Button cell spanning the three columns of the row above, so the button line lines up
        /// under the label, field and validation cells.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);

                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the button line and adds Cancel before Search, which is the order in which they
        /// appear in the line.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeCancelAndCloseGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);

                InitializeSearchGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);

            }
        }

        public virtual void InitializeCancelAndCloseGenElement()
        {
            if (_btnCancelAndCloseGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Cancel and close");

                _btnCancelAndCloseGen = new MVCViewButton("EvaluationManagement.EvaluationScale.SelectEvaluationScale.btnCancelAndCloseGen")
                {
                    Controller = this,
                    Id = "btnCancelAndCloseGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };

                if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();

                    foreach (var value in (_btnCancelAndCloseGen.Text as StringFormatValueWrapper).Values)
                        values.Add(new
                        {
                            attributeName = string.Empty,
                            attributeValue = value.HasValue ? value.Value : string.Empty
                        });

                    _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                // A click sends an Ajax GET to the Cancel action on this controller. BlockForm is
                // set on the trigger while that request is made.
                _btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                                        {
                                            AreaName = AREA_NAME,
                                            ControllerName = CONTROLLER_NAME,
                                            ActionName = "Cancel",
                                            UseAjax = true,
                                            BlockForm = true,
                                            Method = HttpVerbs.Get
                                        }
                );

                // WARNING!!! REMOVE THIS LINE IF THE ACTION SHOULD BE ACCESSABLE BY CONFIGURATION
                GetServiceActionConfiguration(new List<string>() { "SelectEvaluationScale.Cancel" }, _btnCancelAndCloseGen);

            }
        }

        public virtual void InitializeSearchGenElement()
        {
            if (_btnSearchGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Search");

                _btnSearchGen = new MVCViewButton("EvaluationManagement.EvaluationScale.SelectEvaluationScale.btnSearchGen")
                {
                    Controller = this,
                    Id = "btnSearchGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };

                if (_btnSearchGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();

                    foreach (var value in (_btnSearchGen.Text as StringFormatValueWrapper).Values)
                        values.Add(new
                        {
                            attributeName = string.Empty,
                            attributeValue = value.HasValue ? value.Value : string.Empty
                        });

                    _btnSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }

                // A click sends an Ajax GET to Search. The argument Name "inputText" must stay
                // equal to the Search parameter name, because MVC binds query values to action
                // parameters by name.
                _btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                                        {
                                            AreaName = AREA_NAME,
                                            ControllerName = CONTROLLER_NAME,
                                            ActionName = "Search",
                                            UseAjax = true,
                                            BlockForm = true,
                                            Method = HttpVerbs.Get,
                                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                            new MVCViewArgument {
                                                                // The element is given as a lambda, so the text box
                                                                // is looked up when the argument value is read, and
                                                                // AddEncodeUri is set so the typed text is
                                                                // URI-encoded before it reaches the query string.
                                                                Name = "inputText",
                                                                Value = new MVCViewFormElementArgumentValue {Element = () => _txtInputText, AddEncodeUri = true}}})
                                        }
                );

                // WARNING!!! REMOVE THIS LINE IF THE ACTION SHOULD BE ACCESSABLE BY CONFIGURATION
                GetServiceActionConfiguration(new List<string>() { "SelectEvaluationScale.Search" }, _btnSearchGen);

            }
        }

        /// <summary>
        /// Bottom row of the main table; its only cell holds the full-width results table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();


                InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);

            }
        }

        /// <summary>
        /// Results table with a title row holding the "Results" span, then a row holding the grid,
        /// added in that order.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);

                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();


                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeResultsGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);

            }
        }

        /// <summary>
        /// Builds the "Results" heading span above the grid, using the same wrapper for its text,
        /// help text and title.
        /// </summary>
        public virtual void InitializeResultsGenElement()
        {
            if (_spnResultsGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Results");

                _spnResultsGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.SelectEvaluationScale.spnResultsGen")
                {
                    Controller = this,
                    Id = "spnResultsGen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                if (_spnResultsGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();

                    foreach (var value in (_spnResultsGen.Text as StringFormatValueWrapper).Values)
                        values.Add(new
                        {
                            attributeName = string.Empty,
                            attributeValue = value.HasValue ? value.Value : string.Empty
                        });

                    _spnResultsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

                }
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();


                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);

            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                InitializeFoundScalesElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundScales);

            }
        }

        /// <summary>
        /// The grid reads its data through the ValueNode lambda, so it sees whatever
        /// Model.FoundScales holds when the lambda is evaluated, not only its value at build time.
        /// Row selection is turned off.
        /// </summary>
        public virtual void InitializeFoundScalesElement()
        {
            if (_grdFoundScales == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");

                _grdFoundScales = new MVCViewGrid("EvaluationManagement.EvaluationScale.SelectEvaluationScale.grdFoundScales")
                {
                    Controller = this,
                    Id = "grdFoundScales",
                    ValueNode = () => Model.FoundScales,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // The paginator is attached only when the result set has a Value.
                // InitializeModelAttributes gives it an empty NodeBase, so once that has run a
                // paginator exists even when the search found nothing.
                if (Model.FoundScales.Value != null)
                {
                    // The paginator is built from the node's child count and its HasMoreChildNodes
                    // flag, which tells it whether more rows exist beyond those loaded.
                    MVCViewNumberedPaginatorGrid grdFoundScalesNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundScales.Value.ChildNodesCount,
                                                                                       Model.FoundScales.Value.HasMoreChildNodes,
                                                                                       _grdFoundScales);

                    // Page changes post back to FoundScalesGoToPage on this controller. That
                    // action accepts only POST, which matches a postback trigger.
                    grdFoundScalesNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdFoundScalesNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdFoundScalesNumberedPaginator.PostBackTrigger.ActionName = "FoundScalesGoToPage";
                    grdFoundScalesNumberedPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;

                    _grdFoundScales.Paginators.Add(grdFoundScalesNumberedPaginator);
                    // The paginator is added to Paginators and also made the active one, since it
                    // is the only paginator the grid has.
                    _grdFoundScales.ActivePaginator = grdFoundScalesNumberedPaginator;
                }

                // Name column header; ordering is turned off for it, as it is for the Select
                // column.
                MVCViewGridHeaderColumn grdFoundScalesNameCol = new MVCViewGridHeaderColumn("EvaluationManagement.EvaluationScale.SelectEvaluationScale.tdNameColP2Gen@")
                {
                    Id = "grdFoundScales_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false
                };

                _grdFoundScales.HeaderColumns.Add(grdFoundScalesNameCol);

                // Select column header at 10% width. Each row's select cell sets the same width,
                // so the header and body columns stay aligned.
                MVCViewGridHeaderColumn grdFoundScalesSelectCol = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFoundScales_thSelect",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };

                _grdFoundScales.HeaderColumns.Add(grdFoundScalesSelectCol);

                // Called once per result item with its row index. Each row gets a Name column and
                // a Select column, and their HeaderId values match the header column Ids above so
                // each cell sits under its header.
                var fillFoundScalesGridRow = new MVCViewGridRowCreator<RelativeEvaluationScaleSearchQueryResultSetModelValueNode>((rowIdxFoundScales, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(_grdFoundScales, rowIdxFoundScales)
                    {
                        Controller = this,
                        IsVisible = _grdFoundScales.IsVisible // Enforce visibility edit over the _grdFoundScales row 
                    };

                    {
                        MVCViewGridColumn grdFoundScalesNameColumn = new MVCViewGridColumn(row)
                        {
                            Id = "grdFoundScalestd_thNameCol",
                            HeaderId = "grdFoundScales_thNameCol"
                        };

                        row.Columns.Add(grdFoundScalesNameColumn);

                        {
                            // The row index is passed on so the span's Id is unique per row, for
                            // example "tdNameColP2Gen_spnName_3" for index 3.
                            MVCViewSpan spnNameColNameElement = InitializeNameColP2GenNameElement(grdFoundScalesNameColumn, item, rowIdxFoundScales);

                            grdFoundScalesNameColumn.Elements.Add(spnNameColNameElement);
                        }
                    }
                    {
                        MVCViewGridColumn grdFoundScalesSelectColumn = new MVCViewGridColumn(row)
                        {
                            Id = "grdFoundScalestd_thSelect",
                            HeaderId = "grdFoundScales_thSelect",
                            Width = new System.Web.UI.WebControls.Unit("10%"),
                        };

                        row.Columns.Add(grdFoundScalesSelectColumn);

                        {
                            // The Select link gets the same row index, so its Id becomes
                            // "lnkSelect1P3Gen_" followed by the index.
                            MVCViewLink lnkSelect1Element = InitializeSelect1P3GenElement(grdFoundScalesSelectColumn, item, rowIdxFoundScales);

                            grdFoundScalesSelectColumn.Elements.Add(lnkSelect1Element);
                        }
                    }

                    return row;
                });

                // Connects the grid to Model.FoundScales and the per-row lambda, so rows are
                // produced from the model's items when the grid renders.
                _grdFoundScales.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RelativeEvaluationScaleSearchQueryResultSetModelValueNode, RelativeEvaluationScaleSearchQueryResultSetModel>(
                    Model.FoundScales,
                    fillFoundScalesGridRow);

                // A node identifier named after the grid is attached only when FoundScales exists
                // and is enabled, so a disabled result node gets none. ReferenceEquals checks for
                // null without calling any overloaded equality operator.
                if (!ReferenceEquals(Model.FoundScales, null) && Model.FoundScales.IsEnabled)
                {
                    MVCViewElementNodeIdentifier foundScalesNodeId = new MVCViewElementNodeIdentifier(Model.FoundScales);
                    foundScalesNodeId.Name = "grdFoundScales";
                    Model.FoundScales.NodeId = foundScalesNodeId;
                }
            }
        }



        /// <summary>
        /// Builds the span showing an item's Name. ValueNode casts the item value to the model
        /// type, so every item must hold a
        /// RelativeEvaluationScaleSearchQueryResultSetModelGenerated.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, RelativeEvaluationScaleSearchQueryResultSetModelValueNode item, int rowIdxFoundScales)
        {
            MVCViewSpan spnNameColNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundScales),
                ValueNode = () => ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name,
                ParentElement = nameColColumn
            };

            // Text is set only when the item has a value and its Name has a value; otherwise it is
            // null, so an empty row shows no name.
            spnNameColNameElement.Text = item.HasValue && ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name.HasValue ? ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name : null;

            if (spnNameColNameElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();

                foreach (var value in (spnNameColNameElement.Text as StringFormatValueWrapper).Values)
                    values.Add(new
                    {
                        attributeName = string.Empty,
                        attributeValue = value.HasValue ? value.Value : string.Empty
                    });

                spnNameColNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

            }

            // The node identifier uses the same per-row string as the span Id, for example
            // "tdNameColP2Gen_spnName_0" for the first row, which links the Name node to its
            // on-screen element. It is set only for present, enabled names.
            if (item.HasValue && !ReferenceEquals(((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name, null) && ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier spnNameColNameElementNodeId = new MVCViewElementNodeIdentifier(((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name);
                spnNameColNameElementNodeId.Name = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundScales);
                ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name.NodeId = spnNameColNameElementNodeId;
            }

            return spnNameColNameElement;
        }

        /// <summary>
        /// Builds one row's Select link. OpenInNewWindow is a delegate that always returns false,
        /// so the link never opens a new window.
        /// </summary>
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, RelativeEvaluationScaleSearchQueryResultSetModelValueNode item, int rowIdxFoundScales)
        {
            StringValueWrapper helpText = new StringValueWrapper("Select");

            MVCViewLink lnkSelect1Element = new MVCViewLink("EvaluationManagement.EvaluationScale.SelectEvaluationScale.lnkSelect1P3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkSelect1P3Gen_{0}", rowIdxFoundScales),
                ParentElement = selectColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            if (lnkSelect1Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();

                foreach (var value in (lnkSelect1Element.Text as StringFormatValueWrapper).Values)
                    values.Add(new
                    {
                        attributeName = string.Empty,
                        attributeValue = value.HasValue ? value.Value : string.Empty
                    });

                lnkSelect1Element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

            }

            // A click sends an Ajax GET to SelectScale with the item's Id and Name. The argument
            // names "scaleId" and "scaleName" must match the SelectScale parameter names for MVC
            // to bind them.
            lnkSelect1Element.OnClick.Add(new MVCViewElementCallActionTrigger()
                                    {
                                        AreaName = AREA_NAME,
                                        ControllerName = CONTROLLER_NAME,
                                        ActionName = "SelectScale",
                                        UseAjax = true,
                                        BlockForm = true,
                                        Method = HttpVerbs.Get,
                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                            new MVCViewArgument {Name = "scaleId", Value = ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Id },
                                                            new MVCViewArgument {Name = "scaleName", Value = ((RelativeEvaluationScaleSearchQueryResultSetModelGenerated)item.Value).Name }
                                                        })
                                    }
            );

            // WARNING!!! REMOVE THIS LINE IF THE ACTION SHOULD BE ACCESSABLE BY CONFIGURATION
            GetServiceActionConfiguration(new List<string>() { "SelectEvaluationScale.SelectScale" }, lnkSelect1Element);

            return lnkSelect1Element;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// The base elements are set up first, then this screen's tree, and
        /// OnAfterInitializeElements runs last, so code in that hook can rely on every element
        /// field being set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();

        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            // Use the Model/current user callback information status to decide the placeholder perspective
            var currentPerspective = Model.CurrentPerspective;

            return value;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;

            // Use the Model/current user callback information status to decide the placeholder perspective
            var currentPerspective = Model.CurrentPerspective;

            return helpText;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;

            // Use the Model/current user callback information status to decide the placeholder perspective
            var currentPerspective = Model.CurrentPerspective;

            return toolTip;
        }

        /// <summary>
        /// Sets every element field back to null. Because each initializer builds only when its
        /// field is null, the next InitializeElements call after this builds a fresh tree instead
        /// of reusing the old elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegionP2Gen = null;
            _fdsSearchRegionP2GenTblSearchTable = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            _lblSearchForGen = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            _txtInputText = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnCancelAndCloseGen = null;
            _btnSearchGen = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnResultsGen = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            _grdFoundScales = null;
        }

        /// <summary>
        /// Called by Select after ProcessSelectBoundArguments, so any default set here can override
        /// a value bound from the arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Define a concrete behavior to this method on every screen
        }

        /// <summary>
        /// Gives FoundScales an empty result node and SelectedScale an empty model. The grid and
        /// paginator then have a Value to work with, and FillModel passes these as the targets of
        /// its Transform calls.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Parameters Initialization
            Model.FoundScales.Value = new NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode>();
            Model.SelectedScale.Value = new RelativeEvaluationScaleModel();
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // Do nothing by default
        }

        private void MainFormExtensibleAttributesUpdate()
        {
            // Do nothing by default
        }

        #endregion

        #region Screen Navigation

        /// <summary>
        /// New model generator
        /// </summary>
        /// <returns></returns>
        protected override SelectEvaluationScaleModel CreateModel()
        {
            // Passes _currentPerspective as it is, null included. Select, by contrast, replaces a
            // null perspective with SelectEvaluationScale when it builds the model.
            return new SelectEvaluationScaleModel(SelectEvaluationScaleInitActionEnum.Select, _currentPerspective);
        }

        /// <summary>
        /// Navigation method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(string criteria)
        {
            // Criteria is kept only in the field here; nothing in this class copies it into the
            // model, whose Criteria is set from the service response in FillModel.
            _selectcriteria = criteria;

            // Only when model storage is enabled is a new model built on each Select. Its
            // attributes are set up, the arguments are bound, defaults are applied and the context
            // URL is updated, in that order, each step relying on the one before.
            if (ModelStorageEnabled)
            {
                // Execute before model instanciation partial operation
                BeforeModelInstanciation();

                // A null _currentPerspective becomes
                // SelectEvaluationScalePerspectiveEnum.SelectEvaluationScale, so a first visit
                // with no stored perspective opens the screen's main perspective.
                Model = new SelectEvaluationScaleModel(SelectEvaluationScaleInitActionEnum.Select, _currentPerspective == null ? SelectEvaluationScalePerspectiveEnum.SelectEvaluationScale : _currentPerspective.Value);

                // Execute after model instanciation partial operation
                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessSelectBoundArguments();

                SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            // Starts as an EmptyResult, so an Ajax request that fails the credit check or the
            // before meta action gets an empty response carrying only the added message.
            ActionResult result = new EmptyResult();

            // The credit code is the controller name plus the action name, the same string the
            // Select link's configuration uses.
            if (HasCreditsToPerformAction("SelectEvaluationScale.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    result = SelectInternal();

                    ExecuteAfterActionMetaAction("Select");

                    // Credits are charged only after the internal step and the after meta action,
                    // and only on success. The charge code is ScreenCode plus
                    // ".SelectEvaluationScale.Select", which gives
                    // "EvaluationManagement.EvaluationScale.SelectEvaluationScale.SelectEvaluationScale.Select".
                    if (IsActionSuccesful())
                    {
                        // Perform after successful action treatment + Credit deduction
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationScale.Select", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");

                    // Full page requests get the view rebuilt so the failure message is shown on
                    // the page; Ajax requests keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the model, then stops with an EmptyResult if that load started a redirect, so no
        /// view is rendered over the redirect.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions here.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link for this screen; with the main perspective it reads
        /// "EvaluationScale/SelectEvaluationScale/Select?Perspective=SelectEvaluationScale", since
        /// the enum is formatted by its name.
        /// </summary>
        protected virtual string GetSelectHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("EvaluationScale/SelectEvaluationScale/Select");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

        /// <summary>
        /// A link is produced only when a model exists and was started by the Select init action;
        /// otherwise it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null && Model.InitAction == SelectEvaluationScaleInitActionEnum.Select)
            {
                hyperLink = GetSelectHyperLink();
            }

            return hyperLink;
        }

        /// <summary>
        /// With no model the page id is returned unconditionally. With a model it is returned only
        /// for the SelectEvaluationScale perspective, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == SelectEvaluationScalePerspectiveEnum.SelectEvaluationScale)
                    pageId = "25000085";
            }
            else
                pageId = "25000085";

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model; the package id is given only
        /// for the SelectEvaluationScale perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null && Model.CurrentPerspective == SelectEvaluationScalePerspectiveEnum.SelectEvaluationScale)
            {
                packageId = "evaluation.scale.25000085";
            }

            return packageId;
        }

        /// <summary>
        /// Navigation method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectScale(long? scaleId, string scaleName)
        {
            // SelectScale neither rebuilds nor reloads the model. The chosen id and name stay in
            // these fields, and nothing shown here writes them into Model.SelectedScale;
            // ProcessSelectScaleBoundArguments is where an override can map them.
            _selectScaleScaleId = scaleId;
            _selectScaleScaleName = scaleName;

            if (ModelStorageEnabled)
            {
                ProcessSelectScaleBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Follows the same credit and meta action sequence as Select, using the SelectScale
            // code; the charge code ends in ".SelectEvaluationScale.SelectScale".
            if (HasCreditsToPerformAction("SelectEvaluationScale.SelectScale"))
            {
                if (ExecuteBeforeActionMetaAction("SelectScale"))
                {
                    result = SelectScaleInternal();

                    ExecuteAfterActionMetaAction("SelectScale");

                    if (IsActionSuccesful())
                    {
                        // Perform after successful action treatment + Credit deduction
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationScale.SelectScale", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectScale");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the view with the current model; it
        /// does not call InitModel the way SelectInternal does.
        /// </summary>
        protected virtual ActionResult SelectScaleInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectScaleBoundArguments()
        {
            // Bound method arguments to specific Model attributes
        }

        /// <summary>
        /// ControllerAction method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // The typed text reaches this action through the Search button's inputText argument.
            // It is kept in _searchInputText, and ProcessSearchBoundArguments is where an override
            // can bind it to the model.
            _searchInputText = inputText;

            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta action sequence as the other actions, using the Search code.
            if (HasCreditsToPerformAction("SelectEvaluationScale.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();

                    ExecuteAfterActionMetaAction("Search");

                    if (IsActionSuccesful())
                    {
                        // Perform after successful action treatment + Credit deduction
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationScale.Search", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the view; this method itself calls no
        /// service to run the search.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Called only when model storage is enabled, before the context URL update, so anything
        /// bound here is in the model before that update.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
            // Bound method arguments to specific Model attributes
        }

        /// <summary>
        /// ControllerAction method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel takes no arguments and skips the model storage block, so it neither binds nor
            // updates the context URL before the credit check.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SelectEvaluationScale.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();

                    ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        // Perform after successful action treatment + Credit deduction
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationScale.Cancel", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns whatever CloseModal produces, so no view of this screen is rendered on a
        /// successful Cancel.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        #endregion

        #region Grid Handling

        /// <summary>
        /// Paginator method to go the a different grid page
        /// </summary>
        /// <param name="startIdx">Rows start index</param>
        /// <param name="endIdx">Rows end index</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="currentPerspective">Requested parameter for this controller - Storage in the browser</param>
        /// <param name="currentInitAction">Requested parameter for this controller - Storage in the browser</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FoundScalesGoToPage(int startIdx, int endIdx, int pageNumber, SelectEvaluationScalePerspectiveEnum? currentPerspective, SelectEvaluationScaleInitActionEnum? currentInitAction)
        {
            // The model is rebuilt here only when storage is disabled and no model exists. The
            // perspective the browser sent back is stored first, because model creation reads
            // _currentPerspective, and AvoidCallingInitTransaction makes InitModelInternal skip
            // the service call during this request.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;

                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            // The start index, end index and page number are passed on unchanged to the internal
            // page handler.
            return FoundScalesGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Order by method for MVCViewGrid
        /// </summary>
        /// <param name="columnId">Column Id</param>
        /// <param name="sort">Sort order</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FoundScalesOrderBy(string columnId, string sort)
        {
            // Accepts GET, and passes the column id and sort order to the internal ordering
            // handler unchanged.
            return FoundScalesOrderByInternal(columnId, sort);
        }

        #endregion

        #region Service Layer Integration

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is fetched and the model keeps
            // whatever it already holds, including its page name.
            if (!AvoidCallingInitTransaction)
            {
                InitSelectEvaluationScaleModelResponseMessage resp = null;

                // The using block disposes the service client as soon as the call returns, before
                // the response is copied into the model.
                using (var client = new EvaluationScaleServiceClient())
                {
                    InitSelectEvaluationScaleModelRequestMessage req = new InitSelectEvaluationScaleModelRequestMessage(CurrentUserContext);
                    // The request is built from CurrentUserContext and then filled with the init
                    // action name before it is sent.
                    FillInitModelRequestMessage(req);

                    resp = client.InitSelectEvaluationScaleModel(req);
                }

                FillModel(resp);
                // The page title is looked up under ScreenCode, with "Select Evaluation Scale"
                // given as the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Select Evaluation Scale"));
            }
        }

        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitSelectEvaluationScaleModelResponseMessage resp)
        {
            // Each part is copied only when the response carries it. An empty or missing
            // FoundScales list leaves the empty node from InitializeModelAttributes, so for
            // example zero results show an empty grid, not a missing one.
            if (resp.FoundScales != null && resp.FoundScales.Count > 0)
            {
                // Transform receives the current value as its target along with the response data,
                // and OriginalValue is then set from the transformed Value.
                Model.FoundScales.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FoundScales.Value, resp.FoundScales);
                Model.FoundScales.OriginalValue = Model.FoundScales.Value;
            }

            if (resp.SelectedScale != null)
            {
                Model.SelectedScale.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SelectedScale.Value, resp.SelectedScale);
                Model.SelectedScale.OriginalValue = Model.SelectedScale.Value;
            }

            // Criteria is copied as it comes back from the service, with no Transform call, and
            // OriginalValue is then set from it.
            if (resp.Criteria != null)
            {
                Model.Criteria.Value = resp.Criteria;
                Model.Criteria.OriginalValue = Model.Criteria.Value;
            }

            // Runs after every part has been copied, so code in this hook sees the fully filled
            // model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitSelectEvaluationScaleModelRequestMessage req)
        {
            // The init action name is set only for the Select init action, and sent as "Select",
            // the enum's name. For any other init action the field is left as the request
            // constructor set it.
            if (Model.InitAction == SelectEvaluationScaleInitActionEnum.Select)
            {
                req.ControllerInitActionName = SelectEvaluationScaleInitActionEnum.Select.ToString();
            }
        }

        #endregion
    }


}
