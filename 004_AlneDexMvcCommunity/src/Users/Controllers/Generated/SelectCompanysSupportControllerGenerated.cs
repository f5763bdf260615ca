/*
 * Runs a modal company picker: the user enters search text, sees matching companies in a paged
 * grid where several rows can be checked, and posts the checked rows into the model's selected
 * items. Warning 1591 (missing XML comments on visible members) is turned off for the file.
 * InitializeElements builds the view element tree top-down: each Initialize method creates its
 * element only while its field is null, points it at its parent, and its caller adds it to that
 * parent's children. Display, SelectCompanies, Search and Cancel share one flow: close the modal
 * when there is no model, check credits, run the before-meta-action, the Internal method and the
 * after-meta-action, then book the credit on success. Button triggers call Search, Cancel and
 * SelectCompanies on this controller, and the grid's paginator posts to SelectResultsGoToPage.
 */
#pragma warning disable 1591

using System.Linq;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class SelectCompanysSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel>
    {
        #region Controller metadata

        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed every button trigger and the paginator's postback
        /// trigger built below. Changing either one re-routes all of them at once, so it must stay
        /// in step with how the area and controller are registered for routing.
        /// </summary>
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "SelectCompanysSupport";
        /// <summary>
        /// View path for every View call in this class. All of them go through the ViewName
        /// property, so a derived class can redirect them by overriding that property.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Users/Views/MembershipAdministrativeUserEdit/SelectCompanysSupportView.aspx";

        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode prefixes the keys passed to the credit helper after an action succeeds. For
        /// Display the key is "Community.Users.SelectCompanys" + ".SelectCompanysSupport.Display",
        /// giving "Community.Users.SelectCompanys.SelectCompanysSupport.Display".
        /// </summary>
        public override string ScreenCode { 
            get { 
                return @"Community.Users.SelectCompanys";
            } 
        }

        /// <summary>
        /// Overrides the base flag with true for this controller.
        /// </summary>
        public override bool IsSupportController { get { return true; } }

        #endregion Controller metadata

        /// <summary>
        /// Protected because the class is abstract. Only a derived class creates instances, and no
        /// setup happens here; the element tree is built later by InitializeElements.
        /// </summary>
        protected SelectCompanysSupportControllerGenerated()
        {
        }

        #region Generated Elements

        /// <summary>
        /// These fields hold the view element tree for one build. A null field means the element
        /// has not been built yet. Each Initialize method tests its own field, so a second call
        /// within one instance reuses the existing element and does not rebuild it. CleanElements
        /// sets all of them back to null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmFormFdsSearchSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmFormFdsSearchSectionFieldSetTblSearchSectionTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchInputTextLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSearchInputText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMainButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmFormDivSelectResultsSection;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdSelectResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmFormDivSelectResultsSectionDivSelectButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSelectGen;
        
        #endregion Generated Elements

        #region Bound variables

        /// <summary>
        /// Backing field written by the Search action directly from its inputText argument. It is
        /// written before the model check, so it holds the text even when the action then closes
        /// the modal.
        /// </summary>
        private string _searchInputText;
        public string SearchInputText
        { 
            get { return _searchInputText; }
            set { _searchInputText = value; } 
        }

        #endregion Bound variables

        #region Bread crumb

        /// <summary>
        /// Cached after the first call. Later calls return the same list instance with the same
        /// three screen codes, so anything a caller adds to or removes from it stays for the life
        /// of this controller.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled only once. A null check is used rather than a field initializer,
            // so the list is allocated only when the bread crumb asks for it.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add(@"Community.Users.MembershipAdministrativeUserManagement");
                this.availableScreenCodes.Add(@"Community.Common.AdminDashboard");
                this.availableScreenCodes.Add(@"Community.Users.MembershipAdministrativeUserEdit");
            }
            return this.availableScreenCodes;
        }

        #endregion Bread crumb

        /// <summary>
        /// Root of the tree. The search fieldset is built and added before the results section, so
        /// the form's children keep that order: search inputs first, then the results grid and its
        /// Select button.
        /// </summary>
        public virtual void InitializeFormElement()
        {
            if (_frmForm == null)
            {
                // Container elements such as this form, the fieldset, the table, rows, cells and
                // divs are constructed with null. Labels, text boxes, buttons and the grid receive
                // a code string instead.
                _frmForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                _frmForm.Controller = this;
                _frmForm.Id = @"frmForm";
                _frmForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeFormSearchSectionFieldSetElement();
                _frmForm.ChildElements.Add(_frmFormFdsSearchSectionFieldSet);
                InitializeFormSelectResultsSectionElement();
                _frmForm.ChildElements.Add(_frmFormDivSelectResultsSection);
                // Publishes the root element in ViewData under "frmForm" for the view to render.
                // This happens only on the first build, so a later rebuild after CleanElements
                // stores the new root again here.
                ViewData["frmForm"] = _frmForm;
                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnSearch". The search button is created further down the tree, but the trigger
                // stores only an id, so the order of creation does not matter here.
                _frmForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnSearch")));

            }
        }

        /// <summary>
        /// Fieldset holding the search table. Its ParentElement is _frmForm, so
        /// InitializeFormElement must already have created the form; called first on its own, the
        /// fieldset would get a null parent.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetElement()
        {
            if (_frmFormFdsSearchSectionFieldSet == null)
            {
                _frmFormFdsSearchSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null);
                _frmFormFdsSearchSectionFieldSet.Controller = this;
                _frmFormFdsSearchSectionFieldSet.Id = @"frmForm_fdsSearchSectionFieldSet";
                _frmFormFdsSearchSectionFieldSet.ParentElement = _frmForm;
                // Legend gets the literal "Search", while SentenceCode is set separately on the
                // next line.
                _frmFormFdsSearchSectionFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search");
                _frmFormFdsSearchSectionFieldSet.SentenceCode = @"Community.Users.SelectCompanys.frmForm_swSearchSection";
                _frmFormFdsSearchSectionFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeFormSearchSectionFieldSetSearchSectionTableElement();
                _frmFormFdsSearchSectionFieldSet.ChildElements.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTable);

            }
        }

        /// <summary>
        /// Table with two rows. Row 0 holds the label, the text box and a validation cell; row 1
        /// holds the button line. The rows are added in that order.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.CssClass = @"Form";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.ParentElement = _frmFormFdsSearchSectionFieldSet;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                InitializeFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);

            }
        }

        /// <summary>
        /// Adds the three cells in order: label, field and validation. Row 1's single cell spans
        /// these three columns.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTable;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);

            }
        }

        /// <summary>
        /// Label cell with CSS class "Label". It must be built before the field cell, because the
        /// text box reads _lblSearchInputTextLabel as its associated label.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.CssClass = @"Label";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchInputTextLabelElement();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);

            }
        }

        /// <summary>
        /// The one StringValueWrapper instance holding "Search for" is assigned to HelpText, Title
        /// and Text, so all three refer to the same wrapper object.
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search for");
                _lblSearchInputTextLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Users.SelectCompanys.lblSearchInputTextLabel");
                _lblSearchInputTextLabel.Controller = this;
                _lblSearchInputTextLabel.Id = @"lblSearchInputTextLabel";
                _lblSearchInputTextLabel.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
                _lblSearchInputTextLabel.HelpText = textVariable;
                _lblSearchInputTextLabel.Title = textVariable;
                _lblSearchInputTextLabel.Text = textVariable;
                // AssociatedElementId must equal the text box Id "txtSearchInputText" set in
                // InitializeSearchInputTextElement; renaming one without the other breaks the link
                // between them.
                _lblSearchInputTextLabel.AssociatedElementId = @"txtSearchInputText";
                // The branch runs only when Text is a StringFormatValueWrapper. Each of its values
                // becomes a {Modifier, Value} entry, and a value without HasValue becomes an empty
                // string. For example, values "a" and an empty one give
                // [{Modifier:"",Value:"a"},{Modifier:"",Value:""}], serialized into the
                // data-sentencevalues attribute. The same block appears on each button and on the
                // name span.
                if(_lblSearchInputTextLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValues = (_lblSearchInputTextLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueEntryElement in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new {Modifier = @"", Value = sentenceValueEntryElement.HasValue ? sentenceValueEntryElement.Value : string.Empty });
                    }
                    _lblSearchInputTextLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Field cell with CSS class "Field", holding the search text box.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.CssClass = @"Field";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchInputTextElement();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);

            }
        }

        /// <summary>
        /// Builds the search text box. Name equals Id, and the Search trigger reads this element's
        /// value through a lambda when it builds the request.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _txtSearchInputText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Users.SelectCompanys.txtSearchInputText");
                _txtSearchInputText.Controller = this;
                _txtSearchInputText.Id = @"txtSearchInputText";
                _txtSearchInputText.Name = @"txtSearchInputText";
                _txtSearchInputText.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
                _txtSearchInputText.HelpText = textVariable;
                _txtSearchInputText.Title = textVariable;
                // Reads the label field at this moment. If this method ran before
                // InitializeSearchInputTextLabelElement, AssociatedLabel would stay null, because
                // nothing sets it again later.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;

            }
        }

        /// <summary>
        /// Validation cell with CSS class "Validation". Unlike the other cells, it gets no
        /// ChildElements collection here.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.CssClass = @"Validation";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
            }
        }

        /// <summary>
        /// Second row of the search table, with a single cell for the button line.
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTable;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Button cell. ColumnSpan 3 makes it as wide as row 0's three cells (label, field and
        /// validation).
        /// </summary>
        public virtual void InitializeFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Controller = this;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Id = @"frmForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1";
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainButtonsElement();
                _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);

                {
                    _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) ;
                }

            }
        }

        /// <summary>
        /// Button line with CSS class "FenlalioButtonLine". Cancel is added before Search, which
        /// sets their order on screen.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divMainButtons.Controller = this;
                _divMainButtons.Id = @"divMainButtons";
                _divMainButtons.CssClass = @"FenlalioButtonLine";
                _divMainButtons.ParentElement = _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
                _divMainButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);

            }
        }

        /// <summary>
        /// Cancel button showing "Cancel and close". The same wrapper is used for its help text,
        /// title and caption.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel and close");
                _btnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.SelectCompanys.btnCancel");
                _btnCancel.Controller = this;
                _btnCancel.Id = @"btnCancel";
                _btnCancel.ParentElement = _divMainButtons;
                _btnCancel.HelpText = textVariable;
                _btnCancel.Title = textVariable;
                _btnCancel.Text = textVariable;
                if(_btnCancel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValues = (_btnCancel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueEntryElement in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new {Modifier = @"", Value = sentenceValueEntryElement.HasValue ? sentenceValueEntryElement.Value : string.Empty });
                    }
                    _btnCancel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the button calls the Cancel action of this area and controller with a
                // GET request and no arguments. That action ends in CloseModal when the checks
                // pass.
                _btnCancel.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, @"Cancel", true, true, System.Web.Mvc.HttpVerbs.Get)
                    );
                // Uses the key "SelectCompanysSupport.Cancel", the same string the Cancel action
                // passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration(new [] {@"SelectCompanysSupport.Cancel"}, _btnCancel);

            }
        }

        /// <summary>
        /// Search button. The form's Enter-key trigger also points at it by id.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search");
                _btnSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.SelectCompanys.btnSearch");
                _btnSearch.Controller = this;
                _btnSearch.Id = @"btnSearch";
                _btnSearch.ParentElement = _divMainButtons;
                _btnSearch.HelpText = textVariable;
                _btnSearch.Title = textVariable;
                _btnSearch.Text = textVariable;
                if(_btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValues = (_btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueEntryElement in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new {Modifier = @"", Value = sentenceValueEntryElement.HasValue ? sentenceValueEntryElement.Value : string.Empty });
                    }
                    _btnSearch.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Calls the Search action with a GET request. The request value is taken from the
                // text box through a lambda, so it reads _txtSearchInputText when the trigger is
                // used rather than when this line runs. AddEncodeUri is set so the typed text is
                // URI-encoded in the query string.
                _btnSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, @"Search", true, true, System.Web.Mvc.HttpVerbs.Get)
                    {		
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The argument name "inputText" must match the parameter name of
                                // Search(string inputText), because MVC binds request values to
                                // action parameters by name.
                                Name = @"inputText",                                    
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtSearchInputText,
                                    AddEncodeUri = true
                                }
                            }
                        })
                        }
                    );
                // Uses the key "SelectCompanysSupport.Search", the same string the Search action
                // checks credits with.
                GetServiceActionConfiguration(new [] {@"SelectCompanysSupport.Search"}, _btnSearch);

            }
        }

        /// <summary>
        /// Results section holding the grid and then the div with the Select button, in that order.
        /// </summary>
        public virtual void InitializeFormSelectResultsSectionElement()
        {
            if (_frmFormDivSelectResultsSection == null)
            {
                _frmFormDivSelectResultsSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _frmFormDivSelectResultsSection.Controller = this;
                _frmFormDivSelectResultsSection.Id = @"frmForm_divSelectResultsSection";
                _frmFormDivSelectResultsSection.ParentElement = _frmForm;
                _frmFormDivSelectResultsSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSelectResultsElement();
                _frmFormDivSelectResultsSection.ChildElements.Add(_grdSelectResults);
                InitializeFormSelectResultsSectionSelectButtonElement();
                _frmFormDivSelectResultsSection.ChildElements.Add(_frmFormDivSelectResultsSectionDivSelectButton);

            }
        }

        /// <summary>
        /// Builds the company grid. It reads Model.Companies directly, so Model and Model.Companies
        /// must be set before InitializeElements reaches this method.
        /// </summary>
        public virtual void InitializeSelectResultsElement()
        {

            if (_grdSelectResults == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _grdSelectResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid(@"Community.Users.SelectCompanys.grdSelectResults");
                _grdSelectResults.Controller = this;
                _grdSelectResults.Id = @"grdSelectResults";
                // ValueNode is a lambda, so the grid reads Model.Companies each time it needs it,
                // not a copy taken here.
                _grdSelectResults.ValueNode = () => Model.Companies;
                _grdSelectResults.ParentElement = _frmFormDivSelectResultsSection;
                _grdSelectResults.HelpText = textVariable;
                _grdSelectResults.Title = textVariable;
                _grdSelectResults.TableCssClass = @"FenlalioGrid";
                _grdSelectResults.IsSelectable = true;
                // Multi-selection adds a checkbox column to each row; the Select button then posts
                // every checked row.
                _grdSelectResults.IsMultiSelection = true;
                // A paginator is added only when the result set has a value. With no results yet,
                // for example before the first search, the grid has no paginator and no active
                // paginator.
                if(Model.Companies.Value != null)
                {
                    // The paginator is built from the result set's child count and its has-more
                    // flag, and is bound to this grid.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSelectResults);
                    paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes post back to SelectResultsGoToPage on this controller, which
                    // saves the posted selection before changing the page.
                    paginator.PostBackTrigger.ActionName = "SelectResultsGoToPage";
                    paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdSelectResults.Paginators.Add(paginator);
                    _grdSelectResults.ActivePaginator = paginator;
                }
                // Header for the selection column: empty text, 5% width and ordering turned off.
                // Each row's check cell points back at it through the HeaderId
                // "grdSelectResults_thCheck".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                headerColCheckHeaderColumn.Id = @"grdSelectResults_thCheck";
                headerColCheckHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                headerColCheckHeaderColumn.DisplayOrderBy = false;
                headerColCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit(@"5%");
                _grdSelectResults.HeaderColumns.Add(headerColCheckHeaderColumn);
                // Header for the company name column, also with ordering turned off. Its Id is
                // matched by each row's name cell HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColMSRNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(@"Community.Users.SelectCompanys.tdMSRNameColP2Gen@");
                headerColMSRNameCol.Id = @"grdSelectResults_thMSRNameCol";
                headerColMSRNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Name");
                headerColMSRNameCol.DisplayOrderBy = false;
                _grdSelectResults.HeaderColumns.Add(headerColMSRNameCol);
                // Builds one grid row from a row index and a result item. Each row has a check
                // cell (a checkbox plus a hidden field carrying the company code) and a name cell
                // holding a span.
                System.Func<int, AlneDex.Mvc.Community.Users.Models.MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> SelectResultsGridRowCreator = (int rowIdxSelectResults, AlneDex.Mvc.Community.Users.Models.MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdSelectResults, rowIdxSelectResults, null);
                    gridRow.Controller = this;
                    // Copies the grid's visibility at the time the row is built; a later change to
                    // the grid's IsVisible does not reach rows that already exist.
                    gridRow.IsVisible = _grdSelectResults.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColTdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                    gridColTdCheck.Id = @"grdSelectResults_tdCheck";
                    gridColTdCheck.HeaderId = @"grdSelectResults_thCheck";
                    gridColTdCheck.CssClass = @"GridSelectionCell";
                    gridRow.Columns.Add(gridColTdCheck);
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkBoxChkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
                        // The checkbox Id includes the row index, so row 2 gets
                        // "grdSelectResults_chkCheck_2". The Name is the same in every row, so all
                        // checkboxes post under one name.
                        checkBoxChkCheck.Id = string.Format("grdSelectResults_chkCheck_{0}", rowIdxSelectResults);
                        checkBoxChkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                        checkBoxChkCheck.Name = @"grdSelectResults_chkCheck";
                        // A row starts checked when SelectedItems has a value and any selected
                        // entry equals the row's CompanyCode value. This keeps checks across
                        // pages, because SelectResultsGoToPage stores the posted selection before
                        // the new page is built.
                        checkBoxChkCheck.IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value));
                        checkBoxChkCheck.Controller = this;
                        gridColTdCheck.Elements.Add(checkBoxChkCheck);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hiddenHdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                        // The hidden field carries the row's CompanyCode next to its checkbox; for
                        // row 2 its Id is "grdSelectResults_tdCheck_2_chkCheck_hdfRowValue".
                        hiddenHdfRowValue.Id = string.Format("grdSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSelectResults);
                        hiddenHdfRowValue.Name = @"grdSelectResults_hdfRowValue";
                        hiddenHdfRowValue.Value = item.Value.CompanyCode;
                        hiddenHdfRowValue.Controller = this;
                        gridColTdCheck.Elements.Add(hiddenHdfRowValue);
                    }
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColtdMSRNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                    gridColtdMSRNameCol.Id = @"grdSelectResultstd_thMSRNameCol";
                    gridColtdMSRNameCol.HeaderId = @"grdSelectResults_thMSRNameCol";
                    gridRow.Columns.Add(gridColtdMSRNameCol);
                    {
                        // The name span comes from InitializeMSRNameColP2GenMSRNameElement, a
                        // virtual method, so a derived class can change how each name cell looks
                        // without replacing the row creator.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMSRName = InitializeMSRNameColP2GenMSRNameElement(gridColtdMSRNameCol, item, rowIdxSelectResults);
                        gridColtdMSRNameCol.Elements.Add(spanMSRName);
                    }
                    return gridRow;
                };
                // The rows creator ties the row-building function to Model.Companies, so one row
                // is created per item in the result set.
                _grdSelectResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Users.Models.MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel>(Model.Companies, SelectResultsGridRowCreator);
                // When Companies is present and enabled, it gets a node identifier named
                // "grdSelectResults", the same text as the grid Id.
                if (!ReferenceEquals(Model.Companies, null) && Model.Companies.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Companies);
                    nodeId.Name = "grdSelectResults";
                    Model.Companies.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the span for one row's name cell. Its Id carries the row index, so row 0 gives
        /// "tdMSRNameColP2Gen_spnMSRName_0".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMSRNameColP2GenMSRNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mSRNameColColumn, AlneDex.Mvc.Community.Users.Models.MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode item, int rowIdxSelectResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMSRName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spanMSRName.Controller = this;
            spanMSRName.Id = string.Format(@"tdMSRNameColP2Gen_spnMSRName_{0}", rowIdxSelectResults);
            spanMSRName.ParentElement = mSRNameColColumn;
            // Text is the item's CompanyName only when both the item and the name have a value;
            // otherwise it is null and the span has no text.
            spanMSRName.Text = (item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null);
            if(spanMSRName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValues = (spanMSRName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueEntryElement in sentenceFormatValues.Values)
                {
                    sentenceValues.Add(new {Modifier = @"", Value = sentenceValueEntryElement.HasValue ? sentenceValueEntryElement.Value : string.Empty });
                }
                spanMSRName.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spanMSRName;
        }
        /// <summary>
        /// Button line under the grid, with CSS class "FenlalioButtonLine", holding only the Select
        /// button.
        /// </summary>
        public virtual void InitializeFormSelectResultsSectionSelectButtonElement()
        {
            if (_frmFormDivSelectResultsSectionDivSelectButton == null)
            {
                _frmFormDivSelectResultsSectionDivSelectButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _frmFormDivSelectResultsSectionDivSelectButton.Controller = this;
                _frmFormDivSelectResultsSectionDivSelectButton.Id = @"frmForm_divSelectResultsSection_divSelectButton";
                _frmFormDivSelectResultsSectionDivSelectButton.CssClass = @"FenlalioButtonLine";
                _frmFormDivSelectResultsSectionDivSelectButton.ParentElement = _frmFormDivSelectResultsSection;
                _frmFormDivSelectResultsSectionDivSelectButton.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSelectGenElement();
                _frmFormDivSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);

            }
        }

        /// <summary>
        /// Select button. It uses the Select caption for its help text, title and text, and posts
        /// the grid's current selection.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Select");
                _btnSelectGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.SelectCompanys.btnSelectGen");
                _btnSelectGen.Controller = this;
                _btnSelectGen.Id = @"btnSelectGen";
                _btnSelectGen.ParentElement = _frmFormDivSelectResultsSectionDivSelectButton;
                _btnSelectGen.HelpText = textVariable;
                _btnSelectGen.Title = textVariable;
                _btnSelectGen.Text = textVariable;
                if(_btnSelectGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValues = (_btnSelectGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueEntryElement in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new {Modifier = @"", Value = sentenceValueEntryElement.HasValue ? sentenceValueEntryElement.Value : string.Empty });
                    }
                    _btnSelectGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike Search and Cancel, this trigger uses POST. It sends the grid's
                // multi-selection as one argument to SelectCompanies.
                _btnSelectGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, @"SelectCompanies", true, true, System.Web.Mvc.HttpVerbs.Post)
                    {		
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The argument name must match the grdSelectResultsSelection
                                // parameter of SelectCompanies. The paginator's postback target,
                                // SelectResultsGoToPage, takes a parameter with the same name.
                                Name = @"grdSelectResultsSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId(@"grdSelectResults"),
                                    MultiSelection = true
                                }
                            }
                        })
                        }
                    );
                // Uses the key "SelectCompanysSupport.SelectCompanies", the same string the
                // SelectCompanies action checks credits with.
                GetServiceActionConfiguration(new [] {@"SelectCompanysSupport.SelectCompanies"}, _btnSelectGen);

            }
        }





        /// <summary>
        /// Runs the base initialization first, then builds this screen's tree, then calls
        /// OnAfterInitializeElements, so that hook sees every field already set. Calling it again
        /// within the same instance leaves existing elements unchanged unless CleanElements ran
        /// first.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets every element field back to null so the next InitializeElements builds a fresh
        /// tree. It does not touch ViewData["frmForm"], the availableScreenCodes cache or the bound
        /// search text.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmForm = null;
            _frmFormFdsSearchSectionFieldSet = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _frmFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
            _frmFormDivSelectResultsSection = null;
            _grdSelectResults = null;
            _frmFormDivSelectResultsSectionDivSelectButton = null;
            _btnSelectGen = null;
        }

        /// <summary>
        /// Left empty: this screen sets no default model values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        #region Controller FillModel methods

        /// <summary>
        /// Left empty: posted form data is not copied into the model by this method.
        /// </summary>
        public virtual void FillModelWithFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        private void FormUpdateReferenceDataVersionNorm()
        {
        }

        private void FormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Controller Actions

        /// <summary>
        /// Shows the picker. Like the other actions, it closes the modal before any credit check
        /// when there is no model.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Display()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // EmptyResult stays the result when a check fails on an AJAX request, because only
            // non-AJAX requests re-render the view.
            System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
            // The credit key "SelectCompanysSupport.Display" matches no button. It is also the
            // suffix added to ScreenCode when the credit is booked after success.
            if (HasCreditsToPerformAction("SelectCompanysSupport.Display"))
            {
                if (ExecuteBeforeActionMetaAction("Display"))
                {
                    // The after-meta-action runs after DisplayInternal has produced its result.
                    // The credit is booked only when IsActionSuccesful reports success, so a
                    // failed action is not charged.
                    retVal = DisplayInternal();
                    ExecuteAfterActionMetaAction("Display");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanysSupport.Display", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // On a failed before-action, the message is added and, for non-AJAX requests,
                    // the elements are built and the view is shown again so the message can
                    // appear. DisplayInternal is not called on this path.
                    AddExecuteBeforeActionFailedMessage("Display");
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are short, the same fallback applies: a message, then for non-AJAX
                // requests a rebuilt view and no internal action.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds the elements, then the view actions, then returns the view. Keep this order,
        /// since InitializeViewActions runs after the tree exists.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DisplayInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SelectCompanies(string grdSelectResultsSelection)
        {
            // The posted selection is stored in the model, when there is one, before the credit
            // check. When model storage is off, the selection is not processed here.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessSelectCompaniesSelectionArguments(grdSelectResultsSelection);
                // The current context URL is updated only on this stored-selection path.
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            // Everything after the model check matches Display, with "SelectCompanies" as the
            // meta-action name and the credit key.
            System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("SelectCompanysSupport.SelectCompanies"))
            {
                if (ExecuteBeforeActionMetaAction("SelectCompanies"))
                {
                    retVal = SelectCompaniesInternal();
                    ExecuteAfterActionMetaAction("SelectCompanies");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanysSupport.SelectCompanies", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectCompanies");
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds the elements and returns the same view. The checkboxes then come out checked
        /// from the SelectedItems just stored.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SelectCompaniesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Parses the posted selection string with the base ParseGridSelection and passes the
        /// resulting list to Model.SelectedItems. The paging action does the same step itself.
        /// </summary>
        protected virtual void ProcessSelectCompaniesSelectionArguments(string grdSelectResultsSelection)
        {
            Model.SelectedItems.SetValueFromSelectionList(base.ParseGridSelection(grdSelectResultsSelection));

        }

        /// <summary>
        /// Stores inputText in the backing field first, before the model check, so the text is kept
        /// even when the request ends in CloseModal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Search(string inputText)
        {
            _searchInputText = inputText;
            // Unlike SelectCompanies, this test checks only ModelStorageEnabled and not Model.
            // ProcessSearchBoundArguments is empty here, so the call does nothing unless a derived
            // class overrides it.
            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("SelectCompanysSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    retVal = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanysSupport.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds the elements and returns the view. This class runs no query here, so any
        /// searching has to come from an override or from the meta-actions.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook called by Search when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Closes the picker through CancelInternal when the credit and before-action checks pass;
        /// when they fail, the view is shown again instead.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("SelectCompanysSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    retVal = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanysSupport.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns CloseModal without building any elements.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            return this.CloseModal();
        }

        /// <summary>
        /// Called by the paginator's postback. There is no credit check or meta-action here, unlike
        /// the other actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditInitActionEnum> currentInitAction, string grdSelectResultsSelection)
        {
            // When model storage is off and there is no model, AvoidCallingInitTransaction is set
            // before InitializeModel runs. If InitializeModel still leaves Model null, the next
            // test closes the modal.
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            // The posted selection is stored before paging, so rows checked on the page being left
            // come out checked again when they are shown on a later visit.
            Model.SelectedItems.SetValueFromSelectionList(base.ParseGridSelection(grdSelectResultsSelection));

            // Passes the start index, end index and page number on to
            // SelectResultsGoToPageInternal.
            return SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Takes the column id, sort value and posted selection and hands all three to
        /// SelectResultsOrderByInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectResultsOrderBy(string columnId, string sort, string grdSelectResultsSelection)
        {
            return SelectResultsOrderByInternal(columnId, sort, grdSelectResultsSelection);
        }

        /// <summary>
        /// Returns an EmptyResult here. The method is virtual, so a derived class can supply the
        /// ordering behavior; both header columns have DisplayOrderBy set to false.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SelectResultsOrderByInternal(string columnId, string sort, string grdSelectResultsSelection)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion
    }
}
