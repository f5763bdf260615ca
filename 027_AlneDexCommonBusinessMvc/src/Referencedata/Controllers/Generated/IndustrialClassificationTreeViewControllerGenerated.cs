/*
 * Builds and serves a screen for picking industrial classifications from a tree. The screen has a
 * search fieldset with a quick-search box, a Go button and a reset link, a scrolling div holding a
 * name span and a tree view, and a row with OK and Cancel buttons. InitializeElements runs a chain
 * of null-guarded Initialize methods; each creates one element, points it at its parent and adds
 * it to the parent's collection. Index stores its query arguments in fields, rebuilds the model
 * and passes credit and before-action checks before IndexInternal renders the view. Model data
 * comes from a Referencedata service call whose response FillModel copies field by field.
 */
namespace AlneDex.CommonBusiness.Mvc.Referencedata.Controllers.Generated
{
    #region _Using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModel;
    using Fenlalio.CommonLibrary.MetaModel.ExtensibleElementProcessor;
    using Fenlalio.CommonLibrary.MvcBase.APP_Constants;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using NC = AlneDex.CommonBusiness.Mvc.Referencedata.Controllers;
    using NWCMR = AlneDex.CommonBusiness.Mvc.Referencedata.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    #endregion

    /// <summary>
    /// Main Controller (machine generated).
    /// Do not modify this file since it is generated in each building process.
    /// </summary>
    /// <remarks>
    /// Machine generated manual.
    /// Framework: Fenlalio.CommonLibrary.MvcLib.
    /// </remarks>
    public abstract class IndustrialClassificationTreeViewControllerGenerated : CommonBusinessControllerBase<NWCMR.IndustrialClassificationTreeViewModel>
    {
        #region Fields

        /// <summary>Constant holding the area name of this controller.</summary>
        private const string AREA_NAME = "Referencedata";

        /// <summary>Constant holding the name of this controller.</summary>
        private const string CONTROLLER_NAME = "IndustrialClassificationTreeView";

        /// <summary>The Name of the View rendered by this controller.</summary>
        private const string VIEW_NAME = "IndustrialClassificationTreeView";

        /// <summary>
        /// Private and never assigned anywhere in this class, so it stays null. As a result,
        /// CreateModel passes a null perspective, and Index always falls back to the Grid
        /// perspective when it builds its model.
        /// </summary>
        private NWCMR.IndustrialClassificationTreeViewPerspectiveEnum? _currentPerspective;

        #region Main Form

        /// <summary>Value node directly containing all main form elements.</summary>
        protected MVCViewForm _frmMainForm = null;
        /// <summary>IndustrialClassificationTreeView Search.</summary>
        protected MVCViewFieldSet _fdsIndustrialClassificationTreeViewSearch = null;
        /// <summary>Element containing the IndustrialClassificationTreeView Search Table element (1 column(s)).</summary>
        protected MVCViewTable _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable = null;
        /// <summary>Row 1 of IndustrialClassificationTreeView Search Table element.</summary>
        protected MVCViewTableRow _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1 = null;
        /// <summary>Cell 1 of Row 1 in Table IndustrialClassificationTreeView Search Table contains Quick Search Text IndustrialClassificationTreeView.</summary>
        protected MVCViewTableCell _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1 = null;
        /// <summary>Quick Search Text IndustrialClassificationTreeView.</summary>
        protected MVCViewTextBox _txtQuickSearchText_IndustrialClassificationTreeView = null;
        /// <summary>Cell 2 of Row 1 in Table IndustrialClassificationTreeView Search Table contains Quick Search IndustrialClassificationTreeView.</summary>
        protected MVCViewTableCell _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2 = null;
        /// <summary>Quick Search IndustrialClassificationTreeView.</summary>
        protected MVCViewButton _btnQuickSearch_IndustrialClassificationTreeView = null;
        /// <summary>Cell 2 of Row 1 in Table IndustrialClassificationTreeView Search Table contains a Separator element.</summary>
        protected MVCViewLiteral _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1 = null;
        /// <summary>Clear Search IndustrialClassificationTreeView.</summary>
        protected MVCViewLink _lnkClearSearch_IndustrialClassificationTreeView = null;
        /// <summary>Cell 3 of Row 1 in Table IndustrialClassificationTreeView Search Table contains IndustrialClassificationTreeView Info.</summary>
        protected MVCViewTableCell _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3 = null;
        /// <summary>IndustrialClassificationTreeView Info.</summary>
        protected MVCViewDiv _divIndustrialClassificationTreeViewInfo = null;
        /// <summary>Literal divInfoSpan contained within divIndustrialClassificationTreeViewInfo.</summary>
        protected MVCViewLiteral _litdivInfoSpan = null;
        /// <summary>Row 2 of IndustrialClassificationTreeView Search Table element.</summary>
        protected MVCViewTableRow _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2 = null;
        /// <summary>Cell 1 of Row 2 in Table IndustrialClassificationTreeView Search Table contains no element.</summary>
        protected MVCViewTableCell _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2TdCell1 = null;
        /// <summary>Div containing the IndustrialClassificationTreeView element.</summary>
        protected MVCViewDiv _divIndustrialClassificationTreeViewDiv = null;
        /// <summary>Element containing the IndustrialClassificationTreeView Table element (1 column(s)).</summary>
        protected MVCViewTable _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable = null;
        /// <summary>Row 1 of IndustrialClassificationTreeView Table element.</summary>
        protected MVCViewTableRow _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1 = null;
        /// <summary>Cell 1 of Row 1 in Table IndustrialClassificationTreeView Table contains Span element.</summary>
        protected MVCViewTableCell _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1 = null;
        /// <summary>Span element displaying the value identified by IndustrialClassificationNameToDisplay.</summary>
        protected MVCViewSpan _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName = null;
        /// <summary>Row 2 of IndustrialClassificationTreeView Table element.</summary>
        protected MVCViewTableRow _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2 = null;
        /// <summary>Cell 1 of Row 2 in Table IndustrialClassificationTreeView Table contains no element.</summary>
        protected MVCViewTableCell _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1 = null;
        /// <summary>Element presenting a tree for CD_IndustrialClassification.</summary>
        protected MVCViewTreeView _tvIndustrialClassificationTreeView = null;
        /// <summary>Div containing the IndustrialClassificationTreeView Buttons element.</summary>
        protected MVCViewDiv _divIndustrialClassificationTreeViewButtonsDiv = null;
        /// <summary>Element containing the IndustrialClassificationTreeView Buttons Table element (1 column(s)).</summary>
        protected MVCViewTable _tblIndustrialClassificationTreeViewButtons = null;
        /// <summary>Row 1 of IndustrialClassificationTreeView Buttons Table element.</summary>
        protected MVCViewTableRow _tblIndustrialClassificationTreeViewButtonsTrRow1 = null;
        /// <summary>Cell 1 of Row 1 in Table IndustrialClassificationTreeView Buttons Table contains OK IndustrialClassificationTreeView.</summary>
        protected MVCViewTableCell _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1 = null;
        /// <summary>OK IndustrialClassificationTreeView.</summary>
        protected MVCViewButton _btnOK = null;
        /// <summary>Cancel IndustrialClassificationTreeView.</summary>
        protected MVCViewButton _btnCancel = null;

