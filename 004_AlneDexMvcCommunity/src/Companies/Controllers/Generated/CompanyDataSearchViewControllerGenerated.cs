/*
 * Builds and serves a company search screen where the user enters search text, sees matching
 * companies in a multi-select grid and confirms a selection, and it fills the screen's model from
 * a companies service. The screen is a tree of view elements, each kept in a field and built
 * lazily by its own Initialize method, which builds its children and attaches them to itself.
 * InitializeElements starts the build from the main form, and CleanElements resets every field so
 * the next build starts fresh. The Index, Search, SelectIndex and Cancel actions each run the same
 * chain: a credit check, a before-action hook, the action's Internal method, an after-action hook,
 * and a credit record when the action succeeds. Index creates the model and loads it through
 * InitModelInternal and FillModel, while the grid's paging action can rebuild a model from posted
 * values without calling the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Translation;
using Fenlalio.CommonLibrary.MvcBase.Predicates;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using SvAlneDexCommunityCompanies = AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyDataSearchViewControllerGenerated : CommunityControllerBase<CompanyDataSearchViewModel>
    {
        /// <summary>
        /// AREA_NAME is the area on every trigger and paginator in this class; CONTROLLER_NAME only
        /// goes into the credit calls, while the triggers spell the same controller name as a
        /// literal.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyDataSearchView";
        private const string VIEW_NAME = "CompanyDataSearchView";

        #region Instance

        #endregion
        /// <summary>
        /// Stays null unless SelectResultsGoToPage copies a posted perspective into it; CreateModel
        /// and Index both read it, and Index falls back to the Index perspective when it is null.
        /// </summary>
        private CompanyDataSearchViewPerspectiveEnum? _currentPerspective = null;
        #region ScreenDefinition

        /// <summary>
        /// The same "Community" text is passed as the last argument of each CreditViewAction call
        /// below.
        /// </summary>
        public override string ReleaseName
        {
            get
            { return "Community"; }
        }

        public override string AreaName
        {
            get
            { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get
            { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get
            { return VIEW_NAME; }
        }

        /// <summary>
        /// This code prefixes every credit key, so the Index credit key becomes
        /// "Community.Companies.CompanyDataSearchView.CompanyDataSearchView.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Companies.CompanyDataSearchView";
            }
        }

        #endregion
        #region ViewElements

        #region Elements

        /// <summary>
        /// Each field holds one node of the element tree; null means the node is not built yet, and
        /// every Initialize method tests its field for null before it builds anything.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet = null;
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
        protected MVCViewLabel _lblSearchInputTextLabel = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
        protected MVCViewTextBox _txtSearchInputText = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
        protected MVCViewDiv _divMainButtons = null;
        protected MVCViewButton _btnCancel = null;
        protected MVCViewButton _btnSearch = null;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection = null;
        protected MVCViewGrid _grdSelectResults = null;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
        protected MVCViewButton _btnSelectGen = null;

        #endregion
        #endregion

        /// <summary>
        /// Holds the Index argument only until ProcessIndexBoundArguments copies it into the model,
        /// which can happen only after the model exists.
        /// </summary>
        private bool? _indexInAdminMode = null;
        /// <summary>
        /// Search writes the raw query string argument here before any model processing.
        /// </summary>
        private string _searchInputText = null;

        /// <summary>
        /// Exposes the text that the last Search call received; the setter overwrites it without
        /// any checks.
        /// </summary>
        public string SearchInputText
        {
            set
            {
                _searchInputText = value;
            }

            get
            {
                return _searchInputText;
            }
        }

        #region BreadCrumb

        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Creates the list on the first call and then returns that same instance, which is empty
        /// unless a caller adds codes to it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }
        #endregion

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the element build: it builds the search fieldset and then the results section,
        /// so the two appear in that order inside the form.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                InitializeMainFormMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
                // The view reads the finished form from ViewData under this key, so the key has to
                // match the view's lookup.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the search button's trigger, which has the
                // same effect as clicking Search.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        /// <summary>
        /// The help text, tooltip and legend come from the perspective placeholder methods, so
        /// Model and its CurrentPerspective must be set before this runs.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet == null)
            {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet",
                    ParentElement = _frmMainForm,
                    HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("SearchTitle")
                    ,

                };
                // The legend is the only placeholder call given the element itself, so only the
                // legend receives a sentence code from InitializePerspectivePlaceholderValue.
                _frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }

        /// <summary>
        /// The table has two rows: row 0 holds the label, the input and a validation cell, and row
        /// 1 holds the button line.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSet


                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }

        /// <summary>
        /// The cells must be built in this order, because the text box in cell 2 links to the label
        /// that cell 1 creates; building cell 2 first would leave AssociatedLabel null.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable


                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);

            }
        }

        /// <summary>
        /// The "Label" CSS class styles this as the caption column of the search form.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0


                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextLabelElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);


            }
        }

        /// <summary>
        /// Besides the static "Search for" text, the label carries a sentence code that appears to
        /// key translated text; AssociatedElementId points at the text box's Id.
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                var _lblSearchInputTextLabelTextValue = new StringValueWrapper("Search for");

                _lblSearchInputTextLabel = new MVCViewLabel("Community.Companies.CompanyDataSearchView.lblSearchInputTextLabel")
                {
                    Controller = this,
                    Id = "lblSearchInputTextLabel",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1,
                    HelpText = _lblSearchInputTextLabelTextValue,
                    Title = _lblSearchInputTextLabelTextValue,
                    Text = _lblSearchInputTextLabelTextValue,
                    AssociatedElementId = "txtSearchInputText"
                };

                // When the label text is a format wrapper, each format value becomes a {Culture,
                // Value} pair, with missing values turned into empty strings, and the list is
                // serialized into the data-sentencevalues attribute; plain text wrappers skip
                // this.
                if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValueAttributes = new List<dynamic>();
                    var formatHeadElementText = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
                    foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                    {
                        sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                    }
                    _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

                }



            }
        }

        /// <summary>
        /// The "Field" cell hosts the search text box.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0


                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);


            }
        }

        /// <summary>
        /// Name is set as well as Id because the Search trigger reads this element's value as the
        /// inputText argument; the empty wrapper leaves its help text and title blank.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                var _txtSearchInputTextTextValue = new StringValueWrapper("");

                _txtSearchInputText = new MVCViewTextBox("Community.Companies.CompanyDataSearchView.txtSearchInputText")
                {
                    Controller = this,
                    Id = "txtSearchInputText",
                    Name = "txtSearchInputText",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
                    HelpText = _txtSearchInputTextTextValue,
                    Title = _txtSearchInputTextTextValue
                };
                // Links back to the label built in cell 1, matching the label's
                // AssociatedElementId.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;


            }
        }

        /// <summary>
        /// This "Validation" cell gets no child collection, so it renders as an empty third column.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0


                };

            }
        }

        /// <summary>
        /// Row 1 holds a single cell that carries the button line.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable


                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);

            }
        }

        /// <summary>
        /// The span of 3 makes this one cell as wide as the three cells of row 0.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1
,
                    ColumnSpan = new IntValueWrapper(3)

                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainButtonsElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);

            }
        }

        /// <summary>
        /// The buttons are added Cancel first and Search second, which sets their order in the
        /// rendered line.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divMainButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1


                };
                _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);

            }
        }

        /// <summary>
        /// Clicking Cancel issues an Ajax GET to the Cancel action, which closes the modal.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var _btnCancelTextValue = new StringValueWrapper("Cancel and close");

                _btnCancel = new MVCViewButton("Community.Companies.CompanyDataSearchView.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = _divMainButtons,
                    HelpText = _btnCancelTextValue,
                    Title = _btnCancelTextValue,
                    Text = _btnCancelTextValue
                    ,

                };

                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValueAttributes = new List<dynamic>();
                    var formatHeadElementText = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                    {
                        sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

                }

                // BlockForm blocks the form while the Ajax call is running.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyDataSearchView",
                    ActionName = "Cancel"

                                ,

                    UseAjax = true,
                    BlockForm = true

                    ,

                    Method = HttpVerbs.Get



                });
                // Looks up service action settings for the "CompanyDataSearchView.Cancel" key and
                // applies them to this button.
                GetServiceActionConfiguration(new[] { "CompanyDataSearchView.Cancel" }, _btnCancel);

            }
        }

        /// <summary>
        /// Clicking Search sends the text box value to the Search action by Ajax GET.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                var _btnSearchTextValue = new StringValueWrapper("Search");

                _btnSearch = new MVCViewButton("Community.Companies.CompanyDataSearchView.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = _divMainButtons,
                    HelpText = _btnSearchTextValue,
                    Title = _btnSearchTextValue,
                    Text = _btnSearchTextValue
                    ,

                };

                if (_btnSearch.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValueAttributes = new List<dynamic>();
                    var formatHeadElementText = _btnSearch.Text as StringFormatValueWrapper;
                    foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                    {
                        sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

                }

                // The single argument reads the text box when the trigger runs, through a lambda
                // rather than a copy, and URI-encodes its value for the GET query string.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyDataSearchView",
                    ActionName = "Search"

                                ,

                    UseAjax = true,
                    BlockForm = true

                    ,

                    Method = HttpVerbs.Get

                    ,

                    Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new[] {new MVCViewArgument
                    {
                        // This name has to match the inputText parameter of the Search action, or
                        // model binding would leave that parameter null.
                        Name = "inputText",
                        Value = new MVCViewFormElementArgumentValue {Element = () => _txtSearchInputText, AddEncodeUri = true}
                    }})
                });
                GetServiceActionConfiguration(new[] { "CompanyDataSearchView.Search" }, _btnSearch);

            }
        }

        /// <summary>
        /// The results section holds the grid first and the Select button line after it.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSection == null)
            {
                _frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_divMultipleSelectResultsSection",
                    ParentElement = _frmMainForm


                };
                _frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdSelectResults);
                InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
            }
        }

        /// <summary>
        /// The grid is bound to Model.Companies and allows selecting several rows at once; its rows
        /// come from the row creator set further down.
        /// </summary>
        public virtual void InitializeSelectResultsElement()
        {
            if (_grdSelectResults == null)
            {
                var _grdSelectResultsTextValue = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads whatever Model.Companies holds when it
                // evaluates it, not a snapshot taken now.
                _grdSelectResults = new MVCViewGrid("Community.Companies.CompanyDataSearchView.grdSelectResults")
                {
                    Controller = this,
                    Id = "grdSelectResults",
                    ValueNode = () => Model.Companies,
                    ParentElement = _frmMainFormDivMultipleSelectResultsSection,
                    HelpText = _grdSelectResultsTextValue,
                    Title = _grdSelectResultsTextValue

                    ,

                    TableCssClass = "FenlalioGrid"
                    ,
                    IsSelectable = true
                    ,

                    IsMultiSelection = true

                };
                // A paginator is attached only when companies were loaded; with no result list the
                // grid gets no paginator and no active paginator.
                if (Model.Companies.Value != null)
                {
                    // Built from the loaded child count and the HasMoreChildNodes flag, which
                    // presumably lets it offer further pages beyond the rows already loaded.
                    var _grdSelectResultsPaginator = new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSelectResults);
                    // Page changes post back to SelectResultsGoToPage on this controller, which
                    // also receives the current grid selection.
                    _grdSelectResultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _grdSelectResultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    _grdSelectResultsPaginator.PostBackTrigger.ActionName = "SelectResultsGoToPage";
                    _grdSelectResultsPaginator.PostBackTrigger.ControllerName = "CompanyDataSearchView";

                    _grdSelectResults.Paginators.Add(_grdSelectResultsPaginator);

                    _grdSelectResults.ActivePaginator = _grdSelectResultsPaginator;
                }

                // The checkbox header has empty text, no ordering and a fixed 5% width.
                var _grdSelectResults_thCheck_ResultsValue = new StringValueWrapper(string.Empty

                );
                var _grdSelectResults_thCheck_Results = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdSelectResults_thCheck",
                    Text = _grdSelectResults_thCheck_ResultsValue,
                    DisplayOrderBy = false,
                    Width = new Unit("5%")

                };

                _grdSelectResults.HeaderColumns.Add(_grdSelectResults_thCheck_Results);

                var _grdSelectResults_thVATNumberCol_VATNumber_NameValue = new StringValueWrapper("VAT Number");
                // Ordering is turned off on this column and on the Name column, so
                // SelectResultsOrderBy is not offered from these headers.
                var _grdSelectResults_thVATNumberCol_VATNumber_Name = new MVCViewGridHeaderColumn("Community.Companies.CompanyDataSearchView.tdVATNumberColP2Gen@" + "")
                {
                    Id = "grdSelectResults_thVATNumberCol",
                    Text = _grdSelectResults_thVATNumberCol_VATNumber_NameValue,
                    DisplayOrderBy = false


                };

                _grdSelectResults.HeaderColumns.Add(_grdSelectResults_thVATNumberCol_VATNumber_Name);

                var _grdSelectResults_thNameCol_Name_NameValue = new StringValueWrapper("Name");
                var _grdSelectResults_thNameCol_Name_Name = new MVCViewGridHeaderColumn("Community.Companies.CompanyDataSearchView.tdNameColP2Gen@" + "")
                {
                    Id = "grdSelectResults_thNameCol",
                    Text = _grdSelectResults_thNameCol_Name_NameValue,
                    DisplayOrderBy = false


                };

                _grdSelectResults.HeaderColumns.Add(_grdSelectResults_thNameCol_Name_Name);


                // Called once for each result item with its row index; each row gets a check
                // column holding a checkbox and a hidden field, then a VAT column and a Name
                // column, in the same order as the headers.
                MVCViewGridRowCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode> _grdSelectResultsRows = new MVCViewGridRowCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>((rowIdxSelectResults, item) =>
                {
                    var _grdSelectResults_ResultsRow = new MVCViewGridRow(_grdSelectResults, rowIdxSelectResults, null
                    )
                    {
                        Controller = this

                    };
                    // Rows take their visibility from the grid, so a hidden grid also hides its
                    // rows.
                    _grdSelectResults_ResultsRow.IsVisible = _grdSelectResults.IsVisible;
                    var _grdSelectResults_Results_tdCheckColumn = new MVCViewGridColumn(_grdSelectResults_ResultsRow, null)
                    {
                        Id = "grdSelectResults_tdCheck",
                        HeaderId = "grdSelectResults_thCheck",
                        CssClass = "GridSelectionCell"

                    };
                    _grdSelectResults_ResultsRow.Columns.Add(_grdSelectResults_Results_tdCheckColumn);

                    // A row starts checked when any stored selected value equals the row's
                    // CompanyId, so a selection survives re-rendering and paging; with no
                    // SelectedItems value, every box starts unchecked.
                    var _grdSelectResults_Results_chkCheckElement = new MVCViewCheckBox(null
                    )
                    {
                        Id = $"grdSelectResults_chkCheck_{rowIdxSelectResults}",
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdSelectResults_chkCheck",
                        IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.CompanyId.Value)),
                        Controller = this


                    };
                    _grdSelectResults_Results_tdCheckColumn.Elements.Add(_grdSelectResults_Results_chkCheckElement);


                    // The hidden field carries the row's CompanyId, and the checkbox's IsChecked
                    // test compares against the same id.
                    var _grdSelectResults_Results_chkCheck_hdfRowValueElement = new MVCViewHidden(null
                    )
                    {
                        Id = $"grdSelectResults_tdCheck_{rowIdxSelectResults}_chkCheck_hdfRowValue",
                        Name = "grdSelectResults_hdfRowValue",
                        Value = item.Value.CompanyId,
                        Controller = this


                    };
                    _grdSelectResults_Results_tdCheckColumn.Elements.Add(_grdSelectResults_Results_chkCheck_hdfRowValueElement);


                    var _grdSelectResults_Results_tdVATNumberColColumn = new MVCViewGridColumn(_grdSelectResults_ResultsRow, null)
                    {
                        Id = "grdSelectResultstd_thVATNumberCol",
                        HeaderId = "grdSelectResults_thVATNumberCol"

                    };
                    _grdSelectResults_ResultsRow.Columns.Add(_grdSelectResults_Results_tdVATNumberColColumn);

                    // The cell content comes from a separate virtual method so that it can be
                    // overridden per column.
                    MVCViewSpan _grdSelectResults_Results_tdVATNumberColColumn_spnVATNumberElement = InitializeVATNumberColP2GenVATNumberElement(_grdSelectResults_Results_tdVATNumberColColumn
                    , item, rowIdxSelectResults);
                    _grdSelectResults_Results_tdVATNumberColColumn.Elements.Add(_grdSelectResults_Results_tdVATNumberColColumn_spnVATNumberElement);

                    var _grdSelectResults_Results_tdNameColColumn = new MVCViewGridColumn(_grdSelectResults_ResultsRow, null)
                    {
                        Id = "grdSelectResultstd_thNameCol",
                        HeaderId = "grdSelectResults_thNameCol"

                    };
                    _grdSelectResults_ResultsRow.Columns.Add(_grdSelectResults_Results_tdNameColColumn);

                    MVCViewSpan _grdSelectResults_Results_tdNameColColumn_spnNameElement = InitializeNameColP2GenNameElement(_grdSelectResults_Results_tdNameColColumn
                    , item, rowIdxSelectResults);
                    _grdSelectResults_Results_tdNameColColumn.Elements.Add(_grdSelectResults_Results_tdNameColColumn_spnNameElement);


                    return _grdSelectResults_ResultsRow;
                });

                // Connects the row creator to the Model.Companies node, so rows are produced from
                // that node's child items.
                _grdSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>(Model.Companies, _grdSelectResultsRows);
                // The node gets an identifier named after the grid only when the node exists and
                // is enabled; otherwise its NodeId is left untouched.
                if (!object.ReferenceEquals(Model.Companies, null) && Model.Companies.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _grdSelectResultsNodeId = new MVCViewElementNodeIdentifier(Model.Companies);

                    _grdSelectResultsNodeId.Name = "grdSelectResults";
                    Model.Companies.NodeId = _grdSelectResultsNodeId;
                }


            }
        }

        /// <summary>
        /// Builds the VAT span for one grid row, with an Id that carries the row index, for example
        /// tdVATNumberColP2Gen_spnVATNumber_0 for the first row.
        /// </summary>
        public virtual MVCViewSpan InitializeVATNumberColP2GenVATNumberElement(MVCViewElement vATNumberColColumn, GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode item, int rowIdxSelectResults)
        {
            var tdVATNumberColP2Gen_spnVATNumberElement = new MVCViewSpan(null
            )
            {
                Controller = this,
                Id = $"tdVATNumberColP2Gen_spnVATNumber_{rowIdxSelectResults}",
                ParentElement = vATNumberColColumn

            };
            // The text is null when the item or its VAT value is missing, so the span renders
            // empty instead of throwing.
            tdVATNumberColP2Gen_spnVATNumberElement.Text = (item.HasValue && item.Value.VAT.HasValue ? item.Value.VAT : null);

            // The same format-wrapper step as on the label: a formatted VAT value also gets its
            // data-sentencevalues attribute.
            if (tdVATNumberColP2Gen_spnVATNumberElement.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValueAttributes = new List<dynamic>();
                var formatHeadElementText = tdVATNumberColP2Gen_spnVATNumberElement.Text as StringFormatValueWrapper;
                foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                {
                    sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                }
                tdVATNumberColP2Gen_spnVATNumberElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

            }
            return tdVATNumberColP2Gen_spnVATNumberElement;
        }

        /// <summary>
        /// Builds the Name span the same way as the VAT span, including the null fallback and the
        /// format-wrapper attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode item, int rowIdxSelectResults)
        {
            var tdNameColP2Gen_spnNameElement = new MVCViewSpan(null
            )
            {
                Controller = this,
                Id = $"tdNameColP2Gen_spnName_{rowIdxSelectResults}",
                ParentElement = nameColColumn

            };
            tdNameColP2Gen_spnNameElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);

            if (tdNameColP2Gen_spnNameElement.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValueAttributes = new List<dynamic>();
                var formatHeadElementText = tdNameColP2Gen_spnNameElement.Text as StringFormatValueWrapper;
                foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                {
                    sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                }
                tdNameColP2Gen_spnNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

            }
            return tdNameColP2Gen_spnNameElement;
        }

        /// <summary>
        /// A separate button line under the grid holds only the Select button.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
            {
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormDivMultipleSelectResultsSection


                };
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectGenElement();
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
            }
        }

        /// <summary>
        /// Clicking Select posts the grid's current multi-selection to SelectIndex.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                var _btnSelectGenTextValue = new StringValueWrapper("Select");

                _btnSelectGen = new MVCViewButton("Community.Companies.CompanyDataSearchView.btnSelectGen")
                {
                    Controller = this,
                    Id = "btnSelectGen",
                    ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton,
                    HelpText = _btnSelectGenTextValue,
                    Title = _btnSelectGenTextValue,
                    Text = _btnSelectGenTextValue
                    ,

                };

                if (_btnSelectGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValueAttributes = new List<dynamic>();
                    var formatHeadElementText = _btnSelectGen.Text as StringFormatValueWrapper;
                    foreach (var formatHeadElementTextValue in formatHeadElementText.Values)
                    {
                        sentenceValueAttributes.Add(new { Culture = string.Empty, Value = formatHeadElementTextValue.HasValue ? formatHeadElementTextValue.Value : string.Empty });
                    }
                    _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueAttributes);

                }

                // Unlike Search and Cancel this trigger uses POST, because it sends the selection
                // instead of reading a single field.
                _btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyDataSearchView",
                    ActionName = "SelectIndex"

                                ,

                    UseAjax = true,
                    BlockForm = true

                    ,

                    Method = HttpVerbs.Post

                    ,

                    Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new[] {new MVCViewArgument
                    {
                        // The name has to match the grdSelectResultsSelection parameter of
                        // SelectIndex; the value collects the selection of the grid whose Id GetId
                        // returns.
                        Name = "grdSelectResultsSelection",
                        Value = new MVCViewSelectionArgumentValue{GridId =GetId("grdSelectResults"), MultiSelection = true}
                    }})
                });
                GetServiceActionConfiguration(new[] { "CompanyDataSearchView.SelectIndex" }, _btnSelectGen);

            }
        }

        /// <summary>
        /// The base elements are built first, then the main form tree, then the hook that runs
        /// after all elements exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// In the Index perspective the "SearchTitle" key gives the legend "Select companies" and
        /// sets that sentence code on the element; the Default perspective and any other key return
        /// null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case (CompanyDataSearchViewPerspectiveEnum.Index):
                    if (key == "SearchTitle")
                    {
                        wrapper = new StringValueWrapper
                        (
                        "Select companies"
                        );

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyDataSearchView.Index_SearchTitle");
                        }
                    }
                    break;
                case (CompanyDataSearchViewPerspectiveEnum.Default):
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// In the Index perspective "SearchTitle" gives an empty help text; in every other case the
        /// result is null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case (CompanyDataSearchViewPerspectiveEnum.Index):
                    if (key == "SearchTitle")
                    {
                        wrapper = new StringValueWrapper
                        (
                        ""
                        );

                    }
                    break;
                case (CompanyDataSearchViewPerspectiveEnum.Default):
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// Matches the help text method: an empty tooltip for "SearchTitle" in the Index
        /// perspective, otherwise null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case (CompanyDataSearchViewPerspectiveEnum.Index):
                    if (key == "SearchTitle")
                    {
                        wrapper = new StringValueWrapper
                        (
                        ""
                        );

                    }
                    break;
                case (CompanyDataSearchViewPerspectiveEnum.Default):
                    break;
            }
            return wrapper;
        }
        /// <summary>
        /// Setting every element field back to null makes the next InitializeElements call build a
        /// new tree instead of reusing the old elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsSearchSectionFieldSet = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
            _frmMainFormDivMultipleSelectResultsSection = null;
            _grdSelectResults = null;
            _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
            _btnSelectGen = null;

        }
        #region ObjectInteraction

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The model is always created for the Index init action; the perspective is whatever
        /// _currentPerspective holds, which may be null.
        /// </summary>
        protected override CompanyDataSearchViewModel CreateModel()
        {
            return new CompanyDataSearchViewModel(CompanyDataSearchViewInitActionEnum.Index, _currentPerspective);
        }

        #endregion
        #region ContractualAction

        /// <summary>
        /// The optional inAdminMode flag comes from the query string and is stored until
        /// ProcessIndexBoundArguments runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(bool? inAdminMode)
        {
            _indexInAdminMode = inAdminMode;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a stored perspective the model starts in the Index perspective; the int
                // round trip only converts between the enum and its nullable form.
                Model = new CompanyDataSearchViewModel(CompanyDataSearchViewInitActionEnum.Index, (CompanyDataSearchViewPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)CompanyDataSearchViewPerspectiveEnum.Index));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // This step runs after the model exists because it writes the stored flag into
                // Model.InAdminMode.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Ajax requests that fail the credit or before-action checks get this empty result.
            ActionResult returnValue = new EmptyResult();


            // Credits are checked first, then the before-action hook; the Internal method runs
            // only when both pass.
            if (HasCreditsToPerformAction("CompanyDataSearchView.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    returnValue = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        // The view is credited only when the action reports success, under the key
                        // built from ScreenCode plus ".CompanyDataSearchView.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyDataSearchView.Index", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // On a failed before-action hook a message is added, and a normal request
                    // still gets the full view while an Ajax request gets nothing.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Loads the model through InitModel before building any elements, because the grid and
        /// placeholders read the loaded values.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            #region HandleRedirect

            // Once a redirect has been started, the view is not rendered.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            #endregion

            // When AvoidInitializingElements is set the view is returned without an element tree
            // or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
            Model.InAdminMode.Value = _indexInAdminMode;

        }

        /// <summary>
        /// For the Index perspective with the admin flag set, the link is
        /// "Companies/CompanyDataSearchView/Index?Perspective=Index" followed by
        /// "&amp;InAdminMode=" and the flag wrapper's text.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Companies/CompanyDataSearchView/Index");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // firstParameter is false at this point, so the separator is always '&', which fits
            // because the Perspective parameter has already added the '?'.
            bool firstParameter = false;
            if (Model.InAdminMode.HasValue)
            {
                hyperLinkBuilder.Append(firstParameter ? '?' : '&');
                hyperLinkBuilder.AppendFormat("InAdminMode={0}", Model.InAdminMode);
                firstParameter = false;
            }
            return hyperLinkBuilder.ToString();

        }

        /// <summary>
        /// A link is produced only for a model that was started by the Index action; otherwise the
        /// result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null && Model.InitAction == CompanyDataSearchViewInitActionEnum.Index)
            {

                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// Each perspective maps to a fixed page id, and a missing model falls back to the Default
        /// id; a perspective outside the two checked values gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanyDataSearchViewPerspectiveEnum.Default)
                {
                    pageId = "12005691";
                }
                else if (Model.CurrentPerspective == CompanyDataSearchViewPerspectiveEnum.Index)
                {
                    pageId = "12005707";
                }
            }
            else
            {
                pageId = "12005691";
            }
            return pageId;
        }

        /// <summary>
        /// The package id is "companies." plus the same page id, for example "companies.12005707"
        /// for the Index perspective; unlike GetPageId, a missing model gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanyDataSearchViewPerspectiveEnum.Default)
                {
                    packageId = ("companies" + "." + "12005691");
                }
                else if (Model.CurrentPerspective == CompanyDataSearchViewPerspectiveEnum.Index)
                {
                    packageId = ("companies" + "." + "12005707");
                }
            }

            return packageId;
        }

        /// <summary>
        /// Receives the grid selection from the Select button and runs it through the same credit
        /// and hook chain as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectIndex(string grdSelectResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                // The posted selection is stored in the model before the view is rebuilt, so the
                // re-rendered checkboxes show it.
                ProcessSelectIndexSelectionArguments(grdSelectResultsSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();


            if (HasCreditsToPerformAction("CompanyDataSearchView.SelectIndex"))
            {
                if (ExecuteBeforeActionMetaAction("SelectIndex"))
                {
                    returnValue = SelectIndexInternal();
                    ExecuteAfterActionMetaAction("SelectIndex");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyDataSearchView.SelectIndex", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectIndex");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and returns the full view with the selection
        /// applied.
        /// </summary>
        protected virtual ActionResult SelectIndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);

        }

        /// <summary>
        /// ParseGridSelection turns the posted selection string into a list that replaces
        /// Model.SelectedItems.
        /// </summary>
        protected virtual void ProcessSelectIndexSelectionArguments(string grdSelectResultsSelection)
        {
            Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));

        }

        /// <summary>
        /// The search text is stored before the credit checks, so it is available even when the
        /// action is refused.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            _searchInputText = inputText;
            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();


            if (HasCreditsToPerformAction("CompanyDataSearchView.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    returnValue = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyDataSearchView.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Re-renders the screen from the current model; this method does not query the service
        /// itself.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);

        }

        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Cancel reads no arguments and does not touch the model before the credit chain.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult returnValue = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyDataSearchView.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    returnValue = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyDataSearchView.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Closing the modal is the whole result of a successful Cancel.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        #endregion

        #region GridActions

        /// <summary>
        /// Handles the grid paginator's postback, carrying the row range, page number, perspective,
        /// init action and current selection.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, CompanyDataSearchViewPerspectiveEnum? currentPerspective, CompanyDataSearchViewInitActionEnum? currentInitAction, string grdSelectResultsSelection)
        {
            // Without model storage and without a model, a model is rebuilt from the posted
            // perspective; AvoidCallingInitTransaction makes InitModelInternal skip the service
            // call during that rebuild.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            // The posted selection is applied before paging, so checked rows are kept across page
            // changes.
            Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));
            return SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        protected virtual ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Passes the sort request straight to the Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectResultsOrderBy(string columnId, string sort, string grdSelectResultsSelection)
        {
            return SelectResultsOrderByInternal(columnId, sort, grdSelectResultsSelection);
        }

        protected virtual ActionResult SelectResultsOrderByInternal(string columnId, string sort, string grdSelectResultsSelection)
        {
            return new EmptyResult();
        }
        #endregion

        /// <summary>
        /// Calls the service only when the init transaction is not suppressed;
        /// SelectResultsGoToPage sets that flag when it rebuilds a model.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                SvAlneDexCommunityCompanies.InitCompanyDataSearchViewModelResponseMessage resp = null;

                // The using block disposes the service client as soon as the call returns or
                // throws.
                using (var client = new SvAlneDexCommunityCompanies.CompaniesServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds the init action name.
                    var req = new SvAlneDexCommunityCompanies.InitCompanyDataSearchViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);


                    resp = client.InitCompanyDataSearchViewModel(req);

                }
                // FillModel runs after the client has been disposed and reads only the response
                // message.
                FillModel(resp);
                // The page name is looked up from the screen label sentence for ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ""));
            }
        }

        /// <summary>
        /// Copies each response field that is present into the model and sets OriginalValue to the
        /// same value.
        /// </summary>
        protected virtual void FillModel(SvAlneDexCommunityCompanies.InitCompanyDataSearchViewModelResponseMessage resp)
        {
            // A missing or empty company list leaves Model.Companies unchanged, which keeps the
            // grid without a paginator.
            if (resp.Companies != null && resp.Companies.Count > 0)
            {
                // The adapter receives the current value together with the response list and
                // produces the grid's node value.
                Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;

            }

            if (resp.SelectedItem != null)
            {
                Model.SelectedItem.Value = resp.SelectedItem;
                Model.SelectedItem.OriginalValue = Model.SelectedItem.Value;
            }

            // Selected ids become string child nodes of a new node, and an empty list leaves the
            // previous selection in place.
            if (resp.SelectedItems != null && resp.SelectedItems.Count > 0)
            {
                Model.SelectedItems.Value = new NodeBase<StringValueNode>();
                Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
                foreach (var item in resp.SelectedItems.Items)
                {
                    Model.SelectedItems.Value.AddChildNode(new StringValueNode(item));
                }
            }
            // The remaining scalar fields follow one rule: a null response value keeps the model's
            // current value.
            if (resp.IsSelectedAll != null)
            {
                Model.IsSelectedAll.Value = resp.IsSelectedAll;
                Model.IsSelectedAll.OriginalValue = Model.IsSelectedAll.Value;
            }

            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.InAdminMode != null)
            {
                Model.InAdminMode.Value = resp.InAdminMode;
                Model.InAdminMode.OriginalValue = Model.InAdminMode.Value;
            }
            // Runs after every field has been copied, so the hook sees the complete model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(SvAlneDexCommunityCompanies.InitCompanyDataSearchViewModelRequestMessage req)
        {
            // The Index init action is sent as its enum name, "Index"; any other init action
            // leaves ControllerInitActionName unset.
            if (Model.InitAction == CompanyDataSearchViewInitActionEnum.Index)
            {
                req.ControllerInitActionName = CompanyDataSearchViewInitActionEnum.Index.ToString();
            }
        }

    }
}
