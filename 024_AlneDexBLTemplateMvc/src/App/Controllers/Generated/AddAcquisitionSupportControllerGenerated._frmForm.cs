/*
 * Builds part of an acquisition form's view tree lazily: a yes/no radio field with its two table
 * cells, and a contact field set holding a table whose first row has a name label. Each Initialize
 * method creates its element only while its field is still null. It then sets the controller, Id,
 * CSS class and parent, and calls the initializers of its children before adding them to
 * ChildElements or Cells. Finally it registers the element under a string key with
 * AddViewElementInstance. Parents are read from the shared protected fields at creation time, so a
 * parent must be built before its children for the ParentElement links to be non-null.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using System.Collections.Generic;


    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Read as the parent of the contacts field set. No method here assigns it, so it has to be
        /// set before InitializeAcquisitionsContactsFieldSetElement runs or that field set gets a
        /// null ParentElement.
        /// </summary>
        protected MVCViewForm _frmForm;
        /// <summary>
        /// Parent of both HasItemsNotRelated cells. It is read but never built in these methods, so
        /// it must already exist when those cells are initialized.
        /// </summary>
        protected MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
        protected MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgHasItemsNotRelatedField;
        protected MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3;
        protected MVCViewFieldSet _fdsAcquisitionsContactsFieldSet;
        protected MVCViewTable _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
        protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
        protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
        protected MVCViewLabel _lblContactNameLabel;
        protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
        protected MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3;
        /// <summary>
        /// Rows 1 and 2 are added to the contact table after row 0; their initializers are called
        /// from the table initializer.
        /// </summary>
        protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
        protected MVCViewTableRow _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;

        /// <summary>
        /// Builds the field cell of the HasItemsNotRelated row and creates the radio group inside
        /// it as its only child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2Element()
        {
            // The null test makes every Initialize method idempotent: a second call returns
            // without rebuilding or re-registering, so each element exists once per controller
            // instance.
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 == null))
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 = new MVCViewTableCell();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell2";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.CssClass = "Field";
                // Takes the row's current reference. If the row has not been created yet, this
                // stays null, because the cell is never rebuilt later.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after this cell's field is assigned, so the radio group can take this
                // cell as its parent. If the group already exists, the call does nothing and that
                // existing instance is added.
                this.InitializeHasItemsNotRelatedFieldElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.ChildElements.Add(this._rdbgHasItemsNotRelatedField);
                // The key passed here is the name under which the element is registered with the
                // controller.
                this.AddViewElementInstance(@"AcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2);
            }
        }

        /// <summary>
        /// Creates the boolean radio group bound to HasItemsNotRelatedToTheArticle on the current
        /// annual purchasing plan, and tags that model node with the field's name when it is
        /// enabled.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedFieldElement()
        {
            if ((this._rdbgHasItemsNotRelatedField == null))
            {
                // One empty-text wrapper serves as both help text and title, so the field shows
                // neither by default.
                StringValueWrapper _filter_required_message = new StringValueWrapper("");
                this._rdbgHasItemsNotRelatedField = new MVCViewRadioButtonGroup(@"BusinessLine.App.AddAcquisition.rdbgHasItemsNotRelatedFieldFalseText");
                this._rdbgHasItemsNotRelatedField.Controller = this;
                this._rdbgHasItemsNotRelatedField.Id = "rdbgHasItemsNotRelatedField";
                this._rdbgHasItemsNotRelatedField.Name = "rdbgHasItemsNotRelatedField";
                // A lambda, so the bound node is looked up from the current model each time
                // ValueNode is evaluated rather than captured now.
                this._rdbgHasItemsNotRelatedField.ValueNode = (() => this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle);
                this._rdbgHasItemsNotRelatedField.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2;
                this._rdbgHasItemsNotRelatedField.HelpText = _filter_required_message;
                this._rdbgHasItemsNotRelatedField.Title = _filter_required_message;
                // Unlike ValueNode, this reads CurrentAnnualPurchasingPlanA.Value immediately. The
                // HasValue test below therefore guards only the node-id step, not this line. The
                // creator is given display texts "Yes" and "No" plus the resource keys for the
                // true and false texts.
                this._rdbgHasItemsNotRelatedField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgHasItemsNotRelatedField, this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.App.AddAcquisition.rdbgHasItemsNotRelatedFieldTrueText", @"BusinessLine.App.AddAcquisition.rdbgHasItemsNotRelatedFieldFalseText");
                // The node id is attached only when all three hold: the plan has a value, the
                // property is non-null, and it is enabled. A disabled or missing property gets no
                // NodeId from here.
                if (this.Model.CurrentAnnualPurchasingPlanA.HasValue)
                {
                    if ((this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle != null))
                    {
                        if (this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier di_rdbgHasItemsNotRelatedField = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle);
                            // Uses the same string as the element's Id and Name, which ties the
                            // model node to the posted form field.
                            di_rdbgHasItemsNotRelatedField.Name = "rdbgHasItemsNotRelatedField";
                            this.Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle.NodeId = di_rdbgHasItemsNotRelatedField;
                        }
                    }
                }
                this.AddViewElementInstance(@"HasItemsNotRelatedField", this._rdbgHasItemsNotRelatedField);
            }
        }

        /// <summary>
        /// Builds the third cell of the HasItemsNotRelated row with CSS class "Validation". No
        /// ChildElements collection is created, so the cell starts with no children.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 == null))
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell3";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3.CssClass = "Validation";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
                this.AddViewElementInstance(@"AcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the contact field set under the form and creates the contact table as its single
        /// child.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetElement()
        {
            if ((this._fdsAcquisitionsContactsFieldSet == null))
            {
                StringValueWrapper _filter_legend_title = new StringValueWrapper(@"Responsable Contact Information");
                this._fdsAcquisitionsContactsFieldSet = new MVCViewFieldSet(@"BusinessLine.App.AddAcquisition.fdsAcquisitionsContactsFieldSet");
                this._fdsAcquisitionsContactsFieldSet.Controller = this;
                this._fdsAcquisitionsContactsFieldSet.Id = "fdsAcquisitionsContactsFieldSet";
                this._fdsAcquisitionsContactsFieldSet.ParentElement = this._frmForm;
                // The sentence code equals the resource key given to the constructor. The Legend
                // below holds the default English text for that key.
                this._fdsAcquisitionsContactsFieldSet.SentenceCode = @"BusinessLine.App.AddAcquisition.fdsAcquisitionsContactsFieldSet";
                this._fdsAcquisitionsContactsFieldSet.Legend = new StringValueWrapper(@"Responsable Contact Information");
                this._fdsAcquisitionsContactsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the whole contact table, including its rows and cells, before the table
                // is added here, so the field set's child is fully populated.
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableElement();
                this._fdsAcquisitionsContactsFieldSet.ChildElements.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable);
                this.AddViewElementInstance(@"AcquisitionsContactsFieldSet", this._fdsAcquisitionsContactsFieldSet);
            }
        }

        /// <summary>
        /// Builds the contact table with CSS class "Form". Its three rows are added in the order
        /// Row0, Row1, Row2, which sets their order in ChildElements.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableElement()
        {
            if ((this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable == null))
            {
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable = new MVCViewTable();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.Controller = this;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable";
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.CssClass = "Form";
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ParentElement = this._fdsAcquisitionsContactsFieldSet;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2);
                this.AddViewElementInstance(@"AcquisitionsContactsFieldSetResponsableContactInfoTable", this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable);
            }
        }

        /// <summary>
        /// Builds the first contact row, which holds the name label cell and two more cells.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Element()
        {
            if ((this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 == null))
            {
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 = new MVCViewTableRow();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Controller = this;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0";
                // The delegate is evaluated when visibility is read, so the row shows or hides
                // according to ContactName.IsVisible on the model at that moment. It dereferences
                // CurrentAnnualPurchasingPlanA.Value without a HasValue check.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName.IsVisible);
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
                // Rows keep their cells in a Cells collection rather than ChildElements, and each
                // cell is built and added in order 1, 2, 3.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell3Element();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3);
                this.AddViewElementInstance(@"AcquisitionsContactsFieldSetResponsableContactInfoTableRow0", this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0);
            }
        }

        /// <summary>
        /// Builds the label cell of the first contact row and creates the name label as its child.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1Element()
        {
            if ((this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 == null))
            {
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = new MVCViewTableCell();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.Controller = this;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell1";
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.CssClass = "Label";
                // Unit parses "35%" as a percentage width, so this cell takes about a third of the
                // table's width.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.Width = new System.Web.UI.WebControls.Unit("35%");
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContactNameLabelElement();
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements.Add(this._lblContactNameLabel);
                this.AddViewElementInstance(@"AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell1", this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Creates the "Name: " label. When its text is a format wrapper, it also stores the
        /// format's values in a data-sentencevalues HTML attribute.
        /// </summary>
        public virtual void InitializeContactNameLabelElement()
        {
            if ((this._lblContactNameLabel == null))
            {
                // A single wrapper supplies help text, title and visible text, so all three show
                // "Name: " until they are changed.
                StringValueWrapper _filter_title = new StringValueWrapper(@"Name: ");
                this._lblContactNameLabel = new MVCViewLabel(@"BusinessLine.App.AddAcquisition.lblContactNameLabel");
                this._lblContactNameLabel.Controller = this;
                this._lblContactNameLabel.Id = "lblContactNameLabel";
                this._lblContactNameLabel.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
                this._lblContactNameLabel.HelpText = _filter_title;
                this._lblContactNameLabel.Title = _filter_title;
                this._lblContactNameLabel.Text = _filter_title;
                // This branch runs only when the Text just assigned is a StringFormatValueWrapper
                // at runtime. Otherwise no data-sentencevalues attribute is written.
                if ((this._lblContactNameLabel.Text is StringFormatValueWrapper))
                {
                    List<object> _filter_sentencevaluessentencevalues = new List<object>();
                    StringFormatValueWrapper _filter_sentencevalues = (this._lblContactNameLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in _filter_sentencevalues.Values)
                    {
                        // Each format value becomes an entry with an empty Key, and a value
                        // lacking HasValue becomes an empty string. For example, values "A" and an
                        // unset one give two entries with Value "A" and "".
                        _filter_sentencevaluessentencevalues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into a form
                    // that can be placed in an HTML attribute.
                    this._lblContactNameLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_filter_sentencevaluessentencevalues);
                }
                // Registration happens after the attribute is set, so the registered label already
                // carries its sentence values.
                this.AddViewElementInstance(@"ContactNameLabel", this._lblContactNameLabel);
            }
        }
    }
}
