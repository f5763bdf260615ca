/*
 * Builds part of an edit form's element tree on demand: a yes/no radio group row and a fieldset
 * holding a contact information table. Each Initialize method acts only while its field is null.
 * It creates the element, sets Controller, Id and ParentElement, and stores the element in the
 * field. It then calls its children's Initialize methods and adds the resulting fields to its
 * ChildElements or Cells collection. Last, it registers the element through AddViewElementInstance
 * under a name. Model data comes from Model.CurrentAnnualPurchasingPlanN, read either once during
 * setup or later through delegates.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.WebControls;
    using Fenlalio.CommonLibrary.Common.WebControls.Util;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcBase.Security.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Security.Interfaces;

    public abstract partial class AddNeedSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Form element used as the contacts fieldset's parent; it is read when that fieldset is
        /// built, so a null here at that moment leaves the fieldset's ParentElement null.
        /// </summary>
        protected MVCViewForm _frmForm;
        
        /// <summary>
        /// Row holding the yes/no question; both of its cell initializers copy this field into
        /// ParentElement, so it needs its value before either of them runs.
        /// </summary>
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
        
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2;
        
        /// <summary>
        /// Radio group bound to HasItemsNotRelatedToTheArticle; a non-null value doubles as the
        /// marker that it has already been built.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgHasItemsNotRelatedField;
        
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3;
        
        /// <summary>
        /// Fieldset element; like every field here it stays null until its Initialize method runs,
        /// and the null check in that method relies on this.
        /// </summary>
        protected MVCViewFieldSet _fdsNeedsContactsFieldSet;
        
        protected MVCViewTable _fdsNeedsContactsFieldSetTblResponsableContactInfoTable;
        
        protected MVCViewTableRow _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0;
        
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
        
        /// <summary>
        /// Label in the first cell of contact row 0, built and attached by that cell's initializer.
        /// </summary>
        protected MVCViewLabel _lblContactNameLabel;
        
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
        
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3;
        
        /// <summary>
        /// Rows 1 and 2 are appended to the contact table after row 0, in that order.
        /// </summary>
        protected MVCViewTableRow _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1;
        
        protected MVCViewTableRow _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2;

        /// <summary>
        /// Initializes the 'NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2' element
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2Element()
        {
            // The null check makes repeat calls do nothing: the existing cell, its children and
            // its registration are left as they are.
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 == null))
            {
                MVCViewTableCell _tmpElement = new MVCViewTableCell(null);
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell2";
                _tmpElement.CssClass = "Field";
                _tmpElement.ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
                // The cell is stored before the radio group is built because the group's
                // initializer reads this field as its ParentElement; doing it afterwards would
                // leave the group without a parent.
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 = _tmpElement;
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the radio group already exists, its initializer returns at once and the
                // existing instance is added here unchanged.
                this.InitializeHasItemsNotRelatedFieldElement();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2.ChildElements.Add(this._rdbgHasItemsNotRelatedField);
                // The registration name drops the fds, tbl, tr and td prefixes that the Id keeps,
                // so lookups by name and the rendered Id differ.
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2);
            }
        }

        /// <summary>
        /// Initializes the 'HasItemsNotRelatedField' element
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedFieldElement()
        {
            // The empty wrapper is created on every call, even when the group already exists, and
            // one instance is shared by HelpText and Title.
            IValueWrapper<string> _tmpString0 = new StringValueWrapper("");
            if ((this._rdbgHasItemsNotRelatedField == null))
            {
                MVCViewRadioButtonGroup _tmpElement = new MVCViewRadioButtonGroup("BusinessLine.App.AddNeed.rdbgHasItemsNotRelatedFieldFalseText");
                _tmpElement.Controller = this;
                _tmpElement.Id = "rdbgHasItemsNotRelatedField";
                _tmpElement.Name = "rdbgHasItemsNotRelatedField";
                // ValueNode is a delegate, so the current plan is read each time the node is
                // requested rather than captured now; it reads Value without checking HasValue.
                _tmpElement.ValueNode = () => {
                    AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated tmpModel = this.Model.CurrentAnnualPurchasingPlanN.Value;
                    return tmpModel.HasItemsNotRelatedToTheArticle;
                };
                _tmpElement.ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2;
                _tmpElement.HelpText = _tmpString0;
                _tmpElement.Title = _tmpString0;
                this._rdbgHasItemsNotRelatedField = _tmpElement;
                // Unlike ValueNode, the creator gets the HasItemsNotRelatedToTheArticle field read
                // right now, so Model and its plan must be available at this point; the options
                // carry the literal texts Yes and No plus their own True and False sentence codes.
                _rdbgHasItemsNotRelatedField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgHasItemsNotRelatedField, this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.AddNeed.rdbgHasItemsNotRelatedFieldTrueText", "BusinessLine.App.AddNeed.rdbgHasItemsNotRelatedFieldFalseText");
                // A node identifier is attached only when the plan has a value, the field is not
                // null and the field is enabled; in every other case NodeId keeps whatever it held
                // before.
                if ((this.Model.CurrentAnnualPurchasingPlanN.HasValue && (!object.ReferenceEquals(this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle, null) && this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle.IsEnabled)))
                {
                    // The identifier wraps the model field and takes the same name as the radio
                    // group's Name, which ties that model node to this form element.
                    MVCViewElementNodeIdentifier _tmpIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle);
                    _tmpIdentifier.Name = "rdbgHasItemsNotRelatedField";
                    this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle.NodeId = _tmpIdentifier;
                }
                this.AddViewElementInstance("HasItemsNotRelatedField", this._rdbgHasItemsNotRelatedField);
            }
        }

        /// <summary>
        /// Initializes the 'NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3' element
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3Element()
        {
            // This validation cell gets no ChildElements collection, unlike cell 2, so code that
            // adds children to it must create one first.
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 == null))
            {
                MVCViewTableCell _tmpElement = new MVCViewTableCell(null);
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell3";
                _tmpElement.CssClass = "Validation";
                _tmpElement.ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 = _tmpElement;
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the 'NeedsContactsFieldSet' element
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetElement()
        {
            // Fallback legend text; the wrapper is created on every call, but it is only used when
            // the fieldset is first built.
            IValueWrapper<string> _tmpString0 = new StringValueWrapper("Responsable Contact Information");
            if ((this._fdsNeedsContactsFieldSet == null))
            {
                // The same sentence code goes both to the constructor and to SentenceCode.
                MVCViewFieldSet _tmpElement = new MVCViewFieldSet("BusinessLine.App.AddNeed.fdsNeedsContactsFieldSet");
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsContactsFieldSet";
                // Parent is read from _frmForm at this moment and is not updated if the form field
                // is assigned later.
                _tmpElement.ParentElement = this._frmForm;
                _tmpElement.SentenceCode = "BusinessLine.App.AddNeed.fdsNeedsContactsFieldSet";
                this._fdsNeedsContactsFieldSet = _tmpElement;
                this._fdsNeedsContactsFieldSet.Legend = _tmpString0;
                // The collection is created before the table's initializer runs, and the table
                // field is added once that initializer has returned.
                this._fdsNeedsContactsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableElement();
                this._fdsNeedsContactsFieldSet.ChildElements.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable);
                this.AddViewElementInstance("NeedsContactsFieldSet", this._fdsNeedsContactsFieldSet);
            }
        }

        /// <summary>
        /// Initializes the 'NeedsContactsFieldSetResponsableContactInfoTable' element
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableElement()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable == null))
            {
                MVCViewTable _tmpElement = new MVCViewTable(null);
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable";
                _tmpElement.CssClass = "Form";
                _tmpElement.ParentElement = this._fdsNeedsContactsFieldSet;
                // The table is stored before its rows are built because each row's initializer
                // reads this field as its parent.
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable = _tmpElement;
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and appended one at a time in order 0, 1, 2, so a row's index in
                // ChildElements equals its number.
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable.ChildElements.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTable", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable);
            }
        }

        /// <summary>
        /// Initializes the 'NeedsContactsFieldSetResponsableContactInfoTableRow0' element
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0 == null))
            {
                MVCViewTableRow _tmpElement = new MVCViewTableRow(null);
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow0";
                // Visibility is evaluated on each read from ContactName.IsVisible of the current
                // plan, so the whole row follows the contact name field's visibility.
                _tmpElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated tmpModel = this.Model.CurrentAnnualPurchasingPlanN.Value;
                    return tmpModel.ContactName.IsVisible;
                });
                _tmpElement.ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable;
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0 = _tmpElement;
                // Rows keep their cells in Cells instead of ChildElements; the label cell is added
                // first, then cells 2 and 3.
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell1Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell2Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell3Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow0", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0);
            }
        }

        /// <summary>
        /// Initializes the 'NeedsContactsFieldSetResponsableContactInfoTableRow0Cell1' element
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell1Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 == null))
            {
                MVCViewTableCell _tmpElement = new MVCViewTableCell(null);
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell1";
                _tmpElement.CssClass = "Label";
                // Unit parses "35%" as the value 35 with a Percentage unit type, giving the label
                // column 35 percent of the table width.
                _tmpElement.Width = new System.Web.UI.WebControls.Unit("35%");
                _tmpElement.ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0;
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = _tmpElement;
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContactNameLabelElement();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1.ChildElements.Add(this._lblContactNameLabel);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow0Cell1", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Initializes the 'ContactNameLabel' element
        /// </summary>
        public virtual void InitializeContactNameLabelElement()
        {
            // The same "Name: " wrapper instance becomes HelpText, Title and Text, not three
            // copies.
            IValueWrapper<string> _tmpString0 = new StringValueWrapper("Name: ");
            if ((this._lblContactNameLabel == null))
            {
                MVCViewLabel _tmpElement = new MVCViewLabel("BusinessLine.App.AddNeed.lblContactNameLabel");
                _tmpElement.Controller = this;
                _tmpElement.Id = "lblContactNameLabel";
                _tmpElement.ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1;
                _tmpElement.HelpText = _tmpString0;
                _tmpElement.Title = _tmpString0;
                _tmpElement.Text = _tmpString0;
                this._lblContactNameLabel = _tmpElement;
                // The branch runs only when Text is a StringFormatValueWrapper; it reads its
                // Values to pass the format arguments to the page.
                if ((this._lblContactNameLabel.Text is StringFormatValueWrapper))
                {
                    List<object> _tmpObjectList = new List<object>();
                    StringFormatValueWrapper _tmpFormatValue = (this._lblContactNameLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tmpValue in _tmpFormatValue.Values)
                    {
                        // Each value becomes an entry with an empty Name, and a value without
                        // content becomes an empty string; for two values, one holding X and one
                        // holding nothing, the list is entries with Value X and with Value empty.
                        _tmpObjectList.Add(new { 
                            Name = string.Empty, 
                            Value = (_tmpValue.HasValue ? _tmpValue.Value : string.Empty)});
                    }
                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // stored under data-sentencevalues, overwriting any earlier value of that
                    // attribute.
                    this._lblContactNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpObjectList);
                }
                // Registration comes after the attribute is set, so the registered label already
                // carries it.
                this.AddViewElementInstance("ContactNameLabel", this._lblContactNameLabel);
            }
        }
    }
}
