/*
 * These methods build part of the view-element tree for the administrative user edit screen on
 * demand. The tree covers a disabled company-name text box, a validation cell, and the
 * "Administrative User Settings" field set, which nests a table, a div, an inner table, rows and
 * cells down to the administrator label and the radio-group cell. Each initializer runs only while
 * its backing field is null. It creates the element, sets Controller, Id, ParentElement and
 * display properties, then calls each child's initializer and adds the child to its ChildElements
 * or Cells. ParentElement is read from the parent's field at call time, so a parent must be
 * assigned before its children are built; the parent initializers here assign their field first
 * for that reason.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Contracts.Common;
    using Fenlalio.CommonLibrary.ExceptionHandling;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Utility;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel> {
        #region  Initialize Element Methods 
        /// <summary>
        /// Builds the read-only company-name text box bound to the Name node of the model's
        /// company. It also tags that node with an identifier so the node can be matched back to
        /// this element.
        /// </summary>
        public virtual void InitializeCompanyNameElement() {
            // The null guard makes repeated calls return without rebuilding, so the first instance
            // and its settings are kept for the controller's lifetime.
            if ((_txtCompanyName == null)) {
                StringValueWrapper _helpText = new StringValueWrapper(@"");
                StringValueWrapper _title = new StringValueWrapper(@"");
                AlneDex.Mvc.Community.Users.Controllers.Generated.MembershipAdministrativeUserEditControllerGenerated _thisController = this;
                _txtCompanyName = new MVCViewTextBox("Community.Users.MembershipAdministrativeUserEdit.txtCompanyName");
                _txtCompanyName.Controller = this;
                _txtCompanyName.Id = "txtCompanyName";
                _txtCompanyName.Name = "txtCompanyName";
                // ValueNode is a lambda, so Model.Company.Value.Name is evaluated again each time
                // it is invoked. Value, set further down, is assigned once from the same
                // expression while this method runs.
                _txtCompanyName.ValueNode = (() => Model.Company.Value.Name);
                // The box is rendered disabled, so the company name is shown but cannot be edited
                // here.
                _txtCompanyName.IsEnabled = false;
                // This cell field is read now; if the cell has not been initialized yet, the text
                // box gets a null parent.
                _txtCompanyName.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2;
                _txtCompanyName.HelpText = _helpText;
                _txtCompanyName.Title = _title;
                _txtCompanyName.Value = Model.Company.Value.Name;
                _txtCompanyName.MaxLength = 150;
                _thisController._txtCompanyName = _txtCompanyName;
                // The label field is likewise read at this moment, so the association is only made
                // if the company-name label already exists.
                this._txtCompanyName.AssociatedLabel = _lblCompanyNameLabel;
                // The identifier is attached only when the company has a value, its Name node
                // exists and that node is enabled; otherwise the node keeps whatever NodeId it
                // had. ReferenceEquals tests for null without calling any overloaded == operator
                // on the node type.
                if (((Model.Company.HasValue && (!(object.ReferenceEquals(Model.Company.Value.Name, null)))) 
                            && Model.Company.Value.Name.IsEnabled)) {
                    // The identifier carries the element name "txtCompanyName", the display label
                    // "Name" and the same sentence code used to construct the text box, so all
                    // three stay consistent.
                    MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Company.Value.Name);
                    _nodeIdentifier.Name = "txtCompanyName";
                    _nodeIdentifier.Label = new StringValueWrapper("Name");
                    _nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.MembershipAdministrativeUserEdit.txtCompanyName");
                    Model.Company.Value.Name.NodeId = _nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Third cell of row 0 in the company information table. It has no children and carries
        /// only the "Validation" CSS class.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell3Element() {
            if ((_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 == null)) {
                _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 = new MVCViewTableCell(null);
                _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3.Controller = this;
                _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3.Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell3";
                _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0;
                // The Validation class is the cell's only setting besides identity and parent.
                _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3.CssClass = "Validation";
            }
        }
        
        /// <summary>
        /// Builds the "Administrative User Settings" field set under _tdcell1234 and, through its
        /// child initializer, the whole administrative user subtree below it.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetElement() {
            if ((_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet == null)) {
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet = new MVCViewFieldSet(null);
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.Controller = this;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet";
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.ParentElement = this._tdcell1234;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.Legend = new StringValueWrapper("Administrative User Settings");
                // The collection must exist before the child initializer returns, because the next
                // steps add the child to it.
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child table is built after this field set's field is assigned, so the
                // table's ParentElement resolves to this field set rather than null.
                this.Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableElement();
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.ChildElements.Add(_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable);
                // The sentence code is set after the children are attached; it does not affect how
                // they are built.
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swAdministrativeUserAndPortalsAccess";
            }
        }
        
        /// <summary>
        /// Table with the "Form" CSS class and a single row, placed inside the administrative user
        /// field set.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableElement() {
            if ((_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable == null)) {
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable = new MVCViewTable(null);
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.Controller = this;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable";
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.CssClass = "Form";
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Element();
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.ChildElements.Add(_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0);
            }
        }
        
        /// <summary>
        /// Single row of the administrative user table. Rows hold their children in Cells (an
        /// MVCViewTableCellCollection) rather than in ChildElements.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Element() {
            if ((_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 == null)) {
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 = new MVCViewTableRow(null);
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.Controller = this;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable_trRow0";
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Cell1Element();
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.Cells.Add(_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Only cell of that row. It wraps the divAUI container and spans three columns.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Cell1Element() {
            if ((_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 == null)) {
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 = new MVCViewTableCell(null);
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.Controller = this;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable_trRow0_tdCell1";
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0;
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAUIElement();
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ChildElements.Add(_divAUI);
                // A span of 3 lets this single cell stretch across the full width of a
                // three-column form layout.
                _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Div container whose only child is the inner administrative user table.
        /// </summary>
        public virtual void InitializeAUIElement() {
            if ((_divAUI == null)) {
                _divAUI = new MVCViewDiv(null);
                _divAUI.Controller = this;
                _divAUI.Id = "divAUI";
                _divAUI.ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1;
                _divAUI.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAUIAUITElement();
                _divAUI.ChildElements.Add(_divAUITblAUIT);
            }
        }
        
        /// <summary>
        /// Inner "Form" table holding three rows. The rows are initialized and added in the order
        /// R1, R2, R3, and that add order is the order of ChildElements.
        /// </summary>
        public virtual void InitializeAUIAUITElement() {
            if ((_divAUITblAUIT == null)) {
                _divAUITblAUIT = new MVCViewTable(null);
                _divAUITblAUIT.Controller = this;
                _divAUITblAUIT.Id = "divAUI_tblAUIT";
                _divAUITblAUIT.CssClass = "Form";
                _divAUITblAUIT.ParentElement = this._divAUI;
                _divAUITblAUIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs only after _divAUITblAUIT is assigned, so each row's
                // ParentElement points at this table.
                this.InitializeAUIAUITAUITR1Element();
                _divAUITblAUIT.ChildElements.Add(_divAUITblAUITTrAUITR1);
                this.InitializeAUIAUITAUITR2Element();
                _divAUITblAUIT.ChildElements.Add(_divAUITblAUITTrAUITR2);
                this.InitializeAUIAUITAUITR3Element();
                _divAUITblAUIT.ChildElements.Add(_divAUITblAUITTrAUITR3);
            }
        }
        
        /// <summary>
        /// First row of the inner table. It pairs the administrator label cell with the cell
        /// holding the administrator radio group.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1Element() {
            if ((_divAUITblAUITTrAUITR1 == null)) {
                _divAUITblAUITTrAUITR1 = new MVCViewTableRow(null);
                _divAUITblAUITTrAUITR1.Controller = this;
                _divAUITblAUITTrAUITR1.Id = "divAUI_tblAUIT_trAUITR1";
                _divAUITblAUITTrAUITR1.ParentElement = this._divAUITblAUIT;
                _divAUITblAUITTrAUITR1.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order created, so the label cell comes before the
                // radio-group cell.
                this.InitializeAUIAUITAUITR1AUITC1Element();
                _divAUITblAUITTrAUITR1.Cells.Add(_divAUITblAUITTrAUITR1TdAUITC1);
                this.InitializeAUIAUITAUITR1AUITC2Element();
                _divAUITblAUITTrAUITR1.Cells.Add(_divAUITblAUITTrAUITR1TdAUITC2);
            }
        }
        
        /// <summary>
        /// Label cell, right-aligned and 33% wide, holding the "Is this user an Administrative
        /// User" label.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1AUITC1Element() {
            if ((_divAUITblAUITTrAUITR1TdAUITC1 == null)) {
                _divAUITblAUITTrAUITR1TdAUITC1 = new MVCViewTableCell(null);
                _divAUITblAUITTrAUITR1TdAUITC1.Controller = this;
                _divAUITblAUITTrAUITR1TdAUITC1.Id = "divAUI_tblAUIT_trAUITR1_tdAUITC1";
                _divAUITblAUITTrAUITR1TdAUITC1.CssClass = "AlignRight";
                _divAUITblAUITTrAUITR1TdAUITC1.Width = new Unit("33%");
                _divAUITblAUITTrAUITR1TdAUITC1.ParentElement = this._divAUITblAUITTrAUITR1;
                _divAUITblAUITTrAUITR1TdAUITC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAdministratorTextElement();
                _divAUITblAUITTrAUITR1TdAUITC1.ChildElements.Add(_lblAdministratorText);
            }
        }
        
        /// <summary>
        /// Builds the administrator question label. The same help text is used for the tooltip
        /// title and the visible text.
        /// </summary>
        public virtual void InitializeAdministratorTextElement() {
            if ((_lblAdministratorText == null)) {
                // HelpText and Text are set to this same wrapper instance, while Title gets a
                // separate wrapper with identical text.
                StringValueWrapper _helpText = new StringValueWrapper("Is this user an Administrative User");
                StringValueWrapper _title = new StringValueWrapper("Is this user an Administrative User");
                _lblAdministratorText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit.lblAdministratorText");
                _lblAdministratorText.Controller = this;
                _lblAdministratorText.Id = "lblAdministratorText";
                _lblAdministratorText.ParentElement = this._divAUITblAUITTrAUITR1TdAUITC1;
                _lblAdministratorText.HelpText = _helpText;
                _lblAdministratorText.Title = _title;
                _lblAdministratorText.Text = _helpText;
                // This branch depends on the runtime type returned by Text. Only a
                // StringFormatValueWrapper carries format values that need to be sent to the page.
                if ((_lblAdministratorText.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> invalidParameters = new System.Collections.Generic.List<object>();
                    var _stringFormatValueWrapper = (_lblAdministratorText.Text as StringFormatValueWrapper);
                    // Each format value becomes one entry in the list, in the same order as
                    // Values.
                    foreach (var _value in _stringFormatValueWrapper.Values) {
                        // PlaceHolder is always empty, and a value without HasValue becomes an
                        // empty string. For example, values "a" and one missing value give
                        // [{PlaceHolder:"", Value:"a"}, {PlaceHolder:"", Value:""}].
                        invalidParameters.Add(new { PlaceHolder = string.Empty, Value =
                                (_value.HasValue ? _value.Value : string.Empty) });
                    }
                    // The list is serialized with the JSON helper and stored under the
                    // data-sentencevalues attribute of the label.
                    _lblAdministratorText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(invalidParameters);
                }
            }
        }
        
        /// <summary>
        /// Second cell of row 1, 66% wide and spanning two columns, holding the IsAdministrator
        /// radio-button group.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1AUITC2Element() {
            if ((_divAUITblAUITTrAUITR1TdAUITC2 == null)) {
                _divAUITblAUITTrAUITR1TdAUITC2 = new MVCViewTableCell(null);
                _divAUITblAUITTrAUITR1TdAUITC2.Controller = this;
                _divAUITblAUITTrAUITR1TdAUITC2.Id = "divAUI_tblAUIT_trAUITR1_tdAUITC2";
                _divAUITblAUITTrAUITR1TdAUITC2.Width = new Unit("66%");
                _divAUITblAUITTrAUITR1TdAUITC2.ParentElement = this._divAUITblAUITTrAUITR1;
                _divAUITblAUITTrAUITR1TdAUITC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is built after this cell's field is assigned, so it can take the
                // cell as its parent.
                this.InitializeIsAdministratorElement();
                _divAUITblAUITTrAUITR1TdAUITC2.ChildElements.Add(_rdbgIsAdministrator);
                // Together with the one-column label cell, the span of 2 fills three columns. The
                // two widths, 33% and 66%, sum to 99%.
                _divAUITblAUITTrAUITR1TdAUITC2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion
    }
}