		/// <summary>Holds the initialization data for argument IndustrialClassificationRefDataCodeList of action Index.</summary>
		private string _indexIndustrialClassificationRefDataCodeList = null;

		/// <summary>Holds the initialization data for argument ExtraCallBackArgument of action Index.</summary>
		private string _indexExtraCallBackArgument = null;

		/// <summary>Holds the initialization data for argument HasMultiSelection of action Index.</summary>
		private string _indexHasMultiSelection = null;

		/// <summary>Holds the initialization data for argument ChildrenAutoSelection of action Index.</summary>
		private bool? _indexChildrenAutoSelection = null;

		/// <summary>Holds the initialization data for argument SelectedCodes of action Index.</summary>
		private string _indexSelectedCodes = null;

		/// <summary>Holds the available sceen codes for this screen/controller.</summary>
		private List<string> availableScreenCodes = null;

        #endregion Main Form

        #endregion Fields

        #region Properties
        #region Overridable

        #region Mandatory
        /// <inheritdoc />
        public override string ReleaseName
        {
            get
            {
                return "CommonBusiness";
            }
        }

        /// <inheritdoc />
        /// <remarks>
        /// This override is required to be able to share a solution and controllers between release packages.
        /// </remarks>
        public override string AreaName
        {
            get
            {
                // AREA_NAME is also reused by the Cancel button's call trigger. Because of that,
                // the area reported here and the area the Cancel action is routed to cannot drift
                // apart.
                return AREA_NAME;
            }
        }

        /// <inheritdoc />
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <inheritdoc />
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <inheritdoc />
        public override string ScreenCode
        {
            get
            {
                // The screen code is also the prefix of the credit keys recorded in Index and
                // Cancel. It is also passed to GetScreenLabelSentenceValue when the page name is
                // set, so changing it changes both the credit keys and the label lookup.
                return "CommonBusiness.Referencedata.IndustrialClassificationTreeView";
            }
        }
        #endregion Mandatory

        #region Optional

        /// <inheritdoc />
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first call and then cached in the field. Every later
            // call returns the same instance, so anything a caller adds to it stays there for the
            // lifetime of this controller object.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <inheritdoc />
        protected override bool DisableAccessValidation()
        {
            // Answers the base class with a constant true for every request, whatever the model or
            // perspective. What that answer switches off is decided in the base class.
            return true;
        }
        #endregion Optional

        #endregion Overridable

        #region Actions Index Bound Arguments

		/// <summary>Accessor to IndustrialClassificationRefDataCodeList argument initialization backing field value.</summary>
		public string IndexIndustrialClassificationRefDataCodeList
		{
			get
            {
				// Index overwrites this backing field on every call with its
				// industrialClassificationRefDataCodeList argument. A value set through this
				// property before the action runs is therefore replaced.
				return _indexIndustrialClassificationRefDataCodeList;
            }
			set
            {
				_indexIndustrialClassificationRefDataCodeList = value;
            }
		}
		#endregion Actions Index Bound Arguments

        #endregion Properties

        #region Actions


        #region Element Initialization

        #region Main Form

        /// <summary>Initializes of element Root form of this screen, which is frmMainForm.</summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes this method idempotent: once the form exists, later calls do
            // nothing until CleanElements resets the field. InitializeElements can therefore be
            // called from several action branches without duplicating children.
            if (_frmMainForm == null)
            {
                // The form must be assigned to its field before any child initializer runs. Each
                // child reads _frmMainForm for its ParentElement at construction time, and would
                // otherwise get null.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The collection is created before the children are added. The three Add calls
                // below put the search fieldset, the tree div and the buttons div into it in that
                // order.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewSearchElement();
                _frmMainForm.ChildElements.Add(_fdsIndustrialClassificationTreeViewSearch);

                InitializeIndustrialClassificationTreeViewDivElement();
                _frmMainForm.ChildElements.Add(_divIndustrialClassificationTreeViewDiv);

                InitializeIndustrialClassificationTreeViewButtonsDivElement();
                _frmMainForm.ChildElements.Add(_divIndustrialClassificationTreeViewButtonsDiv);

                // Publishes the finished root form in ViewData under the key frmMainForm, so the
                // view can reach the whole element tree from one entry.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>Initializes of element IndustrialClassificationTreeView Search.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchElement()
        {
            if (_fdsIndustrialClassificationTreeViewSearch == null)
            {
                // One wrapper instance serves as HelpText, Title and Legend at once, so all three
                // show the same text. The SentenceCode below is the code for the help text
                // sentence.
                var industrialClassificationTreeViewSearchValueWrapper = new StringValueWrapper("Search for IndustrialClassifications");
                _fdsIndustrialClassificationTreeViewSearch = new MVCViewFieldSet("CommonBusiness.Referencedata.IndustrialClassificationTreeView.fdsIndustrialClassificationTreeViewSearch")
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch",
                    ParentElement = _frmMainForm,
                    HelpText = industrialClassificationTreeViewSearchValueWrapper,
                    Title = industrialClassificationTreeViewSearchValueWrapper,
                        Legend = industrialClassificationTreeViewSearchValueWrapper,
                    SentenceCode = "CommonBusiness.Referencedata.IndustrialClassificationTreeView.fdsIndustrialClassificationTreeViewSearch.ScreenElementHelpText"
                };

                _fdsIndustrialClassificationTreeViewSearch.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table initializer reads _fdsIndustrialClassificationTreeViewSearch as its
                // parent. That is why it runs only after the fieldset has been assigned above.
                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableElement();

                _fdsIndustrialClassificationTreeViewSearch.ChildElements.Add(_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable);
            }
        }

