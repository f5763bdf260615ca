/*
 * Builds and serves a modal search-and-pick screen: a search fieldset holding a labelled text box
 * with Cancel and Search buttons, and a results grid of marketplace configurations in which each
 * row has a Select link. Each Initialize method creates its element only while the backing field
 * is null, then builds its children and attaches them, so InitializeElements builds the whole tree
 * from the two roots, which are stored in ViewData. Button and link triggers send AJAX requests
 * back to the Cancel, Search, SelectSingle and ChangePagingStyle actions of this controller.
 * Index, SelectSingle, Cancel and Search share one gate: close the modal when there is no model,
 * check credits, run the before meta action, call the virtual Internal method, run the after meta
 * action and record the credit on success.
 */
#pragma warning disable
using System;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class MarketplaceConfigurationsSupportViewSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {
        /// <summary>
        /// Returned by AreaName and copied into every click trigger, so client callbacks are routed
        /// back to this area.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        /// <summary>
        /// Returned by ControllerName and used as the trigger target, so Cancel, Search,
        /// SelectSingle and ChangePagingStyle clicks call actions on this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "MarketplaceConfigurationsSupportViewSupport";
        /// <summary>
        /// View path returned by ViewName and passed to View in every branch that renders a page.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Advertising/Views/SmartyTipEdit/MarketplaceConfigurationsSupportViewSupportView.aspx";
        /// <summary>
        /// Each element field holds one view element built during this controller instance; a null
        /// field means "not built yet", which is the test every Initialize method makes before
        /// creating it.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchSectionFieldSet;
        protected MVCViewTable _fdsSearchSectionFieldSetTblSearchSectionTable;
        protected MVCViewTableRow _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
        protected MVCViewTableCell _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
        protected MVCViewLabel _lblSearchInputTextLabel;
        protected MVCViewTableCell _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
        protected MVCViewTextBox _txtSearchInputText;
        protected MVCViewTableCell _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
        protected MVCViewTableRow _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
        protected MVCViewTableCell _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
        protected MVCViewDiv _divMainButtons;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        protected MVCViewDiv _divSingleSelectResultsSection;
        /// <summary>
        /// Results grid, bound through a lambda to Model.GridSearchMarketplaceConfiguration when
        /// InitializeSingleSelectResultsElement runs.
        /// </summary>
        protected MVCViewGrid _grdSingleSelectResults;
        /// <summary>
        /// Stays null unless the grid's model node had a value when the grid was built, because
        /// only that branch creates the paging-style link.
        /// </summary>
        protected MVCViewLink _grdSingleSelectResultsLnkLinkChangePagingStyle;
        /// <summary>
        /// Set from the elementCode argument at the very start of SelectSingle, before the model
        /// null check, so it holds the code even when that request then closes the modal.
        /// </summary>
        private string _selectSingleElementCode = null;
        /// <summary>
        /// Set from the inputText argument at the very start of Search, before the model null
        /// check.
        /// </summary>
        private string _searchInputText = null;
        /// <summary>
        /// Filled on the first call to BreadCrumbAvailabledScreenCodes and reused afterwards.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Fixed release name reported to the base class; the credit calls below pass the same text
        /// as a separate literal, so changing one does not change the other.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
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
        /// Also used as the prefix of credit keys: for Index the key becomes
        /// "Community.Advertising.MarketplaceConfigurationsSupportView" +
        /// ".MarketplaceConfigurationsSupportViewSupport.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Advertising.MarketplaceConfigurationsSupportView";
            }
        }
        /// <summary>
        /// Code passed to the last SelectSingle call on this instance; null until SelectSingle
        /// runs.
        /// </summary>
        public string SelectSingleElementCode
        {
            get
            {
                return _selectSingleElementCode;
            }
            set
            {
                _selectSingleElementCode = value;
            }
        }
        /// <summary>
        /// Text passed to the last Search call on this instance; null until Search runs, and null
        /// again if the request carried no inputText value.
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
        /// <summary>
        /// Builds a one-entry list on the first call and afterwards returns that same list
        /// instance, so anything a caller adds to it shows up in later results.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Advertising.SmartyTipEdit");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Returning true switches off the base class's access validation for this controller; the
        /// credit checks inside each action still run.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        /// <summary>
        /// First of the two root builders. The fieldset field is assigned before the table builder
        /// runs because the table reads it as its ParentElement; building the other way round would
        /// leave the table's parent null.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetElement()
        {
            if (_fdsSearchSectionFieldSet == null)
            {
                _fdsSearchSectionFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet",
                    SentenceCode = "Community.Advertising.MarketplaceConfigurationsSupportView.swSearchSection"
                };
                // Fixed legend text; the SentenceCode set above is a separate value passed to the
                // element.
                _fdsSearchSectionFieldSet.Legend = new StringValueWrapper(@"Search");
                _fdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the table field is already non-null, the table builder does nothing and the
                // existing table is attached here as it is.
                InitializeSearchSectionFieldSetSearchSectionTableElement();
                (_fdsSearchSectionFieldSet.ChildElements).Add(_fdsSearchSectionFieldSetTblSearchSectionTable);
                // Stored in ViewData under the same key as its Id so the view can find it; because
                // of the null guard this runs once per built tree.
                ViewData["fdsSearchSectionFieldSet"] = _fdsSearchSectionFieldSet;
            }
        }
        /// <summary>
        /// Two-row layout table: row 0 holds the label, field and validation cells, and row 1 holds
        /// one wide cell with the buttons.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchSectionFieldSet
                };
                // The children collection must exist before the rows are added; the rows are built
                // after the table field is set so their ParentElement points at this table.
                _fdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchSectionFieldSetSearchSectionTableRow0Element();
                (_fdsSearchSectionFieldSetTblSearchSectionTable.ChildElements).Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                // Row 1 is added after row 0, and this order of Add calls is the order in which
                // the rows are rendered.
                InitializeSearchSectionFieldSetSearchSectionTableRow1Element();
                (_fdsSearchSectionFieldSetTblSearchSectionTable.ChildElements).Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }
        /// <summary>
        /// The cells are built and added in order 1, 2, 3, which gives the column order label,
        /// field, validation.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTable
                };
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Cell 1 must be built before cell 2 because cell 2's text box reads the label
                // field, which is created inside cell 1, as its AssociatedLabel.
                InitializeSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                ((_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells))
                    .Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                InitializeSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                ((_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells))
                    .Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                InitializeSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                ((_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells))
                    .Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Label cell, styled with the "Label" CSS class, holding the search prompt.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0
                };
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextLabelElement();
                (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements)
                    .Add(_lblSearchInputTextLabel);
            }
        }
        /// <summary>
        /// Label for the search box; one wrapper instance serves as HelpText, Title and Text, and
        /// AssociatedElementId matches the text box Id "txtSearchInputText".
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                var sentenceCode = @"Community.Advertising.MarketplaceConfigurationsSupportView.lblSearchInputTextLabel";
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search for");
                _lblSearchInputTextLabel = new MVCViewLabel(sentenceCode)
                {
                    Controller = this,
                    Id = "lblSearchInputTextLabel",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1,
                    HelpText = staticValue,
                    Title = staticValue,
                    Text = staticValue,
                    AssociatedElementId = "txtSearchInputText"
                };
                // The data-sentencevalues attribute is built only when Text is a
                // StringFormatValueWrapper. Each entry in Values becomes an object with an empty
                // name and the entry's value, or an empty string when HasValue is false; for
                // example, two values with the second missing give two entries, the second with an
                // empty value. The same block is repeated for the buttons, links and name span
                // below.
                if (this._lblSearchInputTextLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceInfo = new System.Collections.Generic.List<object>();
                    var valueWrappers = this._lblSearchInputTextLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in valueWrappers.Values)
                    {
                        sentenceInfo.Add(
                            new
                            {
                                name = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    // The list is serialized by the shared JSON helper into a form meant for an
                    // HTML attribute value.
                    this._lblSearchInputTextLabel.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                            sentenceInfo);
                }
            }
        }
        /// <summary>
        /// Field cell, styled with the "Field" CSS class, holding the search text box.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0
                };
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextElement();
                (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements)
                    .Add(_txtSearchInputText);
            }
        }
        /// <summary>
        /// Search text box; its HelpText and Title share one empty-string wrapper.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _txtSearchInputText = new MVCViewTextBox(@"Community.Advertising.MarketplaceConfigurationsSupportView.txtSearchInputText")
                {
                    Controller = this,
                    Id = "txtSearchInputText",
                    Name = "null",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
                    HelpText = staticValue,
                    Title = staticValue
                };
                // Set after construction to the label built in cell 1; if the label builder has
                // not run first, this stores null.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
            }
        }
        /// <summary>
        /// Validation cell, styled with the "Validation" CSS class; it gets no ChildElements
        /// collection, so it is rendered without children.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0
                };
            }
        }
        /// <summary>
        /// Button row holding a single cell.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTable
                };
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                ((_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells))
                    .Add(_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// ColumnSpan 3 makes the single cell cover the width of the three cells in row 0.
        /// </summary>
        public virtual void InitializeSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button div reads this cell field as its ParentElement, so the cell field is
                // assigned before this call.
                InitializeMainButtonsElement();
                (_fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements)
                    .Add(_divMainButtons);
                _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Button bar; Cancel is added before Search, which sets their rendered order.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMainButtons",
                    CssClass = "VortalButtonLine",
                    ParentElement = _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1
                };
                _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelElement();
                (_divMainButtons.ChildElements).Add(_btnCancel);
                InitializeSearchElement();
                (_divMainButtons.ChildElements).Add(_btnSearch);
            }
        }
        /// <summary>
        /// Cancel button whose click sends an AJAX GET, with no arguments and with the form
        /// blocked, to the Cancel action below.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var sentenceCode = @"Community.Advertising.MarketplaceConfigurationsSupportView.btnCancel";
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel and close");
                _btnCancel = new MVCViewButton(sentenceCode)
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = _divMainButtons,
                    HelpText = staticValue,
                    Title = staticValue,
                    Text = staticValue
                };
                if (this._btnCancel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceInfo = new System.Collections.Generic.List<object>();
                    var valueWrappers = this._btnCancel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in valueWrappers.Values)
                    {
                        sentenceInfo.Add(
                            new
                            {
                                name = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    this._btnCancel.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                            sentenceInfo);
                }
                (this._btnCancel.OnClick)
                    .Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "Cancel",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                        });
                // Passes the action key "MarketplaceConfigurationsSupportViewSupport.Cancel"
                // together with the button to the base class's service action configuration.
                GetServiceActionConfiguration(new string[] { @"MarketplaceConfigurationsSupportViewSupport.Cancel" }, this._btnCancel);
            }
        }
        /// <summary>
        /// Search button whose click sends an AJAX GET to the Search action, carrying the text box
        /// value as the inputText argument.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                // The button's HelpText, Title and Text share this one "Search" wrapper.
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search");
                _btnSearch = new MVCViewButton(@"Community.Advertising.MarketplaceConfigurationsSupportView.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = _divMainButtons,
                    HelpText = staticValue,
                    Title = staticValue,
                    Text = staticValue
                };
                if (this._btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceInfo = new System.Collections.Generic.List<object>();
                    var valueWrappers = this._btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in valueWrappers.Values)
                    {
                        sentenceInfo.Add(
                            new
                            {
                                name = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    this._btnSearch.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                            sentenceInfo);
                }
                (this._btnSearch.OnClick)
                    .Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "Search",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                                        (
                            new MVCViewArgument
                            {
                                Name = "inputText",
                                Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtSearchInputText,
                                        AddEncodeUri = true
                                    },
                            }
                                        )
                        });
                // The key "MarketplaceConfigurationsSupportViewSupport.Search" matches the one
                // Search passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { @"MarketplaceConfigurationsSupportViewSupport.Search" }, this._btnSearch);
            }
        }
        /// <summary>
        /// Second root: a plain div with no ParentElement that wraps the results grid and is stored
        /// in ViewData under its Id.
        /// </summary>
        public virtual void InitializeSingleSelectResultsSectionElement()
        {
            if (_divSingleSelectResultsSection == null)
            {
                _divSingleSelectResultsSection = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSingleSelectResultsSection"
                };
                _divSingleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSingleSelectResultsElement();
                (_divSingleSelectResultsSection.ChildElements).Add(_grdSingleSelectResults);
                // Stored in ViewData once per built tree, in the same way as the search fieldset.
                ViewData["divSingleSelectResultsSection"] = _divSingleSelectResultsSection;
            }
        }
        /// <summary>
        /// Builds the results grid: paging, two header columns, a per-item row builder and the node
        /// identifier for the model collection.
        /// </summary>
        public virtual void InitializeSingleSelectResultsElement()
        {
            if (_grdSingleSelectResults == null)
            {
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _grdSingleSelectResults = new MVCViewGrid(@"Community.Advertising.MarketplaceConfigurationsSupportView.grdSingleSelectResults")
                {
                    Controller = this,
                    Id = "grdSingleSelectResults",
                    ValueNode = () => this.Model.GridSearchMarketplaceConfiguration,
                    ParentElement = _divSingleSelectResultsSection,
                    HelpText = staticValue,
                    Title = staticValue
                };
                _grdSingleSelectResults.TableCssClass = @"VortalGrid";
                // Rows cannot be selected directly; picking an item goes through the Select link
                // in each row.
                _grdSingleSelectResults.IsSelectable = false;
                // Paging is set up only when the node already holds a collection. Both paginators
                // receive the same child count and has-more flag, and the gradual-bind one is made
                // active; the numbered one remains available for switching.
                if (Model.GridSearchMarketplaceConfiguration.Value != null)
                {
                    var paginator0 = new MVCViewNumberedPaginatorGrid(Model.GridSearchMarketplaceConfiguration.Value.ChildNodesCount, Model.GridSearchMarketplaceConfiguration.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    _grdSingleSelectResults.Paginators.Add(paginator0);
                    var paginator1 = new MVCViewGradualBindPaginatorGrid(Model.GridSearchMarketplaceConfiguration.Value.ChildNodesCount, Model.GridSearchMarketplaceConfiguration.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    _grdSingleSelectResults.Paginators.Add(paginator1);
                    _grdSingleSelectResults.ActivePaginator = paginator1;
                    // The paging-style link is built only inside this branch, so a grid without
                    // data gets no switch button.
                    InitializeSingleSelectResultsLinkChangePagingStyleElement();
                    _grdSingleSelectResults.ChangePagingStyleButton = _grdSingleSelectResultsLnkLinkChangePagingStyle;
                }
                // Name header at 90% width; with the 10% select column the two columns fill 100%.
                // Ordering is turned off for both headers.
                var sSRNameColColumnHeader = new MVCViewGridHeaderColumn(sentenceCode: @"Community.Advertising.MarketplaceConfigurationsSupportView.tdSSRNameColP2Gen@")
                {
                    Id = @"grdSingleSelectResults_thSSRNameCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Name"),
                    DisplayOrderBy = false,
                    Width = new Unit("90%")
                };
                (_grdSingleSelectResults.HeaderColumns).Add(sSRNameColColumnHeader);
                // The select column header has no sentence code and empty text.
                var sSRSelectColColumnHeader = new MVCViewGridHeaderColumn(sentenceCode: null)
                {
                    Id = @"grdSingleSelectResults_thSSRSelectCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                (_grdSingleSelectResults.HeaderColumns).Add(sSRSelectColColumnHeader);
                // Called once per collection item with its index and builds a row of two columns
                // whose HeaderId values match the header Ids above; each row takes its visibility
                // from the grid's IsVisible.
                var rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode>(
                     delegate(
                        int rowIdxSingleSelectResults,
                        AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode item)
                     {
                         var row = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults, sentenceCode: null)
                         {
                             Controller = this,
                             IsVisible = _grdSingleSelectResults.IsVisible
                         };
                         // Column Ids are the same on every row; only the elements inside carry
                         // the row index, for example row 3 gets span Id
                         // "tdSSRNameColP2Gen_spnSSRName_3" and link Id "lnkSelectItemP3Gen_3".
                         var sSRNameColColColumn = new MVCViewGridColumn(row)
                         {
                             Id = @"grdSingleSelectResultstd_thSSRNameCol",
                             HeaderId = @"grdSingleSelectResults_thSSRNameCol",
                             Width = new Unit("90%")
                         };
                         (row.Columns).Add(sSRNameColColColumn);
                         var sSRNameColColColumnElement = InitializeSSRNameColP2GenSSRNameElement(sSRNameColColColumn, item, rowIdxSingleSelectResults);
                         (sSRNameColColColumn.Elements).Add(sSRNameColColColumnElement);
                         var sSRSelectColColumn = new MVCViewGridColumn(row)
                         {
                             Id = @"grdSingleSelectResultstd_thSSRSelectCol",
                             HeaderId = @"grdSingleSelectResults_thSSRSelectCol",
                             Width = new Unit("10%")
                         };
                         (row.Columns).Add(sSRSelectColColumn);
                         var sSRSelectColColumnElement = InitializeSelectItemP3GenElement(sSRSelectColColumn, item, rowIdxSingleSelectResults);
                         (sSRSelectColColumn.Elements).Add(sSRSelectColColumnElement);
                         return row;
                     }
                );
                // Connects the model collection node to the per-item delegate so rows are produced
                // from the collection's child nodes.
                _grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(Model.GridSearchMarketplaceConfiguration, rowCreator);
                // The node identifier is attached only when the node exists and is enabled; its
                // Name matches the grid Id "grdSingleSelectResults".
                if (!Object.ReferenceEquals(Model.GridSearchMarketplaceConfiguration, null)
                    && Model.GridSearchMarketplaceConfiguration.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.GridSearchMarketplaceConfiguration);
                    nodeIdentifier.Name = "grdSingleSelectResults";
                    Model.GridSearchMarketplaceConfiguration.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the span that shows one item's name, with an Id that ends in the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode item, int rowIdxSingleSelectResults)
        {
            var element0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format(@"tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSingleSelectResults),
                ParentElement = sSRNameColColumn
            };
            // The text is null unless both the item and its Name have values; for example, an item
            // with a value whose Name has no value still gets a span, but with null text.
            element0.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (element0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceInfo = new System.Collections.Generic.List<object>();
                        var valueWrappers = element0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var wrapper in valueWrappers.Values)
                        {
                            sentenceInfo.Add(
                                new
                                {
                                    name = string.Empty,
                                    value = wrapper.HasValue ? wrapper.Value : string.Empty
                                });
                        }
                        element0.Attributes["data-sentencevalues"] =
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                                sentenceInfo);
                    }
            ;
            return element0;
        }
        /// <summary>
        /// Builds the per-row Select link; clicking it sends an AJAX GET to SelectSingle with the
        /// item's Code as the elementCode argument.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode item, int rowIdxSingleSelectResults)
        {
            // HelpText, Title and Text all use this one "Select" wrapper.
            var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Select");
            var element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Advertising.MarketplaceConfigurationsSupportView.lnkSelectItemP3Gen@")
            {
                Controller = this,
                Id = String.Format(@"lnkSelectItemP3Gen_{0}", rowIdxSingleSelectResults),
                ParentElement = sSRSelectColColumn,
                HelpText = staticValue,
                Title = staticValue,
                Text = staticValue,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
            };
            if (element1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceInfo = new System.Collections.Generic.List<object>();
                        var valueWrappers = element1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var wrapper in valueWrappers.Values)
                        {
                            sentenceInfo.Add(
                                new
                                {
                                    name = string.Empty,
                                    value = wrapper.HasValue ? wrapper.Value : string.Empty
                                });
                        }
                        element1.Attributes["data-sentencevalues"] =
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                                sentenceInfo);
                    }
            ;
            (element1.OnClick)
                .Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "SelectSingle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                                    (
                        new MVCViewArgument
                        {
                            Name = "elementCode",
                            Value = item.Value.Code
                        }
                                    )
                    });
            // Passes the SelectSingle action key and this row's link to the base class's service
            // action configuration.
            GetServiceActionConfiguration(new string[] { @"MarketplaceConfigurationsSupportViewSupport.SelectSingle" }, element1);
            return element1;
        }
        /// <summary>
        /// Builds the paging-style switch link under the grid; its visibility delegate returns
        /// true, and unlike the other triggers its click uses POST.
        /// </summary>
        public virtual void InitializeSingleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdSingleSelectResultsLnkLinkChangePagingStyle == null)
            {
                var staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Change paging style");
                _grdSingleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Advertising.MarketplaceConfigurationsSupportView.grdSingleSelectResults_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdSingleSelectResults_lnkLinkChangePagingStyle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdSingleSelectResults,
                    HelpText = staticValue,
                    Title = staticValue,
                    Text = staticValue,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                if (this._grdSingleSelectResultsLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceInfo = new System.Collections.Generic.List<object>();
                    var valueWrappers = this._grdSingleSelectResultsLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in valueWrappers.Values)
                    {
                        sentenceInfo.Add(
                            new
                            {
                                name = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    this._grdSingleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(
                            sentenceInfo);
                }
                (this._grdSingleSelectResultsLnkLinkChangePagingStyle.OnClick)
                    .Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "ChangePagingStyle",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                        });
                GetServiceActionConfiguration(new string[] { @"MarketplaceConfigurationsSupportViewSupport.ChangePagingStyle" }, this._grdSingleSelectResultsLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// Runs the base initialization first, then the two roots, then the
        /// OnAfterInitializeElements hook, so the hook sees the complete tree. Because of the null
        /// guards, a second call in the same request adds nothing new.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeSearchSectionFieldSetElement();
            InitializeSingleSelectResultsSectionElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Resets every element field to null so that a later InitializeElements builds a new tree;
        /// it does not touch the ViewData entries, the stored arguments or the breadcrumb list.
        /// </summary>
        protected virtual void CleanElements()
        {
            _fdsSearchSectionFieldSet = null;
            _fdsSearchSectionFieldSetTblSearchSectionTable = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _fdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
            _divSingleSelectResultsSection = null;
            _grdSingleSelectResults = null;
            _grdSingleSelectResultsLnkLinkChangePagingStyle = null;
        }
        /// <summary>
        /// No default model values are set for this screen.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// The selected language is reset to the current culture on every call, while the language
        /// list is filled only when it has no value, so an existing list is kept as it is rather
        /// than merged.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach (var code in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(code));
                }
            }
        }
        /// <summary>
        /// Entry action; its body is the gate shared by SelectSingle, Cancel and Search.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Without a model the modal is closed before any credit or meta-action check runs.
            if (Model == null)
                return CloseModal();
            // Remains the result for AJAX requests that fail the credit or before-action check, so
            // such requests get an empty response.
            ActionResult result = new EmptyResult();
            // The credit key passed here must match the key later used by the credit manager.
            if (HasCreditsToPerformAction(@"MarketplaceConfigurationsSupportViewSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // Runs after the Internal method whether or not that method succeeded; the
                    // success check comes afterwards.
                    ExecuteAfterActionMetaAction("Index");
                    // The credit is recorded only when the action reports success, using the
                    // ScreenCode-prefixed key, the controller name and the release literal.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MarketplaceConfigurationsSupportViewSupport.Index", @"MarketplaceConfigurationsSupportViewSupport", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Non-AJAX requests re-render the full view so the failure message is shown;
                    // AJAX requests keep the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message before the same AJAX/non-AJAX split used
                // for a failed before action.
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
        /// Builds the elements before InitializeViewActions, then renders the view with the current
        /// model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string elementCode)
        {
            // Stored before the model storage step so ProcessSelectSingleBoundArguments can read
            // the code.
            _selectSingleElementCode = elementCode;
            // With model storage enabled, the bound-arguments hook runs before the context URL is
            // updated, and both run before the model null check.
            if (ModelStorageEnabled)
            {
                ProcessSelectSingleBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
                return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"MarketplaceConfigurationsSupportViewSupport.SelectSingle"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSingle"))
                {
                    result = SelectSingleInternal();
                    ExecuteAfterActionMetaAction("SelectSingle");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MarketplaceConfigurationsSupportViewSupport.SelectSingle", @"MarketplaceConfigurationsSupportViewSupport", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectSingle");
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
        /// Re-renders the view; it does not read the stored element code itself.
        /// </summary>
        protected virtual ActionResult SelectSingleInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook called from SelectSingle when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        /// <summary>
        /// Reached from the Cancel button's GET trigger; it passes through the same credit and
        /// meta-action gate as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
                return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"MarketplaceConfigurationsSupportViewSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MarketplaceConfigurationsSupportViewSupport.Cancel", @"MarketplaceConfigurationsSupportViewSupport", @"Community");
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
        /// Closes the modal without building elements or rendering the view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // Stored before the model storage step so ProcessSearchBoundArguments can read the
            // search text.
            _searchInputText = inputText;
            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
                return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"MarketplaceConfigurationsSupportViewSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MarketplaceConfigurationsSupportViewSupport.Search", @"MarketplaceConfigurationsSupportViewSupport", @"Community");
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
        /// Re-renders the view; it does not read the stored search text itself.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook called from Search when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        /// <summary>
        /// Grid paging action. Unlike the other actions it runs no credit or meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditInitActionEnum? currentInitAction)
        {
            // When model storage is off and no model is present, the model is rebuilt with
            // AvoidCallingInitTransaction set to true before InitializeModel(false); otherwise the
            // existing model is used.
            if(!(ModelStorageEnabled)
                    && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return SingleSelectResultsGoToPageInternal(
                startIdx, endIdx, pageNumber);
        }
        /// <summary>
        /// Ordering action; both header columns have DisplayOrderBy turned off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
        {
            return SingleSelectResultsOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Returns an empty result and changes no state.
        /// </summary>
        protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        /// <summary>
        /// Marks this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
#pragma warning restore
