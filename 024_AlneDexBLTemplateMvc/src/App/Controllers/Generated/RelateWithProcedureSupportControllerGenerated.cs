/*
 * Builds, on demand, the tree of view elements for the screen that relates an annual purchasing
 * plan with a procedure: a form holding a fieldset (a four-row search table, a grid title span and
 * a grid container) and a buttons div. Each Initialize method creates one element, gives it the
 * controller, an Id and its parent, calls the initializers of its children and appends each child
 * in turn, then registers the element under a short key with AddViewElementInstance. A parent's
 * field must be set before its child initializers run, because each child reads that field as its
 * ParentElement. Every initializer returns at once if its field is already set, so repeated calls
 * reuse the existing tree. A lazily built list supplies the screen codes used for breadcrumbs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web.UI;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.ServiceClientWrappers.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlEditor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Stateful;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MasterPage;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SourceMenu;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Elements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.MvcLib.ViewElements.Elements.Highcharts;
using Fenlalio.BI.MvcLib.ViewElements.Elements.Gauge;


#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class RelateWithProcedureSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// The area, controller and view names come from constants so that the overrides always
        /// return the same values; the view path points into the AnnualPurchasingPlanEdit folder,
        /// not a folder named after this controller.
        /// </summary>
        public override String ReleaseName { get { return "BusinessLine"; } }
        private const String AREA_NAME = "App";
        public override String AreaName { get { return AREA_NAME; } }
        private const String CONTROLLER_NAME = "RelateWithProcedureSupport";
        public override String ControllerName { get { return CONTROLLER_NAME; } }
        private const String VIEW_NAME = "~/Areas/App/Views/AnnualPurchasingPlanEdit/RelateWithProcedureSupportView.aspx";
        public override String ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Screen code for this screen; it is also the prefix of the label key
        /// "BusinessLine.App.RelateWithProcedure.lblYearLabel" given to the year label below.
        /// </summary>
        public override String ScreenCode { get { return "BusinessLine.App.RelateWithProcedure"; } }
        /// <summary>
        /// One field per element of the tree, all null until the matching Initialize method runs;
        /// the null checks in those methods depend on this, so a field set early by other code is
        /// kept and never replaced.
        /// </summary>
        protected MVCViewForm _frmForm;
        protected MVCViewFieldSet _fdsRelateWithProcedureFieldSet;
        protected MVCViewTable _tblRelateWithProcedureTable;
        protected MVCViewTableRow _trRelateWithProcedureRow0;
        protected MVCViewTableCell _trRelateWithProcedureRow0TdCell1Year;
        protected MVCViewLabel _lblYearLabel;
        protected MVCViewTableCell _trRelateWithProcedureRow0TdCell2Year;
        protected MVCViewSelect _selYearComboSelect;
        protected MVCViewTableCell _trRelateWithProcedureRow0TdCell3;
        protected MVCViewTableRow _trRelateWithProcedureRow1;
        protected MVCViewTableCell _tdRelateWithProcedureRow0Cell1;
        protected MVCViewLabel _lblRelateWithProcedureSearchLabel;
        protected MVCViewTableCell _tdRelateWithProcedureRow0Cell2;
        protected MVCViewDiv _divRelateWithProcedureSearchDiv;
        protected MVCViewTextBox _txtRelateWithProcedureSearchTextBox;
        protected MVCViewButton _btnRelateWithProcedureSearchButton;
        protected MVCViewTableCell _trRelateWithProcedureRow1TdCell3;
        protected MVCViewTableRow _trRelateWithProcedureRow2;
        protected MVCViewTableCell _tdRelateWithProcedureRow1Cell1;
        protected MVCViewLabel _lblRelateWithProcedureCategoryLabel;
        protected MVCViewTableCell _tdRelateWithProcedureRow1Cell2;
        protected MVCViewTable _tblRelateWithProcedureTblCategoryTag;
        protected MVCViewTableRow _trRelateWithProceduretrCategoryTag;
        protected MVCViewTableCell _tdRelateWithProceduretdCategoryTag;
        protected MVCViewTag _tagRelateWithProcedureCategoryTag;
        protected MVCViewTableRow _trRelateWithProceduretrCategoryLink;
        protected MVCViewTableCell _tdRelateWithProceduretdCategoryLink;
        protected MVCViewLink _lnkRelateWithProcedureCategoryCodesLink;
        protected MVCViewTableCell _trRelateWithProcedureRow2TdCell3;
        protected MVCViewTableRow _trRelateWithProcedureRow3;
        protected MVCViewTableCell _tdRelateWithProcedureRow2Cell1;
        protected MVCViewLabel _lblRelateWithProcedureRow2Cell1TypeLabel;
        protected MVCViewTableCell _tdRelateWithProcedureRow2Cell2;
        protected MVCViewRadioButtonGroup _rdbgRelateWithProcedureRow2Cell2Radio;
        protected MVCViewTableCell _trRelateWithProcedureRow3TdCell3;
        protected MVCViewSpan _spnGridRelateWithProcedureHeaderTitleSpan;
        protected MVCViewDiv _divRelateWithProcedureGridOver;
        protected MVCViewTable _tblRelateWithProcedureGrid;
        protected MVCViewTableRow _trRelateWithProcedureGridRow1;
        protected MVCViewTableCell _tdRelateWithProcedureGridRow1Cell1;
        protected MVCViewGrid _grdTempRelateWithProcedureGrid;
        protected MVCViewDiv _divRelateWithProcedureButtons;
        protected MVCViewButton _btnHiddenGen;
        protected MVCViewButton _btnCancelRelation;
        protected MVCViewButton _btnConfirmRelation;
        protected MVCViewModalDialog _mdboxRelatedProceduresConfirmDifferences;
        protected MVCViewTable _tblRelatedProceduresConfirmDifferencesTable;
        protected MVCViewTableRow _trRelatedProceduresConfirmDifferencesTableRow1;
        protected MVCViewTableCell _tdRelatedProceduresConfirmDifferencesTableRow1Cell1;
        protected MVCViewLabel _lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label;
        protected MVCViewBreakline _brkRelatedProceduresConfirmDifferencesBr1;
        protected MVCViewLabel _lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label;
        protected MVCViewBreakline _brkRelatedProceduresConfirmDifferencesBr2;
        protected MVCViewLabel _lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label;
        protected MVCViewButton _btnRelatedProceduresConfirmDifferencesCancel;
        protected MVCViewButton _btnRelatedProceduresConfirmDifferencesConfirm;
        #region Values

        private long? _relateId;

        #endregion Values
        #region ModelKeys

        /// <summary>
        /// Plain get/set over a private field; nothing in this class reads or writes it.
        /// </summary>
        private String _relateWithProcedureSelectCategoryPopupModelKey;
        public String RelateWithProcedureSelectCategoryPopupModelKey
        {
            get
            {
                return _relateWithProcedureSelectCategoryPopupModelKey;
            }
            set
            {
                _relateWithProcedureSelectCategoryPopupModelKey = value;
            }
        }
        #endregion ModelKeys
        #region ViewDataProperties

        /// <summary>
        /// Plain get/set over a private field; nothing in this class reads or writes it.
        /// </summary>
        private String _relateWithProcedureDeleteCategoryTagSelected;
        public String RelateWithProcedureDeleteCategoryTagSelected
        {
            get
            {
                return _relateWithProcedureDeleteCategoryTagSelected;
            }
            set
            {
                _relateWithProcedureDeleteCategoryTagSelected = value;
            }
        }

        /// <summary>
        /// Nullable, so it stays null until something assigns it; no code in this class reads it.
        /// </summary>
        private long? _updateSelectedRelatedProceduresId;
        public long? UpdateSelectedRelatedProceduresId
        {
            get
            {
                return _updateSelectedRelatedProceduresId;
            }
            set
            {
                _updateSelectedRelatedProceduresId = value;
            }
        }

        #endregion ViewDataProperties
        #region BreadCrumb

        /// <summary>
        /// Returns the same list instance on every call once it has been built, so a caller that
        /// changes the list changes what later calls return.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built only on the first call; it then holds exactly four codes, the last
            // one being the screen code of the edit screen this view lives under.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                //add the controller schemeCode
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanEdit");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Instance field, so each controller instance builds its own list; it stays null until
        /// BreadCrumbAvailabledScreenCodes is first called.
        /// </summary>
        List<String> availableScreenCodes;

        #endregion BreadCrumb
        #region Initialization

        /// <summary>
        /// Returns true for every request; what that switches off is decided by the base class.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the tree: calling this one method builds the whole form together with every
        /// element below it that is reached through the chained initializers.
        /// </summary>
        public virtual void InitializeFormElement()
        {
            // A second call returns here, so the form is neither rebuilt nor registered or put
            // into ViewData twice.
            if (_frmForm != null)
                return;

            // _frmForm must be assigned before the fieldset initializer runs, because that
            // initializer sets its ParentElement from this field; if the fieldset were built
            // first, its own null check would keep a null parent.
            _frmForm = new MVCViewForm();
            _frmForm.Controller = this;
            _frmForm.Id = "frmForm";

            // Children are appended in this order: the fieldset first, then the buttons div.
            _frmForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeRelateWithProcedureFieldSetElement();
            _frmForm.ChildElements.Add(_fdsRelateWithProcedureFieldSet);

            InitializeRelateWithProcedureButtonsElement();
            _frmForm.ChildElements.Add(_divRelateWithProcedureButtons);

            // The form is exposed to the view both through ViewData under "frmForm" and through
            // the element registry under "Form".
            ViewData["frmForm"] = _frmForm;
            AddViewElementInstance("Form", _frmForm);
        }

        /// <summary>
        /// Same pattern as the form: the null check, then the element's own settings, then its
        /// children built and appended, then registration under "RelateWithProcedureFieldSet".
        /// </summary>
        public virtual void InitializeRelateWithProcedureFieldSetElement()
        {
            if (_fdsRelateWithProcedureFieldSet != null)
                return;

            _fdsRelateWithProcedureFieldSet = new MVCViewFieldSet();
            _fdsRelateWithProcedureFieldSet.Controller = this;
            _fdsRelateWithProcedureFieldSet.Id = "fdsRelateWithProcedureFieldSet";
            // Reads _frmForm at this moment; called before InitializeFormElement has assigned it,
            // the parent would be null and stay so.
            _fdsRelateWithProcedureFieldSet.ParentElement = _frmForm;

            _fdsRelateWithProcedureFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The children are, in order: the search table, the grid header title span and the
            // grid container div.
            InitializeRelateWithProcedureTableElement();
            _fdsRelateWithProcedureFieldSet.ChildElements.Add(_tblRelateWithProcedureTable);


            // Although the span and the grid div sit under the fieldset and not under the table,
            // they are built here right after the table, so the table's rows come first in the
            // fieldset.
            InitializeGridRelateWithProcedureHeaderTitleSpanElement();
            _fdsRelateWithProcedureFieldSet.ChildElements.Add(_spnGridRelateWithProcedureHeaderTitleSpan);

            InitializeRelateWithProcedureGridOverElement();
            _fdsRelateWithProcedureFieldSet.ChildElements.Add(_divRelateWithProcedureGridOver);

            AddViewElementInstance("RelateWithProcedureFieldSet", _fdsRelateWithProcedureFieldSet);
        }

        /// <summary>
        /// Builds the table with CSS class "Form" and adds its four rows in order Row0 to Row3; the
        /// table field is set before any row initializer runs so that each row can take it as its
        /// parent.
        /// </summary>
        public virtual void InitializeRelateWithProcedureTableElement()
        {
            if (_tblRelateWithProcedureTable != null)
                return;

            _tblRelateWithProcedureTable = new MVCViewTable();
            _tblRelateWithProcedureTable.Controller = this;
            _tblRelateWithProcedureTable.Id = "tblRelateWithProcedureTable";
            // CSS class of the table itself; the cells set their own classes.
            _tblRelateWithProcedureTable.CssClass = "Form";
            _tblRelateWithProcedureTable.ParentElement = _fdsRelateWithProcedureFieldSet;

            _tblRelateWithProcedureTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Row0 holds the year label and the year combo; the other rows hold the search box,
            // the category tags and link, and the radio group.
            InitializeRelateWithProcedureRow0Element();
            _tblRelateWithProcedureTable.ChildElements.Add(_trRelateWithProcedureRow0);

            InitializeRelateWithProcedureRow1Element();
            _tblRelateWithProcedureTable.ChildElements.Add(_trRelateWithProcedureRow1);

            InitializeRelateWithProcedureRow2Element();
            _tblRelateWithProcedureTable.ChildElements.Add(_trRelateWithProcedureRow2);

            InitializeRelateWithProcedureRow3Element();
            _tblRelateWithProcedureTable.ChildElements.Add(_trRelateWithProcedureRow3);

            AddViewElementInstance("RelateWithProcedureTable", _tblRelateWithProcedureTable);
        }

        /// <summary>
        /// Rows keep their cells in a Cells collection of MVCViewTableCellCollection instead of the
        /// ChildElements collection used by the other containers.
        /// </summary>
        public virtual void InitializeRelateWithProcedureRow0Element()
        {
            if (_trRelateWithProcedureRow0 != null)
                return;

            _trRelateWithProcedureRow0 = new MVCViewTableRow();
            _trRelateWithProcedureRow0.Controller = this;
            _trRelateWithProcedureRow0.Id = "trRelateWithProcedureRow0";
            _trRelateWithProcedureRow0.ParentElement = _tblRelateWithProcedureTable;

            // Three cells are added: label cell, field cell and a third cell, in that order.
            _trRelateWithProcedureRow0.Cells = new MVCViewTableCellCollection();

            InitializeRelateWithProcedureRow0Cell1YearElement();
            _trRelateWithProcedureRow0.Cells.Add(_trRelateWithProcedureRow0TdCell1Year);

            InitializeRelateWithProcedureRow0Cell2YearElement();
            _trRelateWithProcedureRow0.Cells.Add(_trRelateWithProcedureRow0TdCell2Year);

            InitializeRelateWithProcedureRow0Cell3Element();
            _trRelateWithProcedureRow0.Cells.Add(_trRelateWithProcedureRow0TdCell3);

            AddViewElementInstance("RelateWithProcedureRow0", _trRelateWithProcedureRow0);
        }

        /// <summary>
        /// Label cell of the year row: CSS class "Label", width 35%, parent Row0, one child, the
        /// year label.
        /// </summary>
        public virtual void InitializeRelateWithProcedureRow0Cell1YearElement()
        {
            if (_trRelateWithProcedureRow0TdCell1Year != null)
                return;

            _trRelateWithProcedureRow0TdCell1Year = new MVCViewTableCell();
            _trRelateWithProcedureRow0TdCell1Year.Controller = this;
            _trRelateWithProcedureRow0TdCell1Year.Id = "trRelateWithProcedureRow0_tdCell1Year";
            _trRelateWithProcedureRow0TdCell1Year.CssClass = "Label";
            // A percent Unit from System.Web.UI.WebControls; with the 50% of the field cell this
            // sets 85% of the row width, and the third cell sets no width in this code.
            _trRelateWithProcedureRow0TdCell1Year.Width = new System.Web.UI.WebControls.Unit("35%");
            _trRelateWithProcedureRow0TdCell1Year.ParentElement = _trRelateWithProcedureRow0;

            _trRelateWithProcedureRow0TdCell1Year.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeYearLabelElement();
            _trRelateWithProcedureRow0TdCell1Year.ChildElements.Add(_lblYearLabel);

            AddViewElementInstance("RelateWithProcedureRow0Cell1Year", _trRelateWithProcedureRow0TdCell1Year);
        }

        /// <summary>
        /// Builds the year label from a fixed string and, only when its text turns out to be a
        /// format wrapper, adds the format values as a JSON data attribute.
        /// </summary>
        public virtual void InitializeYearLabelElement()
        {
            if (_lblYearLabel != null)
                return;

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblLabelValue;

            // The same wrapper instance is given to HelpText, Title and Text, so all three show
            // "Year:".
            lblLabelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year:");

            // The constructor argument is a key built from the screen code plus the element Id.
            _lblYearLabel = new MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblYearLabel");
            _lblYearLabel.Controller = this;
            _lblYearLabel.Id = "lblYearLabel";
            _lblYearLabel.ParentElement = _trRelateWithProcedureRow0TdCell1Year;
            _lblYearLabel.HelpText = lblLabelValue;
            _lblYearLabel.Title = lblLabelValue;
            _lblYearLabel.Text = lblLabelValue;

            // Declared outside the if because it is only assigned inside it, when the type check
            // passes.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lblLabelValueFormat;

            // The check is made on the Text property, not on the local lblLabelValue, so it sees
            // whatever Text returns after the assignment.
            if (_lblYearLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> lblLabelValues = new List<object>();

                lblLabelValueFormat = _lblYearLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val1 in lblLabelValueFormat.Values)
                {
                    // Each entry is an anonymous object with an empty Holder and the wrapper's
                    // value, or an empty string when the wrapper has no value; for values "2024"
                    // and one without a value this gives
                    // [{Holder:"",Value:"2024"},{Holder:"",Value:""}].
                    lblLabelValues.Add(new { Holder = string.Empty, Value = (val1.HasValue ? val1.Value : string.Empty) });
                }

                // The list is serialized with the HTML-attribute helper of JsonHelper and stored
                // in the "data-sentencevalues" attribute; without the branch above the attribute
                // is not set at all.
                _lblYearLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lblLabelValues);
            }
            AddViewElementInstance("YearLabel", _lblYearLabel);
        }

        /// <summary>
        /// Field cell of the year row: CSS class "Field", width 50%, one child, the year combo
        /// select, appended after its initializer has set the field.
        /// </summary>
        public virtual void InitializeRelateWithProcedureRow0Cell2YearElement()
        {
            if (_trRelateWithProcedureRow0TdCell2Year != null)
                return;

            _trRelateWithProcedureRow0TdCell2Year = new MVCViewTableCell();
            _trRelateWithProcedureRow0TdCell2Year.Controller = this;
            _trRelateWithProcedureRow0TdCell2Year.Id = "trRelateWithProcedureRow0_tdCell2Year";
            _trRelateWithProcedureRow0TdCell2Year.CssClass = "Field";
            // Together with the 35% label cell this leaves 15% of the row width that no shown cell
            // sets.
            _trRelateWithProcedureRow0TdCell2Year.Width = new System.Web.UI.WebControls.Unit("50%");
            _trRelateWithProcedureRow0TdCell2Year.ParentElement = _trRelateWithProcedureRow0;

            _trRelateWithProcedureRow0TdCell2Year.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeYearComboSelectElement();
            _trRelateWithProcedureRow0TdCell2Year.ChildElements.Add(_selYearComboSelect);

            AddViewElementInstance("RelateWithProcedureRow0Cell2Year", _trRelateWithProcedureRow0TdCell2Year);
        }

        #endregion Initialization
    }

}