        /// <summary>Initializes inner elements for element IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableElement()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable == null)
            {
                // The id joins the parent's id and the table's own name with an underscore. Row
                // and cell ids below extend this chain in the same way, for example
                // ..._trRow1_tdCell1.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearch
                };

                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row 1 holds the search controls and row 2 holds a single empty cell. They are
                // added in that order to the table's ChildElements.
                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable.ChildElements.Add(
                   _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1);

                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow2Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable.ChildElements.Add(
                   _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2);
            }
        }

        /// <summary>Initializes inner elements for Row 1 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1 == null)
            {
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow1",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable
                };

                // Rows keep their cells in a dedicated Cells collection rather than in
                // ChildElements. The three cells are added below in column order.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell1Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1.Cells.Add(_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1);

                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell2Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1.Cells.Add(_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2);

                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell3Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1.Cells.Add(_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3);
            }
        }

        /// <summary>Initializes inner elements for Cell 1 in Row 1 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell1Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1 == null)
            {
                // The three cells of row 1 take 30%, 30% and 40% of the width, which adds up to
                // 100%. The text box sits in this first cell.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow1_tdCell1",
                    Width = new Unit("30%"),
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1
                };

                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeQuickSearchText_IndustrialClassificationTreeViewElement();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1.ChildElements.Add(
                    _txtQuickSearchText_IndustrialClassificationTreeView);
            }
        }

        /// <summary>Initializes of element Quick Search Text IndustrialClassificationTreeView.</summary>
        public virtual void InitializeQuickSearchText_IndustrialClassificationTreeViewElement()
        {
            if (_txtQuickSearchText_IndustrialClassificationTreeView == null)
            {
                // The text box gets an empty string wrapper, shared by HelpText and Title, so it
                // shows no help or title text of its own.
                var quickSearchText_IndustrialClassificationTreeViewValueWrapper = new StringValueWrapper("");
                _txtQuickSearchText_IndustrialClassificationTreeView = new MVCViewTextBox("CommonBusiness.Referencedata.IndustrialClassificationTreeView.txtQuickSearchText_IndustrialClassificationTreeView")
                {
                    Controller = this,
                    Id = "txtQuickSearchText_IndustrialClassificationTreeView",
                    Name = "txtQuickSearchText_IndustrialClassificationTreeView",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1,
                    HelpText = quickSearchText_IndustrialClassificationTreeViewValueWrapper,
                    Title = quickSearchText_IndustrialClassificationTreeViewValueWrapper
                };

                // Pressing Enter in the text box fires the quick-search button. The button's id is
                // resolved through GetId rather than used as the raw string. The button is created
                // only later, in the cell 2 initializer, so the trigger refers to it only by id.
                _txtQuickSearchText_IndustrialClassificationTreeView.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnQuickSearch_IndustrialClassificationTreeView")));
            }
        }

        /// <summary>Initializes inner elements for Cell 2 in Row 1 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell2Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2 == null)
            {
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow1_tdCell2",
                    Width = new Unit("30%"),
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1
                };

                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeQuickSearch_IndustrialClassificationTreeViewElement();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(
                    _btnQuickSearch_IndustrialClassificationTreeView);
                // Cell 2 gets its children in the order Go button, separator literal, reset link,
                // and the collection keeps that order.
                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell2Separator1Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(
                    _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1);
                InitializeClearSearch_IndustrialClassificationTreeViewElement();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(
                    _lnkClearSearch_IndustrialClassificationTreeView);
            }
        }

        /// <summary>Initializes of element Quick Search IndustrialClassificationTreeView.</summary>
        public virtual void InitializeQuickSearch_IndustrialClassificationTreeViewElement()
        {
            if (_btnQuickSearch_IndustrialClassificationTreeView == null)
            {
                var quickSearch_IndustrialClassificationTreeViewValueWrapper = new StringValueWrapper("Go");
                _btnQuickSearch_IndustrialClassificationTreeView = new MVCViewButton("CommonBusiness.Referencedata.IndustrialClassificationTreeView.btnQuickSearch_IndustrialClassificationTreeView")
                {
                    Controller = this,
                    Id = "btnQuickSearch_IndustrialClassificationTreeView",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2,
                    HelpText = quickSearch_IndustrialClassificationTreeViewValueWrapper,
                    Title = quickSearch_IndustrialClassificationTreeViewValueWrapper,
                    Text = quickSearch_IndustrialClassificationTreeViewValueWrapper,
                };
                // When the button text is a format wrapper, each of its argument values becomes an
                // object with an empty id and a label. The label is the value, or an empty string
                // when that value is unset. The list is serialized into the data-sentencevalues
                // attribute. For example, arguments "A" and an unset one give
                // [{id:"",label:"A"},{id:"",label:""}].
                var sentenceValues = new List<object>();
                if (_btnQuickSearch_IndustrialClassificationTreeView.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _btnQuickSearch_IndustrialClassificationTreeView.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnQuickSearch_IndustrialClassificationTreeView.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Initializes of element Separator |  of Cell 2, Row 1, Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell2Separator1Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1 == null)
            {
                // The separator literal's text is a single non-breaking space entity, placed
                // between the Go button and the reset link in cell 2.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1 = new MVCViewLiteral()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow1_tdCell2_litSeparator1",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2,
                    Text = new StringValueWrapper("&nbsp;")
                };
                // This repeats the data-sentencevalues step used by the other text-bearing
                // elements, applied to the separator's text.
                var sentenceValues = new List<object>();
                if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Initializes of element Clear Search IndustrialClassificationTreeView.</summary>
        public virtual void InitializeClearSearch_IndustrialClassificationTreeViewElement()
        {
            if (_lnkClearSearch_IndustrialClassificationTreeView == null)
            {
                var clearSearch_IndustrialClassificationTreeViewValueWrapper = new StringValueWrapper("(Reset search)");
                _lnkClearSearch_IndustrialClassificationTreeView = new MVCViewLink("CommonBusiness.Referencedata.IndustrialClassificationTreeView.lnkClearSearch_IndustrialClassificationTreeView")
                {
                    Controller = this,
                    Id = "lnkClearSearch_IndustrialClassificationTreeView",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2,
                    HelpText = clearSearch_IndustrialClassificationTreeViewValueWrapper,
                    Title = clearSearch_IndustrialClassificationTreeViewValueWrapper,
                    Text = clearSearch_IndustrialClassificationTreeViewValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // OpenInNewWindow is a delegate evaluated on demand rather than a fixed
                        // value. Here it returns false on every call, so the reset link does not
                        // ask for a new window.
                        bool returnVal = false;
                        return returnVal;
                    })
                };
                // This is the same data-sentencevalues step, applied to the reset link's text.
                var sentenceValues = new List<object>();
                if (_lnkClearSearch_IndustrialClassificationTreeView.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _lnkClearSearch_IndustrialClassificationTreeView.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkClearSearch_IndustrialClassificationTreeView.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Initializes inner elements for Cell 3 in Row 1 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow1Cell3Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3 == null)
            {
                // Cell 3 takes the remaining 40% of row 1 and holds the info div.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow1_tdCell3",
                    Width = new Unit("40%"),
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1
                };

                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewInfoElement();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3.ChildElements.Add(
                    _divIndustrialClassificationTreeViewInfo);
            }
        }

        /// <summary>Initializes of element IndustrialClassificationTreeView Info.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewInfoElement()
        {
            if (_divIndustrialClassificationTreeViewInfo == null)
            {
                _divIndustrialClassificationTreeViewInfo = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewInfo",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3
                };

                _divIndustrialClassificationTreeViewInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializedivInfoSpanElement();
                _divIndustrialClassificationTreeViewInfo.ChildElements.Add(
                    _litdivInfoSpan);
            }
        }

        /// <summary>Initializes inner elements for divIndustrialClassificationTreeViewInfo.</summary>
        public virtual void InitializedivInfoSpanElement()
        {
            if (_litdivInfoSpan == null)
            {
                // The info literal starts with an empty string wrapper. Its text is set here only,
                // at initialization.
                _litdivInfoSpan = new MVCViewLiteral()
                {
                    Controller = this,
                    Id = "litdivInfoSpan",
                    ParentElement = _divIndustrialClassificationTreeViewInfo,
                    Text = new StringValueWrapper("")
                };
                // This is the same data-sentencevalues step, applied to the info literal.
                var sentenceValues = new List<object>();
                if (_litdivInfoSpan.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _litdivInfoSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _litdivInfoSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Initializes inner elements for Row 2 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow2Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2 == null)
            {
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow2",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable
                };

                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2.Cells = new MVCViewTableCellCollection();

                // Row 2 of the search table gets exactly one cell, created by the initializer
                // below.
                InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow2Cell1Element();
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2.Cells.Add(_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2TdCell1);
            }
        }

        /// <summary>Initializes inner elements for Cell 1 in Row 2 in Table IndustrialClassificationTreeView Search Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewSearchIndustrialClassificationTreeViewSearchTableRow2Cell1Element()
        {
            if (_fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2TdCell1 == null)
            {
                // Unlike the other cells, no ChildElements collection is created here, so this
                // cell is built without any children.
                _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsIndustrialClassificationTreeViewSearch_tblIndustrialClassificationTreeViewSearchTable_trRow2_tdCell1",
                    ParentElement = _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2
                };
            }
        }

        /// <summary>Initializes of element Div containing the IndustrialClassificationTreeView element.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivElement()
        {
            if (_divIndustrialClassificationTreeViewDiv == null)
            {
                // The IndustrialClassificationScroll class is set on the div that wraps the name
                // span and the tree view.
                _divIndustrialClassificationTreeViewDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv",
CssClass = "IndustrialClassificationScroll",
                    ParentElement = _frmMainForm
                                };

                _divIndustrialClassificationTreeViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableElement();
                _divIndustrialClassificationTreeViewDiv.ChildElements.Add(_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable);
            }
        }

        /// <summary>Initializes inner elements for Element containing the IndustrialClassificationTreeView Table element.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableElement()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable == null)
            {
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable",
                    ParentElement = _divIndustrialClassificationTreeViewDiv
                };

                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row 1 of this table shows the classification name and row 2 holds the tree,
                // added in that order.
                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Element();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable.ChildElements.Add(
                   _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1);

                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow2Element();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable.ChildElements.Add(
                   _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2);
            }
        }

        /// <summary>Initializes inner elements for Row 1 in Table IndustrialClassificationTreeView Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Element()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1 == null)
            {
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow1",
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable
                };

                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Cell1Element();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1.Cells.Add(_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1);
            }
        }

        /// <summary>Initializes inner elements for Cell 1 in Row 1 in Table IndustrialClassificationTreeView Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Cell1Element()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1 == null)
            {
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow1_tdCell1",
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1
                };

                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Cell1IndustrialClassificationNameElement();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1.ChildElements.Add(
                    _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName);
            }
        }

        /// <summary>
        /// Initializes of element IndustrialClassificationNameToDisplay located in Cell 1 in Row 1 in Table IndustrialClassificationTreeView Table.
        /// </summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow1Cell1IndustrialClassificationNameElement()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName == null)
            {
                // ValueNode is a lambda, so the span reads
                // Model.IndustrialClassificationNameToDisplay each time it is invoked, not a copy
                // taken now. Model must already exist when elements are initialized, because the
                // lines below read it directly.
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow1_tdCell1_spnIndustrialClassificationName",
                    ValueNode = () => Model.IndustrialClassificationNameToDisplay,
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1,
                };
                // Text, by contrast, is a snapshot taken once at initialization: the model wrapper
                // when it has a value, otherwise null. A later change to the model is not
                // reflected in Text unless the elements are rebuilt.
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName.Text = Model.IndustrialClassificationNameToDisplay.HasValue ? Model.IndustrialClassificationNameToDisplay : null;
                var sentenceValues = new List<object>();
                if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // When the name field exists and is enabled, it gets a node identifier named after
                // this span's id. This links the model field to the element that displays it. If
                // the field is disabled or null, its NodeId is left as it was.
                if (Model.IndustrialClassificationNameToDisplay != null && Model.IndustrialClassificationNameToDisplay.IsEnabled)
                {
                    INodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.IndustrialClassificationNameToDisplay);
                    ((MVCViewElementNodeIdentifier)nodeId).Name = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow1_tdCell1_spnIndustrialClassificationName";
                    Model.IndustrialClassificationNameToDisplay.NodeId = nodeId;
                }
            }
        }

        /// <summary>Initializes inner elements for Row 2 in Table IndustrialClassificationTreeView Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow2Element()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2 == null)
            {
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow2",
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable
                };

                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow2Cell1Element();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2.Cells.Add(_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1);
            }
        }

        /// <summary>Initializes inner elements for Cell 1 in Row 2 in Table IndustrialClassificationTreeView Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewDivIndustrialClassificationTreeViewTableRow2Cell1Element()
        {
            if (_divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1 == null)
            {
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewDiv_tblIndustrialClassificationTreeViewTable_trRow2_tdCell1",
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2
                };

                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewElement();
                _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1.ChildElements.Add(
                    _tvIndustrialClassificationTreeView);
            }
        }

        /// <summary>Initializes of element that presents the tree IndustrialClassificationTreeView.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewElement()
        {
            if (_tvIndustrialClassificationTreeView == null)
            {
                // The tree view is constructed with a null argument and attached to cell 1 of row
                // 2. It gets no children here.
                _tvIndustrialClassificationTreeView = new MVCViewTreeView(null)
                {
                    Controller = this,
                    Id = "tvIndustrialClassificationTreeView",
                    ParentElement = _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1,
                };
            }
        }

        /// <summary>Initializes of element IndustrialClassificationTreeView Buttons.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewButtonsDivElement()
        {
            if (_divIndustrialClassificationTreeViewButtonsDiv == null)
            {
                // The buttons div and the buttons table below both carry the FenlalioButtonLine
                // class.
                _divIndustrialClassificationTreeViewButtonsDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divIndustrialClassificationTreeViewButtonsDiv",
CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainForm
                                };

                _divIndustrialClassificationTreeViewButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIndustrialClassificationTreeViewButtonsElement();
                _divIndustrialClassificationTreeViewButtonsDiv.ChildElements.Add(_tblIndustrialClassificationTreeViewButtons);
            }
        }

        /// <summary>Initializes inner elements for Element containing the IndustrialClassificationTreeView Buttons Table element.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewButtonsElement()
        {
            if (_tblIndustrialClassificationTreeViewButtons == null)
            {
                _tblIndustrialClassificationTreeViewButtons = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblIndustrialClassificationTreeViewButtons",
CssClass = "FenlalioButtonLine",
                    ParentElement = _divIndustrialClassificationTreeViewButtonsDiv
                };

                _tblIndustrialClassificationTreeViewButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The buttons table has one row with one cell, which holds both buttons.
                InitializeIndustrialClassificationTreeViewButtonsRow1Element();
                _tblIndustrialClassificationTreeViewButtons.ChildElements.Add(
                   _tblIndustrialClassificationTreeViewButtonsTrRow1);
            }
        }

        /// <summary>Initializes inner elements for Row 1 in Table IndustrialClassificationTreeView Buttons Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewButtonsRow1Element()
        {
            if (_tblIndustrialClassificationTreeViewButtonsTrRow1 == null)
            {
                _tblIndustrialClassificationTreeViewButtonsTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblIndustrialClassificationTreeViewButtons_trRow1",
                    ParentElement = _tblIndustrialClassificationTreeViewButtons
                };

                _tblIndustrialClassificationTreeViewButtonsTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeIndustrialClassificationTreeViewButtonsRow1Cell1Element();
                _tblIndustrialClassificationTreeViewButtonsTrRow1.Cells.Add(_tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1);
            }
        }

        /// <summary>Initializes inner elements for Cell 1 in Row 1 in Table IndustrialClassificationTreeView Buttons Table.</summary>
        public virtual void InitializeIndustrialClassificationTreeViewButtonsRow1Cell1Element()
        {
            if (_tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1 == null)
            {
                _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIndustrialClassificationTreeViewButtons_trRow1_tdCell1",
                    ParentElement = _tblIndustrialClassificationTreeViewButtonsTrRow1
                };

                _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // OK is added before Cancel in the cell's children.
                InitializeOKElement();
                _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1.ChildElements.Add(
                    _btnOK);
                InitializeCancelElement();
                _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1.ChildElements.Add(
                    _btnCancel);
            }
        }

        /// <summary>Initializes of element OK IndustrialClassificationTreeView.</summary>
        public virtual void InitializeOKElement()
        {
            if (_btnOK == null)
            {
                var oK_IndustrialClassificationTreeViewValueWrapper = new StringValueWrapper("OK");
                _btnOK = new MVCViewButton("CommonBusiness.Referencedata.IndustrialClassificationTreeView.btnOK")
                {
                    Controller = this,
                    Id = "btnOK",
                    ParentElement = _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1,
                    HelpText = oK_IndustrialClassificationTreeViewValueWrapper,
                    Title = oK_IndustrialClassificationTreeViewValueWrapper,
                    Text = oK_IndustrialClassificationTreeViewValueWrapper,
                };
                // This is the same data-sentencevalues step, applied to the OK button. No click
                // trigger is attached to OK in this method.
                var sentenceValues = new List<object>();
                if (_btnOK.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _btnOK.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Initializes of element Cancel IndustrialClassificationTreeView.</summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var cancel_IndustrialClassificationTreeViewValueWrapper = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("CommonBusiness.Referencedata.IndustrialClassificationTreeView.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1,
                    HelpText = cancel_IndustrialClassificationTreeViewValueWrapper,
                    Title = cancel_IndustrialClassificationTreeViewValueWrapper,
                    Text = cancel_IndustrialClassificationTreeViewValueWrapper,
                };
                // This is the same data-sentencevalues step, applied to the Cancel button.
                var sentenceValues = new List<object>();
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking Cancel calls the Cancel action of this controller in the same area as
                // an Ajax GET, with BlockForm set on the trigger.
                _btnCancel.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "IndustrialClassificationTreeView",
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get
                    });
                // The button is passed with the service action key
                // IndustrialClassificationTreeView.Cancel to the base class's
                // GetServiceActionConfiguration. This happens after the trigger has been added.
                GetServiceActionConfiguration(new[] {"IndustrialClassificationTreeView.Cancel"}, _btnCancel);
            }
        }
        #endregion Main Form

        /// <summary>Initializes the elements of this screen.</summary>
        public override void InitializeElements()
        {
            // Initializes the elements that are not related to the view tabulation.
            base.InitializeElements();

            // Initializes the elements of the screen main form (frmMainForm).
            InitializeMainFormElement();

            // Triggers the OnAfterInitializeElements event.
            OnAfterInitializeElements();
        }
        #endregion Element Initialization

        #region PerspectivePlaceholderEvents

        /// <summary>Gets the value of a perspective placeholder for the current perspective.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            var currentPerspective = Model.CurrentPerspective;
            return placeholderValue;
        }

        /// <summary>Gets the help text of a perspective placeholder for the current perspective.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpText = null;
            var currentPerspective = Model.CurrentPerspective;
            return placeholderHelpText;
        }

        /// <summary>Gets the tooltip of a perspective placeholder for the current perspective.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTip = null;
            var currentPerspective = Model.CurrentPerspective;
            return placeholderToolTip;
        }

        #endregion PerspectivePlaceholderEvents

        #region Clearable Elements

        /// <summary>Cleans up all the element objects.</summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset to null, so the next InitializeElements builds a fresh
            // tree. The reset must cover every field: any one left non-null would be reused by its
            // guard, still pointing at its old parent.
            _frmMainForm = null;
            _fdsIndustrialClassificationTreeViewSearch = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTable = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1 = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell1 = null;
            _txtQuickSearchText_IndustrialClassificationTreeView = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2 = null;
            _btnQuickSearch_IndustrialClassificationTreeView = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell2LitSeparator1 = null;
            _lnkClearSearch_IndustrialClassificationTreeView = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow1TdCell3 = null;
            _divIndustrialClassificationTreeViewInfo = null;
            _litdivInfoSpan = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2 = null;
            _fdsIndustrialClassificationTreeViewSearchTblIndustrialClassificationTreeViewSearchTableTrRow2TdCell1 = null;
            _divIndustrialClassificationTreeViewDiv = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTable = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1 = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1 = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow1TdCell1SpnIndustrialClassificationName = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2 = null;
            _divIndustrialClassificationTreeViewDivTblIndustrialClassificationTreeViewTableTrRow2TdCell1 = null;
            _tvIndustrialClassificationTreeView = null;
            _divIndustrialClassificationTreeViewButtonsDiv = null;
            _tblIndustrialClassificationTreeViewButtons = null;
            _tblIndustrialClassificationTreeViewButtonsTrRow1 = null;
            _tblIndustrialClassificationTreeViewButtonsTrRow1TdCell1 = null;
            _btnOK = null;
            _btnCancel = null;
        }
        #endregion Clearable Elements

        #region Default value overrides

        /// <inheritdoc />
        protected override void SetModelDefaultValues()
        {
            // This runs after ProcessIndexBoundArguments in Index, so it fills in only what the
            // request left out. For example, a query without childrenAutoSelection stores null,
            // the wrapper reports no value, and the flag becomes false.
            if (!Model.ChildrenAutoSelection.HasValue) { Model.ChildrenAutoSelection.Value = false; }
        }

        #endregion Default value overrides

        #region Initializing model attributes

        /// <inheritdoc />
        protected override void InitializeModelAttributes()
        {
        }

        #endregion Initializing model attributes

        #region Filling Model With Main Form Fields

        /// <summary>Fills the entities for the fields in the full form.</summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>Updates the reference data version norm of the main form.</summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>Updates the extensible attributes of the main form.</summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion Filling Model With Main Form Fields

        #region Action Model Creation
        /// <inheritdoc />
        protected override IndustrialClassificationTreeViewModel CreateModel()
        {
            // The model is created with the Index init action and the perspective field. Since
            // that field is always null here, the perspective passed is null, unlike the Grid
            // fallback used inside Index.
            return new IndustrialClassificationTreeViewModel(
                new IndustrialClassificationTreeViewInitActionEnum?(IndustrialClassificationTreeViewInitActionEnum.Index),
                _currentPerspective);
        }
        #endregion Action Model Creation

        #region Actions Index

        /// <summary>Action method for method Index.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
		/// <param name="industrialClassificationRefDataCodeList">This parameter describes the following value: industrialClassificationRefDataCodeList</param>
		/// <param name="extraCallBackArgument">This parameter describes the following value: extraCallBackArgument</param>
		/// <param name="hasMultiSelection">This parameter describes the following value: hasMultiSelection</param>
		/// <param name="childrenAutoSelection">This parameter describes the following value: childrenAutoSelection</param>
		/// <param name="selectedCodes">This parameter describes the following value: selectedCodes</param>
		public ActionResult Index(string industrialClassificationRefDataCodeList, string extraCallBackArgument, string hasMultiSelection, bool? childrenAutoSelection, string selectedCodes)
		{
			// All five arguments are copied into fields first, because ProcessIndexBoundArguments
			// reads them later instead of taking parameters. When ModelStorageEnabled is false,
			// these fields are set but not applied to the model in this method.
			_indexIndustrialClassificationRefDataCodeList = industrialClassificationRefDataCodeList;
			_indexExtraCallBackArgument = extraCallBackArgument;
			_indexHasMultiSelection = hasMultiSelection;
			_indexChildrenAutoSelection = childrenAutoSelection;
			_indexSelectedCodes = selectedCodes;

            // With model storage enabled, each Index call replaces the model with a new one. The
            // hooks then run in a fixed order: before, construct, after, attributes, bound
            // arguments, defaults, context URL.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to Grid when _currentPerspective has no value. That
                // is always the case here, so GetPageId and GetPackageId take their Grid branches.
                Model = new IndustrialClassificationTreeViewModel(
                    new IndustrialClassificationTreeViewInitActionEnum?(IndustrialClassificationTreeViewInitActionEnum.Index),
                    new IndustrialClassificationTreeViewPerspectiveEnum?((_currentPerspective.HasValue ? _currentPerspective.Value : IndustrialClassificationTreeViewPerspectiveEnum.Grid)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                // Defaults must come after the bound arguments. If the order were swapped, a
                // missing childrenAutoSelection would overwrite the default false with null.
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
			// EmptyResult is the result whenever a check fails on an Ajax request: the message is
			// queued but no view is rendered.
			ActionResult result = new EmptyResult();
			// The credit check uses the key IndustrialClassificationTreeView.Index. The body runs
			// only when the before-action meta action also returns true.
			if (HasCreditsToPerformAction("IndustrialClassificationTreeView.Index"))
			{
                if (ExecuteBeforeActionMetaAction("Index"))
                {
				    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
				        // Credits are recorded only when the action reports success. The key here
				        // is the screen code plus a suffix, giving
				        // CommonBusiness.Referencedata.IndustrialClassificationTreeView.IndustrialClassificationTreeView.Index.
				        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".IndustrialClassificationTreeView.Index", "IndustrialClassificationTreeView", "CommonBusiness");
                    }
                }
                else
                {
                    // When the before-action step refuses, a non-Ajax request still gets the full
                    // view with a message. Before rendering, elements are built and
                    // InitModelIfNecessary runs so the view has a model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        InitModelIfNecessary();
                        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
				// With insufficient credits, a non-Ajax request gets the view with a message.
				// Unlike the branch above, InitModelIfNecessary is not called before rendering.
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>Implementation of the action method Index.</summary>
        protected virtual ActionResult IndexInternal()
        {
			// The model is initialized before the redirect check, because initialization is what
			// can put the request into a redirect.
			InitModel();
            // If a redirect is already under way, an empty result is returned and no elements or
            // view are built.
            if (IsRequestBeingRedirected) { return new EmptyResult(); }

            // When AvoidInitializingElements is set, the element tree is skipped. The view is
            // still returned with the current model.
            if (!AvoidInitializingElements)
            {
				InitializeElements();
                InitializeViewActions();
            }

			return View(ViewName, Model);
        }

        /// <summary>Process action method Index bound arguments by adding them to the model object.<summary>
        protected virtual void ProcessIndexBoundArguments()
        {
					// The stored Index arguments are copied into the model wrappers, with nulls
					// copied as is. FillModel later overwrites a field only when the service
					// response has a non-null value for it. The code-list argument is not applied
					// here.
					Model.ExtraCallBackArgument.Value = _indexExtraCallBackArgument;
					Model.HasMultiSelection.Value = _indexHasMultiSelection;
			base.Model.ChildrenAutoSelection.Value = _indexChildrenAutoSelection;
					Model.SelectedCodes.Value = _indexSelectedCodes;
        }

        /// <summary>Gets the hyperlink to this screen's action method Index using the current model object's values.<summary>
        protected virtual string GetIndexHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Referencedata/IndustrialClassificationTreeView/Index");
            // The perspective is always the first query parameter and uses '?'. A null perspective
            // formats as an empty string.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				// isFirstParameter starts false because Perspective already opened the query
				// string, so every optional parameter below is joined with '&'. For example, with
				// Grid and only SelectedCodes set, the link is
				// Referencedata/IndustrialClassificationTreeView/Index?Perspective=Grid&SelectedCodes=
				// followed by the formatted wrapper.
				bool isFirstParameter = false;
			if (Model.ExtraCallBackArgument.HasValue)
            {
				hyperLink.Append(isFirstParameter ? '?' : '&');
				hyperLink.AppendFormat("ExtraCallBackArgument={0}", Model.ExtraCallBackArgument);
				isFirstParameter = false;
            }
			if (Model.HasMultiSelection.HasValue)
            {
				hyperLink.Append(isFirstParameter ? '?' : '&');
				hyperLink.AppendFormat("HasMultiSelection={0}", Model.HasMultiSelection);
				isFirstParameter = false;
            }
			if (base.Model.ChildrenAutoSelection.HasValue)
            {
				hyperLink.Append(isFirstParameter ? '?' : '&');
				hyperLink.AppendFormat("ChildrenAutoSelection={0}", Model.ChildrenAutoSelection);
				isFirstParameter = false;
            }
			if (Model.SelectedCodes.HasValue)
            {
				hyperLink.Append(isFirstParameter ? '?' : '&');
				hyperLink.AppendFormat("SelectedCodes={0}", Model.SelectedCodes);
				isFirstParameter = false;
            }
            return hyperLink.ToString();
        }

        /// <inheritdoc />
        protected override string GetHyperLink()
        {
            // The result is null when there is no model, or when the init action is anything other
            // than Index. Only Index has a link builder.
            string hyperLink = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                        case IndustrialClassificationTreeViewInitActionEnum.Index:
                            hyperLink = GetIndexHyperLink();
                            break;
                }
            }
            return hyperLink;
        }

        /// <inheritdoc />
        protected override string GetPageId()
        {
            // With no model, the fixed page id is returned. With a model, it is returned only for
            // the Grid perspective, and any other perspective gives null.
            string pageId = null;
            if (Model != null )
            {
                if (Model.CurrentPerspective == IndustrialClassificationTreeViewPerspectiveEnum.Grid )
                {
                    pageId = "66001281";
                }
            }
            else
            {
                                pageId = "66001281";
            }
            return pageId;
        }

        /// <inheritdoc />
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this returns null when there is no model. Only a model in the Grid
            // perspective gets the package id.
            string packageId = null;
            if (Model != null )
            {
                if (Model.CurrentPerspective == IndustrialClassificationTreeViewPerspectiveEnum.Grid )
                {
                    packageId = "referencedata.66001281";
                }
            }
            return packageId;
        }

        #endregion Actions Index

        #region Cancel Action


        /// <summary>Action method for Cancel.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
			// Cancel follows the same gating as Index, using the key
			// IndustrialClassificationTreeView.Cancel, but it does not rebuild or fill the model
			// first.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("IndustrialClassificationTreeView.Cancel"))
			{
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
				    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
				        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".IndustrialClassificationTreeView.Cancel", "IndustrialClassificationTreeView", "CommonBusiness");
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

        /// <summary>Implementation of the action method CancelInternal.</summary>
        protected virtual ActionResult CancelInternal()
        {
            // The view is re-rendered with whatever Model currently holds. No model initialization
            // or service call happens here.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion Cancel Action

        #region IndustrialClassificationTreeViewGetNodeChildren Action

        /// <summary>Action method for IndustrialClassificationTreeViewGetNodeChildren.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IndustrialClassificationTreeViewGetNodeChildren(string nodeId)
        {
            // RenderCommonAjaxElements is turned off so the response is only the serialized node
            // list. AllowGet is needed because MVC rejects JSON replies to GET by default.
            RenderCommonAjaxElements = false;
            return Json(
                IndustrialClassificationTreeViewGetNodeChildrenInternal(nodeId),
                JsonRequestBehavior.AllowGet);
        }

        /// <summary>Implementation of the action method IndustrialClassificationTreeViewGetNodeChildrenInternal.</summary>
        protected virtual IEnumerable<JsTreeNode> IndustrialClassificationTreeViewGetNodeChildrenInternal(string nodeId)
        {
            return null;
        }
        #endregion IndustrialClassificationTreeViewGetNodeChildren Action

        #region IndustrialClassificationTreeViewSearchTreeNodes Action

        /// <summary>Action method for IndustrialClassificationTreeViewSearchTreeNodes.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IndustrialClassificationTreeViewSearchTreeNodes(string searchText)
        {
            // The search results from the internal method are returned as JSON to a GET request.
            // RenderCommonAjaxElements is not changed here, unlike in the node-children action.
            return Json(
                IndustrialClassificationTreeViewSearchTreeNodesInternal(searchText),
                JsonRequestBehavior.AllowGet);
        }

        /// <summary>Implementation of the action method IndustrialClassificationTreeViewSearchTreeNodesInternal.</summary>
        protected virtual IEnumerable<string> IndustrialClassificationTreeViewSearchTreeNodesInternal(string searchText)
        {
            return null;
        }
        #endregion IndustrialClassificationTreeViewSearchTreeNodes Action
        #endregion Actions

        #region Model Initialization

        /// <inheritdoc />
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // whatever values it already has.
            if (!AvoidCallingInitTransaction)
            {
				InitIndustrialClassificationTreeViewModelResponseMessage result = null;
                // The service client is disposed at the end of the using block. The response
                // object is kept in result and used only after disposal.
                using (ReferencedataServiceClient client = new ReferencedataServiceClient())
                {
                    // The request is built from the current user context.
                    // FillInitModelRequestMessage then adds the init action name before the call.
                    InitIndustrialClassificationTreeViewModelRequestMessage request = new InitIndustrialClassificationTreeViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    result = client.InitIndustrialClassificationTreeViewModel(request);
                }
                FillModel(result);
                // The page name is set after FillModel, from the screen label sentence looked up
                // by ScreenCode together with the controller name.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "IndustrialClassificationTreeView"));
		    }
        }
        #endregion Model Initialization

        /// <summary>Fills the Model with the data coming from the Service InitModel response message.</summary>
        protected virtual void FillModel(InitIndustrialClassificationTreeViewModelResponseMessage resp)
        {
			// Each response field is copied only when present. Its value goes into both Value and
			// OriginalValue. A null field leaves the model's existing value, for example one set
			// from the Index arguments, untouched.
			if(resp.IndustrialClassificationRefDataCodeListToDisplay != null)
			{
				Model.IndustrialClassificationRefDataCodeListToDisplay.Value = resp.IndustrialClassificationRefDataCodeListToDisplay;
				Model.IndustrialClassificationRefDataCodeListToDisplay.OriginalValue = Model.IndustrialClassificationRefDataCodeListToDisplay.Value;
			}
			if(resp.IndustrialClassificationNameToDisplay != null)
			{
				Model.IndustrialClassificationNameToDisplay.Value = resp.IndustrialClassificationNameToDisplay;
				Model.IndustrialClassificationNameToDisplay.OriginalValue = Model.IndustrialClassificationNameToDisplay.Value;
			}
			if(resp.SelectedIndustrialClassifications != null && resp.SelectedIndustrialClassifications.Count > 0)
			{
				// An empty or null list leaves the model field unchanged. Otherwise Value and
				// OriginalValue are set to the same NodeBase instance, so the child nodes added
				// below are visible through both.
				Model.SelectedIndustrialClassifications.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedIndustrialClassifications.OriginalValue = Model.SelectedIndustrialClassifications.Value;
				foreach(string value in resp.SelectedIndustrialClassifications.Items)
				{
					Model.SelectedIndustrialClassifications.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(value));
				}
			}
			if(resp.ExtraCallBackArgument != null)
			{
				Model.ExtraCallBackArgument.Value = resp.ExtraCallBackArgument;
				Model.ExtraCallBackArgument.OriginalValue = Model.ExtraCallBackArgument.Value;
			}
			if(resp.HasMultiSelection != null)
			{
				Model.HasMultiSelection.Value = resp.HasMultiSelection;
				Model.HasMultiSelection.OriginalValue = Model.HasMultiSelection.Value;
			}
			// ChildrenAutoSelection is a nullable bool, so it is tested with HasValue instead of a
			// null check. A response without it keeps the bound or default value.
			if(resp.ChildrenAutoSelection.HasValue)
			{
				Model.ChildrenAutoSelection.Value = resp.ChildrenAutoSelection;
				Model.ChildrenAutoSelection.OriginalValue = Model.ChildrenAutoSelection.Value;
			}
			if(resp.SelectedCodes != null)
			{
				Model.SelectedCodes.Value = resp.SelectedCodes;
				Model.SelectedCodes.OriginalValue = Model.SelectedCodes.Value;
			}
			if(resp.PreviouslySelectedCodesList != null && resp.PreviouslySelectedCodesList.Count > 0)
			{
				// This handles the previously selected codes the same way: one shared NodeBase
				// instance, with one StringValueNode per item, added in response order.
				Model.PreviouslySelectedCodesList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.PreviouslySelectedCodesList.OriginalValue = Model.PreviouslySelectedCodesList.Value;
				foreach(string value in resp.PreviouslySelectedCodesList.Items)
				{
					Model.PreviouslySelectedCodesList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(value));
				}
			}
            // The OnAfterFillModel hook runs once, after all response fields have been copied.
            OnAfterFillModel();
        }

        /// <summary>Fills the InitModel request message with Model data.</summary>
        protected virtual void FillInitModelRequestMessage(InitIndustrialClassificationTreeViewModelRequestMessage req)
        {
			// The init action name is sent only for the Index init action; for any other action
			// the request's ControllerInitActionName is left as constructed.
			if (Model.InitAction == NWCMR.IndustrialClassificationTreeViewInitActionEnum.Index)
			{
				req.ControllerInitActionName = NWCMR.IndustrialClassificationTreeViewInitActionEnum.Index.ToString();
			}
        }
    }
}
