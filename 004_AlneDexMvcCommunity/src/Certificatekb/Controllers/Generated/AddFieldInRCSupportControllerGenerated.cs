/*
 * Builds and serves a modal form for entering one field of a RecognizedCertificateEditModel: its
 * name, expression rule, get expression, get-expression group and validation expression.
 * InitializeElements starts a top-down chain of Initialize methods. Each one builds its element
 * only while its field is null, sets ParentElement from the parent field that is already built,
 * calls each child's initializer and adds that child to its own collection. The finished form goes
 * into ViewData under "frmMainForm". The inputs read their values from nodes under
 * Model.Field.Value and give each enabled node a NodeId that names the input. Add copies the
 * posted data into those nodes, validates the model and the five nodes, then checks credits and
 * the before/after meta actions around the overridable AddInternal; Index runs the same credit and
 * meta sequence around IndexInternal. CleanElements nulls every element field so the next
 * initialization builds a fresh tree.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.ApplicationServices;
    using System.Web.Configuration;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;


    /// <summary>
    /// Controller with the element initialization and data manipulation for the AddFieldInRC view.
    /// </summary>
    public abstract class AddFieldInRCSupportControllerGenerated :
            AlneDexMVCSupportControllerBase<RecognizedCertificateEditModel>
    {
        #region Constants
        /// <summary>
        /// Returned by AreaName. The Add button's post-back trigger reads it through that property,
        /// so changing it changes the area the button posts to.
        /// </summary>
        private const string AREA_NAME = "Certificatekb";
        /// <summary>
        /// Returned by ControllerName, which the Add button's post-back trigger uses together with
        /// the area. It is also passed directly as the controller argument of both CreditViewAction
        /// calls.
        /// </summary>
        private const string CONTROLLER_NAME = "AddFieldInRCSupport";
        /// <summary>
        /// Full virtual path used by every base.View call in this class. It points into the
        /// RecognizedCertificateEdit views folder rather than a folder named after this controller,
        /// so the view is never found by naming convention alone.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateEdit/AddFieldInRCSupportView.aspx";
        #endregion

        #region Elements
        /// <summary>
        /// Root of the element tree, and the object stored in ViewData. Like every element field
        /// below, it is null until its initializer runs and null again after CleanElements. That
        /// null is the only signal the initializer uses to decide whether to build.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Outer layout table with CssClass "Form". It holds four rows in this order: title,
        /// separator, parameters and buttons.
        /// </summary>
        protected MVCViewTable _frmMainFormTblAFT1;
        protected MVCViewTableRow _frmMainFormTblAFT1TrTitleRow;
        protected MVCViewTableCell _frmMainFormTblAFT1TrTitleRowTdTitleCell;
        /// <summary>
        /// Page title label showing "Add Field". Its text also serves as its help text and its
        /// title.
        /// </summary>
        protected MVCViewLabel _lblAddFieldGen;
        protected MVCViewTableRow _frmMainFormTblAFT1TrSeparatorRow;
        /// <summary>
        /// Empty cell with no child collection. It only gives the separator row a cell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAFT1TrSeparatorRowTdSeparatorCell;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRow;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCell;
        /// <summary>
        /// Fieldset with the "Field Parameters" legend. It wraps the inner table whose five rows
        /// each hold a label cell, an input cell and a validation cell.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet;
        protected MVCViewTable _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;
        /// <summary>
        /// Label for the field name box. It shares the sentence code "…AddFieldInRC.txtFieldName"
        /// with that box and points at it through AssociatedElementId.
        /// </summary>
        protected MVCViewLabel _lblFieldNameLabel;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2;
        /// <summary>
        /// Text box bound to Model.Field.Value.Name, limited to 100 characters.
        /// </summary>
        protected MVCViewTextBox _txtFieldName;
        /// <summary>
        /// Third cell of the first parameter row, with CssClass "Validation" and no children.
        /// TdCell3 of rows 1 to 4 is built the same way.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1;
        protected MVCViewLabel _lblExpressionRuleLabel;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;
        /// <summary>
        /// Drop-down bound to Model.Field.Value.ExpressionRule. Its options come from
        /// Model.ExpressionRuleList.
        /// </summary>
        protected MVCViewSelect _selExpressionRule;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;
        protected MVCViewLabel _lblExpressionRuleToGetLabel;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;
        /// <summary>
        /// Text box bound to Model.Field.Value.ExpressionRuleToGet, with no MaxLength set.
        /// </summary>
        protected MVCViewTextBox _txtExpressionRuleToGet;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1;
        protected MVCViewLabel _lblExpressionRuleToGetGroupLabel;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;
        /// <summary>
        /// Integer-masked numeric box bound to Model.Field.Value.ExpressionRuleToGetGroup. Its
        /// minimum and maximum are copied from that node when the node has them.
        /// </summary>
        protected MvcViewNumericBox _nbxExpressionRuleToGetGroup;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1;
        protected MVCViewLabel _lblExpressionRuleToValidateLabel;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2;
        /// <summary>
        /// Text box labelled "Validation Expression:". It is bound to the model node
        /// ExpressionValidate, whose name differs from the element's name.
        /// </summary>
        protected MVCViewTextBox _txtExpressionRuleToValidate;
        protected MVCViewTableCell _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblAFT1TrButtonRow;
        protected MVCViewTableCell _frmMainFormTblAFT1TrButtonRowTdButtonCell;
        /// <summary>
        /// Button that posts the form to the Add action over AJAX.
        /// </summary>
        protected MVCViewButton _btnAdd5Gen;
        /// <summary>
        /// Button that only runs the client-side CloseModalSupportView function. It causes no
        /// server request.
        /// </summary>
        protected MVCViewButton _btnCancel2Gen;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the release where the controller exists.
        /// </summary>
        public override string ReleaseName
        {
            // Same literal that the credit calls in Add and Index pass as their last argument.
            // Those calls use the literal, not this property.
            get { return "Community"; }
        }

        /// <summary>
        /// Gets the name of the Area associated with the controller.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets the controller name (without the 'controller' suffix).
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the name of the view associated with the controller.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Gets the screen code associated with the controller.
        /// </summary>
        public override string ScreenCode
        {
            // Prefix of both credit codes. For example, Add credits ScreenCode +
            // ".AddFieldInRCSupport.Add", which gives
            // "Community.Certificatekb.AddFieldInRC.AddFieldInRCSupport.Add". It is also the code
            // that each parameter label adds to IncludedScreenCodes.
            get { return "Community.Certificatekb.AddFieldInRC"; }
        }
        #endregion

        #region Available Values for Fields
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call, then
        /// holds the same list for the life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #region Methods
        /// <summary>
        /// Gets the screen codes available for the breadcrumb control.
        /// </summary>
        /// <returns>List of Screen Codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy build: the list is created on the first call only. Every call returns the same
            // List instance, so anything a caller adds to or removes from it shows up in later
            // results.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Three codes are added in this order: the certificate management screen, the
                // admin dashboard and the certificate edit screen. Any code a caller relies on has
                // to be listed here.
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateEdit");
            }
            return availableScreenCodes;
        }

        #region MainForm Initialization
        /// <summary>
        /// Initializes the MainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Guard that makes repeated calls leave the existing form alone. The ViewData entry is
            // therefore written only on the first build after construction or after CleanElements.
            if (_frmMainForm == null)
            {
                // Uses the null constructor argument, like the other container elements; labels,
                // inputs and buttons get a sentence code instead. ChildElements is created here
                // because the table is added to it two lines later.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The form field is already assigned at this point. The table initializer reads
                // _frmMainForm as its ParentElement, so swapping the order would give the table a
                // null parent.
                this.InitializeMainFormAFT1Element();
                _frmMainForm.ChildElements.Add(_frmMainFormTblAFT1);
                // The view reads the tree from this ViewData key. If the key is renamed, the view
                // loses the form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #endregion

        #region MainFormAFT1 Initialization
        /// <summary>
        /// Initializes the MainFormAFT1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1Element()
        {
            // Same build-once guard. If only _frmMainForm were nulled, this check would skip and
            // the old table instance would be re-added to the new form; CleanElements avoids that
            // by clearing every field.
            if (_frmMainFormTblAFT1 == null)
            {
                // The Id follows the element path with underscores ("frmMainForm_tblAFT1"). Nested
                // elements extend it the same way, so each Id stays distinct within the page.
                _frmMainFormTblAFT1 = new MVCViewTable(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1",
                    CssClass = "Form",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The four rows are built and added one after another. The add order sets their
                // order in ChildElements: title, separator, parameters, buttons.
                this.InitializeMainFormAFT1TitleRowElement();
                _frmMainFormTblAFT1.ChildElements.Add(_frmMainFormTblAFT1TrTitleRow);
                this.InitializeMainFormAFT1SeparatorRowElement();
                _frmMainFormTblAFT1.ChildElements.Add(_frmMainFormTblAFT1TrSeparatorRow);
                this.InitializeMainFormAFT1ParamsRowElement();
                _frmMainFormTblAFT1.ChildElements.Add(_frmMainFormTblAFT1TrParamsRow);
                this.InitializeMainFormAFT1ButtonRowElement();
                _frmMainFormTblAFT1.ChildElements.Add(_frmMainFormTblAFT1TrButtonRow);

            }
        }

        #region TitleRow Initialization
        /// <summary>
        /// Initializes the TitleRow element.
        /// </summary>
        public virtual void InitializeMainFormAFT1TitleRowElement()
        {
            // Same build-once guard. Rows use a Cells collection instead of ChildElements.
            if (_frmMainFormTblAFT1TrTitleRow == null)
            {
                _frmMainFormTblAFT1TrTitleRow = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trTitleRow",
                    ParentElement = _frmMainFormTblAFT1,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell must be initialized before it is added. Otherwise its field would still
                // be null when it is added to Cells.
                this.InitializeMainFormAFT1TitleRowTitleCellElement();
                _frmMainFormTblAFT1TrTitleRow.Cells.Add(_frmMainFormTblAFT1TrTitleRowTdTitleCell);

            }
        }

        #region TitleCell Initialization
        /// <summary>
        /// Initializes the TitleCell element.
        /// </summary>
        public virtual void InitializeMainFormAFT1TitleRowTitleCellElement()
        {
            // Same build-once guard. This cell carries the "PageTitle" CSS class and holds the
            // title label.
            if (_frmMainFormTblAFT1TrTitleRowTdTitleCell == null)
            {
                _frmMainFormTblAFT1TrTitleRowTdTitleCell = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trTitleRow_tdTitleCell",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblAFT1TrTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The title label is built after the cell exists, because the label takes this
                // cell as its ParentElement.
                this.InitializeAddFieldGenElement();
                _frmMainFormTblAFT1TrTitleRowTdTitleCell.ChildElements.Add(_lblAddFieldGen);

            }
        }
        #region lblAddFieldGen Initialization
        /// <summary>
        /// Initializes the lblAddFieldGen element.
        /// </summary>
        public virtual void InitializeAddFieldGenElement()
        {
            // Same build-once guard for the title label.
            if (_lblAddFieldGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text. All three therefore
                // refer to the same object.
                var lblAddFieldGenText = new StringValueWrapper("Add Field");
                // The constructor argument is the label's sentence code. It follows the pattern
                // screen code plus "." plus element id.
                _lblAddFieldGen = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.lblAddFieldGen")
                {
                    Controller=this,
                    Id = "lblAddFieldGen",
                    ParentElement = _frmMainFormTblAFT1TrTitleRowTdTitleCell,
                    HelpText = lblAddFieldGenText,
                    Title = lblAddFieldGenText,
                    Text = lblAddFieldGenText
                };
                // Runs only when Text holds a StringFormatValueWrapper; the plain
                // StringValueWrapper set above does not enter this branch by itself. Each of the
                // wrapper's Values becomes an object with one Value property, and a missing value
                // becomes an empty string. For example, values "A" and one without a value give
                // {Value = "A"} and {Value = ""}.
                if (_lblAddFieldGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblAddFieldGenTextList = new List<object>();

                    StringFormatValueWrapper lblAddFieldGenTextStringFormatVW = _lblAddFieldGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblAddFieldGenTextinteriorElement in lblAddFieldGenTextStringFormatVW.Values)
                    {
                        lblAddFieldGenTextList.Add(new {Value = lblAddFieldGenTextinteriorElement.HasValue ? lblAddFieldGenTextinteriorElement.Value : string.Empty });
                    }

                    // The list is passed to JsonHelper.SerializeToHtmlAttribute and stored in the
                    // label's data-sentencevalues attribute. This is the only place in the method
                    // where the format values reach the rendered element.
                    _lblAddFieldGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAddFieldGenTextList);

                }

                
            }
        }
        #endregion

        #endregion

        #endregion

        #region SeparatorRow Initialization
        /// <summary>
        /// Initializes the SeparatorRow element.
        /// </summary>
        public virtual void InitializeMainFormAFT1SeparatorRowElement()
        {
            // Same build-once guard for the separator row.
            if (_frmMainFormTblAFT1TrSeparatorRow == null)
            {
                _frmMainFormTblAFT1TrSeparatorRow = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trSeparatorRow",
                    ParentElement = _frmMainFormTblAFT1,
                    Cells = new MVCViewTableCellCollection()
                };
                // Adds the single empty separator cell. The cell has no child collection, so
                // nothing else may be added to it.
                this.InitializeMainFormAFT1SeparatorRowSeparatorCellElement();
                _frmMainFormTblAFT1TrSeparatorRow.Cells.Add(_frmMainFormTblAFT1TrSeparatorRowTdSeparatorCell);

            }
        }

        #region SeparatorCell Initialization
        /// <summary>
        /// Initializes the SeparatorCell element.
        /// </summary>
        public virtual void InitializeMainFormAFT1SeparatorRowSeparatorCellElement()
        {
            // Same build-once guard. This cell sets no ChildElements and no CssClass.
            if (_frmMainFormTblAFT1TrSeparatorRowTdSeparatorCell == null)
            {
                _frmMainFormTblAFT1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trSeparatorRow_tdSeparatorCell",
                    ParentElement = _frmMainFormTblAFT1TrSeparatorRow
                };
            }
        }
        #endregion

        #endregion

        #region ParamsRow Initialization
        /// <summary>
        /// Initializes the ParamsRow element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowElement()
        {
            // Same build-once guard for the parameters row.
            if (_frmMainFormTblAFT1TrParamsRow == null)
            {
                _frmMainFormTblAFT1TrParamsRow = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow",
                    ParentElement = _frmMainFormTblAFT1,
                    Cells = new MVCViewTableCellCollection()
                };
                // The parameters row has one cell, which holds the fieldset.
                this.InitializeMainFormAFT1ParamsRowParamsCellElement();
                _frmMainFormTblAFT1TrParamsRow.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCell);

            }
        }

        #region ParamsCell Initialization
        /// <summary>
        /// Initializes the ParamsCell element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellElement()
        {
            // Same build-once guard for the parameters cell.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCell == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCell = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell",
                    ParentElement = _frmMainFormTblAFT1TrParamsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The fieldset is built with this cell already assigned, so its ParentElement is
                // not null.
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCell.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet);

            }
        }

        #region ParamsFieldSet Initialization
        /// <summary>
        /// Initializes the ParamsFieldSet element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetElement()
        {
            // Same build-once guard for the fieldset.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet == null)
            {
                // Besides the legend text, the fieldset gets a SentenceCode ending in "_swParams".
                // That code does not match its own Id, which ends in "_fdsParamsFieldSet".
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet = new MVCViewFieldSet(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCell,
                    SentenceCode = "Community.Certificatekb.AddFieldInRC.frmMainForm_tblAFT1_trParamsRow_tdParamsCell_swParams",
                    Legend = new StringValueWrapper("Field Parameters"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The inner table is built before it is added to the fieldset's children.
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable);

            }
        }

        #region ParamsTable Initialization
        /// <summary>
        /// Initializes the ParamsTable element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableElement()
        {
            // Same build-once guard for the inner parameters table.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = new MVCViewTable(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Five rows are added in order: name, expression rule, get expression,
                // get-expression group and validation expression. Each row is built by its own
                // method before it is added.
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4);

            }
        }

        #region trRow0 Initialization
        /// <summary>
        /// Initializes the trRow0 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element()
        {
            // Same build-once guard for row 0.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each parameter row gets three cells in order: "Label", "Field" and "Validation".
                // The cells are added in the same order their initializers are called.
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3);

            }
        }

        #region trRow0Cell1 Initialization
        /// <summary>
        /// Initializes the trRow0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element()
        {
            // Same build-once guard for the label cell of row 0.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The label is created inside this cell's initializer, so its ParentElement is
                // this cell.
                this.InitializeFieldNameLabelElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements.Add(_lblFieldNameLabel);

            }
        }

        #region FieldNameLabel Initialization
        /// <summary>
        /// Initializes the FieldNameLabel element.
        /// </summary>
        public virtual void InitializeFieldNameLabelElement()
        {
            // Same build-once guard for the field-name label.
            if (_lblFieldNameLabel == null)
            {
                // Registers the screen code of this form. AddIfNew means the four label
                // initializers that make this same call leave a single entry, whatever order they
                // run in.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddFieldInRC");
                // Its sentence code ends in ".txtFieldName", the same code the text box uses. The
                // label and its input therefore share one code rather than each having its own.
                _lblFieldNameLabel = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.txtFieldName")
                {
                    Controller=this,
                    Id = "lblFieldNameLabel",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1,
                    Text = new StringValueWrapper("Field Name:"),
                    AssociatedElementId = "txtFieldName"
                };
                // Same format-wrapper branch as the title label. Any format values end up
                // serialized into data-sentencevalues.
                if (_lblFieldNameLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblFieldNameLabelList = new List<object>();

                    StringFormatValueWrapper lblFieldNameLabelStringFormatVW = _lblFieldNameLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblFieldNameLabelinteriorElement in lblFieldNameLabelStringFormatVW.Values)
                    {
                        lblFieldNameLabelList.Add(new {Value = lblFieldNameLabelinteriorElement.HasValue ? lblFieldNameLabelinteriorElement.Value : string.Empty });
                    }

                    _lblFieldNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblFieldNameLabelList);

                }

                
            }
        }
        #endregion

        #endregion

        #region trRow0Cell2 Initialization
        /// <summary>
        /// Initializes the trRow0Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element()
        {
            // Same build-once guard for the input cell of row 0.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The text box is initialized after the label, because it links back to
                // _lblFieldNameLabel.
                this.InitializeFieldNameElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ChildElements.Add(_txtFieldName);

            }
        }

        #region FieldName Initialization
        /// <summary>
        /// Initializes the FieldName element.
        /// </summary>
        public virtual void InitializeFieldNameElement()
        {
            // Same build-once guard for the name text box.
            if (_txtFieldName == null)
            {
                // An empty wrapper is shared by HelpText and Title. The box therefore shows no
                // help text or tooltip text of its own.
                var textBoxInitialValue = new StringValueWrapper("");
                // The sentence code here matches the code of the field-name label.
                _txtFieldName = new MVCViewTextBox("Community.Certificatekb.AddFieldInRC.txtFieldName")
                {
                    Controller=this,
                    Id = "txtFieldName",
                    Name = "txtFieldName",
                    ValueNode = () => { return this.Model.Field.Value.Name; },
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2,
                    Value = this.Model.Field.Value.Name,
                    MaxLength = Convert.ToInt32(100),
                    HelpText = textBoxInitialValue,
                    Title = textBoxInitialValue
                };
                // Links the box to the label built earlier in the same row. This relies on the
                // label cell having been initialized first.
                _txtFieldName.AssociatedLabel = _lblFieldNameLabel;
                // A NodeId is attached only when Field has a value, the Name node exists and the
                // node is enabled. A null or disabled node keeps whatever NodeId it already had.
                if (Model.Field.HasValue && this.Model.Field.Value.Name != null && this.Model.Field.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model node and records the element name, the label
                    // text and the sentence code. The label text and code are the same literals
                    // used on the label itself.
                    MVCViewElementNodeIdentifier txtFieldNameNodeId = new MVCViewElementNodeIdentifier(this.Model.Field.Value.Name);
                    txtFieldNameNodeId.Name = "txtFieldName";
                    txtFieldNameNodeId.Label = new StringValueWrapper("Field Name:");
                    txtFieldNameNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddFieldInRC.txtFieldName");

                    // Writes back into the model: the Name node now carries a reference to this
                    // element's identity.
                    this.Model.Field.Value.Name.NodeId = txtFieldNameNodeId;
                }
            }
        }
        #endregion

        #endregion

        #region trRow0Cell3 Initialization
        /// <summary>
        /// Initializes the trRow0Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element()
        {
            // Same build-once guard. This validation cell has no children.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0
                };
            }
        }
        #endregion

        #endregion

        #region trRow1 Initialization
        /// <summary>
        /// Initializes the trRow1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element()
        {
            // Same build-once guard for row 1 (expression rule).
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3);

            }
        }

        #region trRow1Cell1 Initialization
        /// <summary>
        /// Initializes the trRow1Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element()
        {
            // Same build-once guard for the label cell of row 1.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleLabelElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ChildElements.Add(_lblExpressionRuleLabel);

            }
        }

        #region ExpressionRuleLabel Initialization
        /// <summary>
        /// Initializes the ExpressionRuleLabel element.
        /// </summary>
        public virtual void InitializeExpressionRuleLabelElement()
        {
            // Same build-once guard for the expression-rule label.
            if (_lblExpressionRuleLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddFieldInRC");
                // Shares the sentence code "…AddFieldInRC.selExpressionRule" with the drop-down.
                _lblExpressionRuleLabel = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.selExpressionRule")
                {
                    Controller=this,
                    Id = "lblExpressionRuleLabel",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1,
                    Text = new StringValueWrapper("Expression Rule:"),
                    AssociatedElementId = "selExpressionRule"
                };
                // Same format-wrapper branch as the other labels. Format values go into
                // data-sentencevalues.
                if (_lblExpressionRuleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblExpressionRuleLabelList = new List<object>();

                    StringFormatValueWrapper lblExpressionRuleLabelStringFormatVW = _lblExpressionRuleLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblExpressionRuleLabelinteriorElement in lblExpressionRuleLabelStringFormatVW.Values)
                    {
                        lblExpressionRuleLabelList.Add(new {Value = lblExpressionRuleLabelinteriorElement.HasValue ? lblExpressionRuleLabelinteriorElement.Value : string.Empty });
                    }

                    _lblExpressionRuleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblExpressionRuleLabelList);

                }

                
            }
        }
        #endregion

        #endregion

        #region trRow1Cell2 Initialization
        /// <summary>
        /// Initializes the trRow1Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element()
        {
            // Same build-once guard for the input cell of row 1.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements.Add(_selExpressionRule);

            }
        }

        #region ExpressionRule Initialization
        /// <summary>
        /// Initializes the ExpressionRule element.
        /// </summary>
        public virtual void InitializeExpressionRuleElement()
        {
            // Same build-once guard for the expression-rule drop-down.
            if (_selExpressionRule == null)
            {
                var selectInitialValue = new StringValueWrapper("");
                _selExpressionRule = new MVCViewSelect("Community.Certificatekb.AddFieldInRC.selExpressionRule")
                {
                    Controller=this,
                    Id = "selExpressionRule",
                    Name = "selExpressionRule",
                    ValueNode = () => { return this.Model.Field.Value.ExpressionRule; },
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2,
                    HelpText = selectInitialValue,
                    Title = selectInitialValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ExpressionRuleValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract>>(this.Model.ExpressionRuleList, itemExpressionRule =>
                    {
                        // The option's sentence code is "Community.Certificatekb.ExpressionRule."
                        // followed by the member name. Text is that same name and Value is the
                        // member's integer. For example, a member named X whose number is 3 gives
                        // the code ending ".X", the text "X" and the value "3". The cast unwraps
                        // the item's nullable value directly, so each list item needs a value.
                        return new MVCViewOption("Community.Certificatekb.ExpressionRule." + itemExpressionRule.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemExpressionRule.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemExpressionRule.Value.Value).ToString()),
                            Selected = this.Model.Field.Value.ExpressionRule.HasValue && this.Model.Field.Value.ExpressionRule.Value.Equals(itemExpressionRule.Value)
                        };
                    })
                };
                // Registers the screen code that prefixes the option sentence codes. AddIfNew
                // keeps it to a single entry.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.ExpressionRule");
                // Links the drop-down to its label, which the row's first cell has already built.
                _selExpressionRule.AssociatedLabel = _lblExpressionRuleLabel;
                // Same enabled-node rule as the name box: Field has a value, the node is non-null
                // and the node is enabled.
                if (Model.Field.HasValue && this.Model.Field.Value.ExpressionRule != null && this.Model.Field.Value.ExpressionRule.IsEnabled)
                {
                    MVCViewElementNodeIdentifier selExpressionRuleNodeId = new MVCViewElementNodeIdentifier(this.Model.Field.Value.ExpressionRule);
                    selExpressionRuleNodeId.Name = "selExpressionRule";
                    selExpressionRuleNodeId.Label = new StringValueWrapper("Expression Rule:");
                    selExpressionRuleNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddFieldInRC.selExpressionRule");

                    // Stores the identifier on the ExpressionRule node of the model.
                    this.Model.Field.Value.ExpressionRule.NodeId = selExpressionRuleNodeId;
                }
            }
        }

        #endregion

        #endregion

        #region trRow1Cell3 Initialization
        /// <summary>
        /// Initializes the trRow1Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element()
        {
            // Same build-once guard. This validation cell has no children.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1
                };
            }
        }
        #endregion

        #endregion

        #region trRow2 Initialization
        /// <summary>
        /// Initializes the trRow2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element()
        {
            // Same build-once guard for row 2 (get expression).
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3);

            }
        }

        #region trRow2Cell1 Initialization
        /// <summary>
        /// Initializes the trRow2Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element()
        {
            // Same build-once guard for the label cell of row 2.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToGetLabelElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements.Add(_lblExpressionRuleToGetLabel);

            }
        }

        #region ExpressionRuleToGetLabel Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToGetLabel element.
        /// </summary>
        public virtual void InitializeExpressionRuleToGetLabelElement()
        {
            // Same build-once guard for the get-expression label.
            if (_lblExpressionRuleToGetLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddFieldInRC");
                // Shares the sentence code "…AddFieldInRC.txtExpressionRuleToGet" with its text
                // box.
                _lblExpressionRuleToGetLabel = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToGet")
                {
                    Controller=this,
                    Id = "lblExpressionRuleToGetLabel",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1,
                    Text = new StringValueWrapper("Get Expression:"),
                    AssociatedElementId = "txtExpressionRuleToGet"
                };
                // Same format-wrapper branch. A value without content becomes an empty string in
                // the serialized list.
                if (_lblExpressionRuleToGetLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblExpressionRuleToGetLabelList = new List<object>();

                    StringFormatValueWrapper lblExpressionRuleToGetLabelStringFormatVW = _lblExpressionRuleToGetLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblExpressionRuleToGetLabelinteriorElement in lblExpressionRuleToGetLabelStringFormatVW.Values)
                    {
                        lblExpressionRuleToGetLabelList.Add(new {Value = lblExpressionRuleToGetLabelinteriorElement.HasValue ? lblExpressionRuleToGetLabelinteriorElement.Value : string.Empty });
                    }

                    _lblExpressionRuleToGetLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblExpressionRuleToGetLabelList);

                }

                
            }
        }
        #endregion

        #endregion

        #region trRow2Cell2 Initialization
        /// <summary>
        /// Initializes the trRow2Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element()
        {
            // Same build-once guard for the input cell of row 2.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToGetElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements.Add(_txtExpressionRuleToGet);

            }
        }

        #region ExpressionRuleToGet Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToGet element.
        /// </summary>
        public virtual void InitializeExpressionRuleToGetElement()
        {
            // Same build-once guard for the get-expression text box.
            if (_txtExpressionRuleToGet == null)
            {
                var textBoxInitialValue = new StringValueWrapper("");
                // Unlike the name box, no MaxLength is set here.
                _txtExpressionRuleToGet = new MVCViewTextBox("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToGet")
                {
                    Controller=this,
                    Id = "txtExpressionRuleToGet",
                    Name = "txtExpressionRuleToGet",
                    ValueNode = () => { return this.Model.Field.Value.ExpressionRuleToGet; },
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2,
                    Value = this.Model.Field.Value.ExpressionRuleToGet,
                    HelpText = textBoxInitialValue,
                    Title = textBoxInitialValue
                };
                _txtExpressionRuleToGet.AssociatedLabel = _lblExpressionRuleToGetLabel;
                // A NodeId is attached only for an enabled ExpressionRuleToGet node when Field has
                // a value.
                if (Model.Field.HasValue && this.Model.Field.Value.ExpressionRuleToGet != null && this.Model.Field.Value.ExpressionRuleToGet.IsEnabled)
                {
                    MVCViewElementNodeIdentifier txtExpressionRuleToGetNodeId = new MVCViewElementNodeIdentifier(this.Model.Field.Value.ExpressionRuleToGet);
                    txtExpressionRuleToGetNodeId.Name = "txtExpressionRuleToGet";
                    txtExpressionRuleToGetNodeId.Label = new StringValueWrapper("Get Expression:");
                    txtExpressionRuleToGetNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToGet");

                    // The get-expression node now carries this text box's identifier.
                    this.Model.Field.Value.ExpressionRuleToGet.NodeId = txtExpressionRuleToGetNodeId;
                }
            }
        }
        #endregion

        #endregion

        #region trRow2Cell3 Initialization
        /// <summary>
        /// Initializes the trRow2Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element()
        {
            // Same build-once guard. This validation cell has no children.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2
                };
            }
        }
        #endregion

        #endregion

        #region trRow3 Initialization
        /// <summary>
        /// Initializes the trRow3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element()
        {
            // Same build-once guard for row 3 (get-expression group).
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3);

            }
        }

        #region trRow3Cell1 Initialization
        /// <summary>
        /// Initializes the trRow3Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element()
        {
            // Same build-once guard for the label cell of row 3.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToGetGroupLabelElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ChildElements.Add(_lblExpressionRuleToGetGroupLabel);

            }
        }

        #region ExpressionRuleToGetGroupLabel Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToGetGroupLabel element.
        /// </summary>
        public virtual void InitializeExpressionRuleToGetGroupLabelElement()
        {
            // Same build-once guard for the get-expression-group label.
            if (_lblExpressionRuleToGetGroupLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddFieldInRC");
                // Shares the sentence code "…AddFieldInRC.nbxExpressionRuleToGetGroup" with the
                // numeric box.
                _lblExpressionRuleToGetGroupLabel = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.nbxExpressionRuleToGetGroup")
                {
                    Controller=this,
                    Id = "lblExpressionRuleToGetGroupLabel",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1,
                    Text = new StringValueWrapper("Get Expression Group:"),
                    AssociatedElementId = "nbxExpressionRuleToGetGroup"
                };
                // Same format-wrapper branch as the other labels.
                if (_lblExpressionRuleToGetGroupLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblExpressionRuleToGetGroupLabelList = new List<object>();

                    StringFormatValueWrapper lblExpressionRuleToGetGroupLabelStringFormatVW = _lblExpressionRuleToGetGroupLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblExpressionRuleToGetGroupLabelinteriorElement in lblExpressionRuleToGetGroupLabelStringFormatVW.Values)
                    {
                        lblExpressionRuleToGetGroupLabelList.Add(new {Value = lblExpressionRuleToGetGroupLabelinteriorElement.HasValue ? lblExpressionRuleToGetGroupLabelinteriorElement.Value : string.Empty });
                    }

                    _lblExpressionRuleToGetGroupLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblExpressionRuleToGetGroupLabelList);

                }

                
            }
        }
        #endregion

        #endregion

        #region trRow3Cell2 Initialization
        /// <summary>
        /// Initializes the trRow3Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element()
        {
            // Same build-once guard for the input cell of row 3.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToGetGroupElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements.Add(_nbxExpressionRuleToGetGroup);

            }
        }

        #region ExpressionRuleToGetGroup Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToGetGroup element.
        /// </summary>
        public virtual void InitializeExpressionRuleToGetGroupElement()
        {
            // Same build-once guard for the numeric box.
            if (_nbxExpressionRuleToGetGroup == null)
            {
                var numericBoxInitialValue = new StringValueWrapper("");
                // Value is not set in this initializer. It is assigned after the object is
                // constructed, together with the mask and the limits.
                _nbxExpressionRuleToGetGroup = new MvcViewNumericBox("Community.Certificatekb.AddFieldInRC.nbxExpressionRuleToGetGroup")
                {
                    Controller=this,
                    Id = "nbxExpressionRuleToGetGroup",
                    Name = "nbxExpressionRuleToGetGroup",
                    ValueNode = () => { return this.Model.Field.Value.ExpressionRuleToGetGroup; },
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2,
                    HelpText = numericBoxInitialValue,
                    Title = numericBoxInitialValue
                };
                // Links the numeric box to its label.
                _nbxExpressionRuleToGetGroup.AssociatedLabel = _lblExpressionRuleToGetGroupLabel;
            	// Restricts input to whole numbers.
            	_nbxExpressionRuleToGetGroup.MaskType = NumberDataMask.Integer;
                // A snapshot of the group node when the box is built. ValueNode above reads it
                // again on demand.
                _nbxExpressionRuleToGetGroup.Value = this.Model.Field.Value.ExpressionRuleToGetGroup;
            	// Copies the minimum only when the node exists and its MinValue is both non-null
            	// and has a value. Otherwise the box keeps its own default minimum.
            	if(this.Model.Field.Value.ExpressionRuleToGetGroup != null && this.Model.Field.Value.ExpressionRuleToGetGroup.MinValue != null && this.Model.Field.Value.ExpressionRuleToGetGroup.MinValue.HasValue)
                {
                    _nbxExpressionRuleToGetGroup.MinValue = this.Model.Field.Value.ExpressionRuleToGetGroup.MinValue;
                }
                // Applies the same rule to the maximum. For example, a node with a MaxValue of 9
                // and no MinValue sets only the upper limit, to 9.
                if(this.Model.Field.Value.ExpressionRuleToGetGroup != null && this.Model.Field.Value.ExpressionRuleToGetGroup.MaxValue != null && this.Model.Field.Value.ExpressionRuleToGetGroup.MaxValue.HasValue)
                {
                    _nbxExpressionRuleToGetGroup.MaxValue = this.Model.Field.Value.ExpressionRuleToGetGroup.MaxValue;
                }
                // Same enabled-node rule as the other inputs. Unlike the two checks above, this
                // one also requires Field to have a value.
                if (Model.Field.HasValue && this.Model.Field.Value.ExpressionRuleToGetGroup != null && this.Model.Field.Value.ExpressionRuleToGetGroup.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nbxExpressionRuleToGetGroupNodeId = new MVCViewElementNodeIdentifier(this.Model.Field.Value.ExpressionRuleToGetGroup);
                    nbxExpressionRuleToGetGroupNodeId.Name = "nbxExpressionRuleToGetGroup";
                    nbxExpressionRuleToGetGroupNodeId.Label = new StringValueWrapper("Get Expression Group:");
                    nbxExpressionRuleToGetGroupNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddFieldInRC.nbxExpressionRuleToGetGroup");

                    // The group node now carries this numeric box's identifier.
                    this.Model.Field.Value.ExpressionRuleToGetGroup.NodeId = nbxExpressionRuleToGetGroupNodeId;
                }
            }
        }
        #endregion

        #endregion

        #region trRow3Cell3 Initialization
        /// <summary>
        /// Initializes the trRow3Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element()
        {
            // Same build-once guard. This validation cell has no children.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3
                };
            }
        }
        #endregion

        #endregion

        #region trRow4 Initialization
        /// <summary>
        /// Initializes the trRow4 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Element()
        {
            // Same build-once guard for row 4 (validation expression).
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell1Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell2Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2);
                this.InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell3Element();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4.Cells.Add(_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3);

            }
        }

        #region trRow4Cell1 Initialization
        /// <summary>
        /// Initializes the trRow4Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell1Element()
        {
            // Same build-once guard for the label cell of row 4.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToValidateLabelElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1.ChildElements.Add(_lblExpressionRuleToValidateLabel);

            }
        }

        #region ExpressionRuleToValidateLabel Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToValidateLabel element.
        /// </summary>
        public virtual void InitializeExpressionRuleToValidateLabelElement()
        {
            // Same build-once guard for the validation-expression label.
            if (_lblExpressionRuleToValidateLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddFieldInRC");
                // Shares the sentence code "…AddFieldInRC.txtExpressionRuleToValidate" with its
                // text box.
                _lblExpressionRuleToValidateLabel = new MVCViewLabel("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToValidate")
                {
                    Controller=this,
                    Id = "lblExpressionRuleToValidateLabel",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1,
                    Text = new StringValueWrapper("Validation Expression:"),
                    AssociatedElementId = "txtExpressionRuleToValidate"
                };
                // Same format-wrapper branch as the other labels.
                if (_lblExpressionRuleToValidateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblExpressionRuleToValidateLabelList = new List<object>();

                    StringFormatValueWrapper lblExpressionRuleToValidateLabelStringFormatVW = _lblExpressionRuleToValidateLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> lblExpressionRuleToValidateLabelinteriorElement in lblExpressionRuleToValidateLabelStringFormatVW.Values)
                    {
                        lblExpressionRuleToValidateLabelList.Add(new {Value = lblExpressionRuleToValidateLabelinteriorElement.HasValue ? lblExpressionRuleToValidateLabelinteriorElement.Value : string.Empty });
                    }

                    _lblExpressionRuleToValidateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblExpressionRuleToValidateLabelList);

                }

                
            }
        }
        #endregion

        #endregion

        #region trRow4Cell2 Initialization
        /// <summary>
        /// Initializes the trRow4Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell2Element()
        {
            // Same build-once guard for the input cell of row 4.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeExpressionRuleToValidateElement();
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2.ChildElements.Add(_txtExpressionRuleToValidate);

            }
        }

        #region ExpressionRuleToValidate Initialization
        /// <summary>
        /// Initializes the ExpressionRuleToValidate element.
        /// </summary>
        public virtual void InitializeExpressionRuleToValidateElement()
        {
            // Same build-once guard for the validation-expression text box.
            if (_txtExpressionRuleToValidate == null)
            {
                var textBoxInitialValue = new StringValueWrapper("");
                // The element is named txtExpressionRuleToValidate but binds to the model node
                // ExpressionValidate. The identifier below keeps the element name, not the node
                // name.
                _txtExpressionRuleToValidate = new MVCViewTextBox("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToValidate")
                {
                    Controller=this,
                    Id = "txtExpressionRuleToValidate",
                    Name = "txtExpressionRuleToValidate",
                    ValueNode = () => { return this.Model.Field.Value.ExpressionValidate; },
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2,
                    Value = this.Model.Field.Value.ExpressionValidate,
                    HelpText = textBoxInitialValue,
                    Title = textBoxInitialValue
                };
                _txtExpressionRuleToValidate.AssociatedLabel = _lblExpressionRuleToValidateLabel;
                // Same enabled-node rule, checked against ExpressionValidate.
                if (Model.Field.HasValue && this.Model.Field.Value.ExpressionValidate != null && this.Model.Field.Value.ExpressionValidate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier txtExpressionRuleToValidateNodeId = new MVCViewElementNodeIdentifier(this.Model.Field.Value.ExpressionValidate);
                    txtExpressionRuleToValidateNodeId.Name = "txtExpressionRuleToValidate";
                    txtExpressionRuleToValidateNodeId.Label = new StringValueWrapper("Validation Expression:");
                    txtExpressionRuleToValidateNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddFieldInRC.txtExpressionRuleToValidate");

                    // The ExpressionValidate node now carries this text box's identifier.
                    this.Model.Field.Value.ExpressionValidate.NodeId = txtExpressionRuleToValidateNodeId;
                }
            }
        }
        #endregion

        #endregion

        #region trRow4Cell3 Initialization
        /// <summary>
        /// Initializes the trRow4Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ParamsRowParamsCellParamsFieldSetParamsTableRow4Cell3Element()
        {
            // Same build-once guard. This validation cell has no children.
            if (_frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 == null)
            {
                _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4
                };
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region ButtonRow Initialization
        /// <summary>
        /// Initializes the ButtonRow element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ButtonRowElement()
        {
            // Same build-once guard for the button row.
            if (_frmMainFormTblAFT1TrButtonRow == null)
            {
                _frmMainFormTblAFT1TrButtonRow = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trButtonRow",
                    ParentElement = _frmMainFormTblAFT1,
                    Cells = new MVCViewTableCellCollection()
                };
                // The button row has one cell, which holds both buttons.
                this.InitializeMainFormAFT1ButtonRowButtonCellElement();
                _frmMainFormTblAFT1TrButtonRow.Cells.Add(_frmMainFormTblAFT1TrButtonRowTdButtonCell);

            }
        }

        #region ButtonCell Initialization
        /// <summary>
        /// Initializes the ButtonCell element.
        /// </summary>
        public virtual void InitializeMainFormAFT1ButtonRowButtonCellElement()
        {
            // Same build-once guard. This cell uses the "FenlalioButtonLine" CSS class.
            if (_frmMainFormTblAFT1TrButtonRowTdButtonCell == null)
            {
                _frmMainFormTblAFT1TrButtonRowTdButtonCell = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id = "frmMainForm_tblAFT1_trButtonRow_tdButtonCell",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblAFT1TrButtonRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Add is built and added before Cancel, so Add comes first in ChildElements.
                this.InitializeAdd5GenElement();
                _frmMainFormTblAFT1TrButtonRowTdButtonCell.ChildElements.Add(_btnAdd5Gen);
                this.InitializeCancel2GenElement();
                _frmMainFormTblAFT1TrButtonRowTdButtonCell.ChildElements.Add(_btnCancel2Gen);

            }
        }

        #region btnAdd5Gen Initialization
        /// <summary>
        /// Initializes the btnAdd5Gen element.
        /// </summary>
        public virtual void InitializeAdd5GenElement()
        {
            // Same build-once guard for the Add button.
            if (_btnAdd5Gen == null)
            {
                // One "Add" wrapper is shared by HelpText, Title and Text.
                var btnAdd5GenText = new StringValueWrapper("Add");
                _btnAdd5Gen = new MVCViewButton("Community.Certificatekb.AddFieldInRC.btnAdd5Gen")
                {
                    Controller=this,
                    Id = "btnAdd5Gen",
                    ParentElement = _frmMainFormTblAFT1TrButtonRowTdButtonCell,
                    HelpText = btnAdd5GenText,
                    Title = btnAdd5GenText,
                    Text = btnAdd5GenText
                };
                // Same format-wrapper branch as the labels, applied to the button text.
                if (_btnAdd5Gen.Text is StringFormatValueWrapper)
                {
                    List<object> btnAdd5GenTextList = new List<object>();

                    StringFormatValueWrapper btnAdd5GenTextStringFormatVW = _btnAdd5Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> btnAdd5GenTextinteriorElement in btnAdd5GenTextStringFormatVW.Values)
                    {
                        btnAdd5GenTextList.Add(new {Value = btnAdd5GenTextinteriorElement.HasValue ? btnAdd5GenTextinteriorElement.Value : string.Empty });
                    }

                    _btnAdd5Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAdd5GenTextList);

                }

                // Posts to the Add action of this area and controller through the AreaName and
                // ControllerName properties. BypassFormSubmit is false, so the form fields are
                // sent and Add can read them from FormCollection. The request uses AJAX and blocks
                // the form while it runs.
                _btnAdd5Gen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Add", UseAjax = true, BlockForm = true });
                // Applies the service action configuration registered under
                // "AddFieldInRCSupport.Add" to the button. The same key prefix is used in the
                // credit check in Add.
                this.GetServiceActionConfiguration(new[] { "AddFieldInRCSupport.Add" }, _btnAdd5Gen);
            }
        }
        #endregion

        #region btnCancel2Gen Initialization
        /// <summary>
        /// Initializes the btnCancel2Gen element.
        /// </summary>
        public virtual void InitializeCancel2GenElement()
        {
            // Same build-once guard for the Cancel button.
            if (_btnCancel2Gen == null)
            {
                // One "Cancel" wrapper is shared by HelpText, Title and Text.
                var btnCancel2GenText = new StringValueWrapper("Cancel");
                _btnCancel2Gen = new MVCViewButton("Community.Certificatekb.AddFieldInRC.btnCancel2Gen")
                {
                    Controller=this,
                    Id = "btnCancel2Gen",
                    ParentElement = _frmMainFormTblAFT1TrButtonRowTdButtonCell,
                    HelpText = btnCancel2GenText,
                    Title = btnCancel2GenText,
                    Text = btnCancel2GenText
                };
                // Same format-wrapper branch as the Add button.
                if (_btnCancel2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> btnCancel2GenTextList = new List<object>();

                    StringFormatValueWrapper btnCancel2GenTextStringFormatVW = _btnCancel2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> btnCancel2GenTextinteriorElement in btnCancel2GenTextStringFormatVW.Values)
                    {
                        btnCancel2GenTextList.Add(new {Value = btnCancel2GenTextinteriorElement.HasValue ? btnCancel2GenTextinteriorElement.Value : string.Empty });
                    }

                    _btnCancel2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancel2GenTextList);

                }

                // Calls the client function CloseModalSupportView. No form data reaches the
                // server, and Add is not called.
                _btnCancel2Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion


        #region InitializeElements
        /// <summary>
        /// Initializes the controller controls.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class initializes first, and then the form tree is built.
            base.InitializeElements();
            // Builds the whole tree only when _frmMainForm is null. A second call without
            // CleanElements changes nothing.
            InitializeMainFormElement();
            // Hook that runs after the tree exists, so an override can find every element field
            // already populated.
            OnAfterInitializeElements();
        }
        #endregion

        #region CleanElements
        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset, not just the root. Each initializer checks only its
            // own field, so a child left non-null would be reused and re-added under a newly built
            // parent. Any new element field must be added to this list.
            this._frmMainForm = null;
            this._frmMainFormTblAFT1 = null;
            this._frmMainFormTblAFT1TrTitleRow = null;
            this._frmMainFormTblAFT1TrTitleRowTdTitleCell = null;
            this._lblAddFieldGen = null;
            this._frmMainFormTblAFT1TrSeparatorRow = null;
            this._frmMainFormTblAFT1TrSeparatorRowTdSeparatorCell = null;
            this._frmMainFormTblAFT1TrParamsRow = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCell = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSet = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = null;
            this._lblFieldNameLabel = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = null;
            this._txtFieldName = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = null;
            this._lblExpressionRuleLabel = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = null;
            this._selExpressionRule = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = null;
            this._lblExpressionRuleToGetLabel = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = null;
            this._txtExpressionRuleToGet = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = null;
            this._lblExpressionRuleToGetGroupLabel = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = null;
            this._nbxExpressionRuleToGetGroup = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4 = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell1 = null;
            this._lblExpressionRuleToValidateLabel = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell2 = null;
            this._txtExpressionRuleToValidate = null;
            this._frmMainFormTblAFT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow4TdCell3 = null;
            this._frmMainFormTblAFT1TrButtonRow = null;
            this._frmMainFormTblAFT1TrButtonRowTdButtonCell = null;
            this._btnAdd5Gen = null;
            this._btnCancel2Gen = null;


        }
        #endregion

        #region SetModelDefaultValues
        /// <summary>
        /// Set model default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion

        #region InitializeModelAttributes
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region Add
        /// <summary>
        /// Executes the Add action.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>Action result.</returns>
        public ActionResult Add(FormCollection frmData)
        {
            // When model storage is off and no model exists, a fresh model is initialized so the
            // posted data has something to land in.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            // With storage enabled and no model stored (e.g. after the session expired) the modal
            // is closed, as Index does.
            if (this.Model == null)
            {
                // Nothing can be bound without a model, so the modal is closed instead of
                // rendering the form.
                return base.CloseModal();
            }
            // Copies the posted values into the model's value nodes. This must happen before
            // validation, which reads those nodes.
            this.UpdateValueNodes(frmData);
            // Does nothing here. It runs between binding and validation.
            MainFormUpdateReferenceDataVersionNorm();

            // Runs the validation block only if the model is still valid after binding.
            if (this.Model.IsValid)
            {
                // The context collects the nodes to check. The using block disposes it after the
                // checks.
                using (var validationContext = new NodeValidationContext())
                {
                    // The five nodes behind the five inputs are queued for validation, in the same
                    // order as the form rows.
                    validationContext.AddNode(this.Model.Field.Value.Name);validationContext.AddNode(this.Model.Field.Value.ExpressionRule);validationContext.AddNode(this.Model.Field.Value.ExpressionRuleToGet);validationContext.AddNode(this.Model.Field.Value.ExpressionRuleToGetGroup);validationContext.AddNode(this.Model.Field.Value.ExpressionValidate);                    
                    // Extension point: an override can queue more nodes into the same context
                    // before validation runs.
                    AddValidationNodesForAdd();
                    // Validates the model first. Node-by-node checks run only when this returns
                    // true.
                    var isValid = this.Model.Validate();
                    if (isValid)
                    {
                        foreach (var node in validationContext.Nodes)
                        {
                            var isNodeValid = node.Validate();
                            // A node marks the model invalid only when it fails and also has
                            // ValidationMessages. A failing node whose messages are null leaves
                            // isValid unchanged.
                            if (!isNodeValid && node.ValidationMessages != null)
                            {
                                isValid = false;
                                // The node's messages are added to the model, so the model carries
                                // every failing node's messages, not only the first.
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Written only on the branch where Model.Validate returned true. Otherwise
                        // IsValid is left as Validate left it.
                        this.Model.IsValid = isValid;
                    }
                }
            }
            // Checked again after validation, so a failing node turns the request into the invalid
            // path below.
            if (this.Model.IsValid)
            {
                // Default result when the before-action check or the credit check fails on an AJAX
                // request. The client then receives an empty response.
                var result = new EmptyResult() as ActionResult;
                // Credit check keyed "AddFieldInRCSupport.Add". When there are not enough credits,
                // the else branch adds a message and skips AddInternal.
                if (HasCreditsToPerformAction("AddFieldInRCSupport.Add"))
                {
                    // AddInternal runs only if the before-action meta action allows it.
                    if (this.ExecuteBeforeActionMetaAction("Add"))
                    {
                        // AddInternal is the overridable step; by default it re-renders the view.
                        // The after-action meta action always follows it once it has run.
                        result = this.AddInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Add");
                        if (IsActionSuccesful())
                        {
                            // Credits are recorded only when the action reports success. The code
                            // is ScreenCode plus ".AddFieldInRCSupport.Add".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddFieldInRCSupport.Add", CONTROLLER_NAME, "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Add");
                        // Non-AJAX requests re-render the full view so the failure message is
                        // shown. AJAX requests keep the empty result.
                        if (!this.Request.IsAjaxRequest())
                        {
                            // The tree is rebuilt, or reused if already built, before rendering,
                            // because the view reads it from ViewData.
                            this.InitializeElements();
                            result = base.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    // Same AJAX split as above, this time for the insufficient-credits message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }

            // On an invalid AJAX post the response is empty. Any messages stay on the model rather
            // than being rendered here.
            if (this.Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            // On an invalid full-page post the form is re-rendered with the model and its
            // validation messages.
            this.InitializeElements();
            return base.View(this.ViewName, this.Model); 
        }
        #endregion AddInternal
        /// <summary>
        /// Added to be called by inheriting classes.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>Action result.</returns>
        protected virtual ActionResult AddInternal(FormCollection frmData)
        {
            // Default implementation: rebuilds the elements and returns the view. A subclass
            // overrides it to do the actual adding.
            this.InitializeElements();
            return base.View(this.ViewName, this.Model);
        }
        #region AddValidationNodesExtended
        /// <summary>
        /// Adds the extended validation nodes the nodes that will be validated on Add.
        /// </summary>
        protected virtual void AddValidationNodesForAdd()
        {
        }
        #endregion
        #region FillModelWithMainFormFormData
        /// <summary>
        /// Fills the AddFieldInRCSupport model with the Main Form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion FillModelWithMainFormFormData

        #region MainFormUpdateAttributes
        /// <summary>
        /// Empty. Add calls it after binding the form data.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        { 
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #region Index
        /// <summary>
        /// Executes the Index action.
        /// </summary>
        /// <returns>Action result.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Unlike Add, Index never initializes a model. Without a stored model the modal is
            // closed.
            if (this.Model == null)
            {
                return base.CloseModal();
            }
            // The result stays empty unless the internal step runs or a non-AJAX failure
            // re-renders the view.
            var result = new EmptyResult() as ActionResult;
            // Credit check keyed "AddFieldInRCSupport.Index", separate from the key Add uses.
            if (HasCreditsToPerformAction("AddFieldInRCSupport.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action meta action and the success credit follow IndexInternal, in
                    // that order.
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credits ScreenCode plus ".AddFieldInRCSupport.Index" on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddFieldInRCSupport.Index", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Non-AJAX requests re-render the view to show the meta-action failure. AJAX
                    // requests receive the empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // Same AJAX split for the insufficient-credits message.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Added to be called by inheriting classes.
        /// </summary>
        /// <returns>Action result.</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Unlike AddInternal, this also calls InitializeViewActions after building the
            // elements and before rendering.
            this.InitializeElements();
            this.InitializeViewActions();
            return base.View(this.ViewName, this.Model);
        }
    #endregion

        #region Methods extracted from the elements

        /// <summary>
        /// Marks this controller as a support controller. Its actions return CloseModal when there
        /// is no model, and Cancel closes the modal in the browser.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
        #endregion
    }
}
#pragma warning restore 1591
