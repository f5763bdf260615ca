/*
 * Builds part of the view element tree for a page that displays an administrative user. It makes a
 * disabled company name text box, an extra company table cell, and a field set whose table nests a
 * div, an inner table, a row, cells, a label and a radio group. Each Initialize method creates its
 * element only while the backing field is null, so repeated calls reuse the same instance. After
 * storing the element, a method calls the initializer of each child and then adds that child to
 * its ChildElements or Cells collection, so construction runs top-down. A child reads its parent's
 * field as ParentElement when it is created, so the parent must already be assigned by then.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        
        #region Elements initialization
        
        /// <summary>
        /// Lazily creates the read-only company name text box. It binds to Model.Company.Value.Name
        /// twice: through the ValueNode delegate, which is evaluated when called, and through
        /// Value, which is read once here. MaxLength caps input at 150 characters.
        /// </summary>
        public virtual void InitializeCompanyNameElement()
        {
            if ((this._txtCompanyName == null))
            {
                // One wrapper instance is shared by HelpText and Title, so both point to the same
                // empty text object.
                StringValueWrapper _helpText = new StringValueWrapper("");
                this._txtCompanyName = new MVCViewTextBox("Community.Users.MembershipAdministrativeUserDisplay.txtCompanyName")
                {
                    Controller = this,
                    Id = "txtCompanyName",
                    Name = "txtCompanyName",
                    ValueNode = () => this.Model.Company.Value.Name,
                    IsEnabled = false,
                    ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2,
                    HelpText = _helpText,
                    Title = _helpText,
                    Value = Model.Company.Value.Name,
                    MaxLength = 150,
                };
                // The label link copies whatever _lblCompanyNameLabel holds right now, so the
                // label has to be initialized before this call for the link to be set.
                this._txtCompanyName.AssociatedLabel = this._lblCompanyNameLabel;
                // The && chain short-circuits. Name is dereferenced for IsEnabled only after
                // HasValue is true and Name is non-null, so a missing company or name simply skips
                // tagging the node.
                if (((Model.Company.HasValue && (Model.Company.Value.Name != null)) && Model.Company.Value.Name.IsEnabled))
                {
                    // The identifier ties the model node to this element by name, display label
                    // and sentence code. That code is the same string passed to the text box
                    // constructor, so both share one key.
                    MVCViewElementNodeIdentifier companyTextBoxNodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.Name);
                    companyTextBoxNodeId.Name = "txtCompanyName";
                    companyTextBoxNodeId.Label = new StringValueWrapper("Company Name:");
                    companyTextBoxNodeId.SentenceCode = new StringValueWrapper("Community.Users.MembershipAdministrativeUserDisplay.txtCompanyName");
                    Model.Company.Value.Name.NodeId = companyTextBoxNodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of row 0 in the company information table as a leaf with the
        /// Validation CSS class. Unlike the other containers here, it is given no child collection
        /// and adds no children.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell3Element()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0,
                };
            }
        }
        
        /// <summary>
        /// Builds the "Administrative User Settings" field set with its legend and sentence code,
        /// then builds its single table and adds that table as its only child.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetElement()
        {
            if ((this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet == null))
            {
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet",
                    ParentElement = this._tdcell1234,
                    Legend = new StringValueWrapper("Administrative User Settings"),
                    SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swAdministrativeUserAndPortalsAccess",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // This call must come after the field set is stored in its field. The table
                // initializer reads that field as its ParentElement, so calling it earlier would
                // give the table a null parent.
                Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableElement();
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.ChildElements.Add(this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable);
            }
        }
        
        /// <summary>
        /// Creates the form-styled table inside the field set, then builds its only row and adds
        /// it. Rows go into ChildElements here, while rows themselves keep cells in a separate
        /// Cells collection.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableElement()
        {
            if ((this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable == null))
            {
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable",
                    CssClass = "Form",
                    ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The row is initialized before the Add call so the reference being added is the
                // newly built row rather than null.
                Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Element();
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable.ChildElements.Add(this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0);
            }
        }
        
        /// <summary>
        /// Creates row 0 of the field set table, using a MVCViewTableCellCollection for its cells.
        /// It holds a single cell that spans the whole table.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Element()
        {
            if ((this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 == null))
            {
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable_trRow0",
                    ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Cell1Element();
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0.Cells.Add(this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the one cell of row 0 with a column span of 3. It then builds the divAUI
        /// container and places it inside this cell.
        /// </summary>
        public virtual void Initializecell1234AdministrativeUserAndPortalsAccessFieldSetAdministrativeUserAndPortalsAccessTableRow0Cell1Element()
        {
            if ((this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 == null))
            {
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsAdministrativeUserAndPortalsAccessFieldSet_tblAdministrativeUserAndPortalsAccessTable_trRow0_tdCell1",
                    ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell is assigned above before the div is built, so the div's ParentElement
                // resolves to this cell.
                this.InitializeAUIElement();
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ChildElements.Add(this._divAUI);
                this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Creates the divAUI wrapper under the spanning cell and fills it with the inner form
        /// table.
        /// </summary>
        public virtual void InitializeAUIElement()
        {
            if ((this._divAUI == null))
            {
                this._divAUI = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAUI",
                    ParentElement = this._tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeAUIAUITElement();
                this._divAUI.ChildElements.Add(this._divAUITblAUIT);
            }
        }
        
        /// <summary>
        /// Creates the inner form table and adds rows 1, 2 and 3 in that order. The collection
        /// order follows the order of these calls, so reordering them reorders the rows.
        /// </summary>
        public virtual void InitializeAUIAUITElement()
        {
            if ((this._divAUITblAUIT == null))
            {
                this._divAUITblAUIT = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divAUI_tblAUIT",
                    CssClass = "Form",
                    ParentElement = this._divAUI,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each row initializer runs immediately before its Add so that a fully built row,
                // not a null field, is appended.
                this.InitializeAUIAUITAUITR1Element();
                this._divAUITblAUIT.ChildElements.Add(this._divAUITblAUITTrAUITR1);
                this.InitializeAUIAUITAUITR2Element();
                this._divAUITblAUIT.ChildElements.Add(this._divAUITblAUITTrAUITR2);
                this.InitializeAUIAUITAUITR3Element();
                this._divAUITblAUIT.ChildElements.Add(this._divAUITblAUITTrAUITR3);
            }
        }
        
        /// <summary>
        /// Creates row 1 of the inner table with two cells: a label cell first, then a cell holding
        /// the administrator radio group.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1Element()
        {
            if ((this._divAUITblAUITTrAUITR1 == null))
            {
                this._divAUITblAUITTrAUITR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divAUI_tblAUIT_trAUITR1",
                    ParentElement = this._divAUITblAUIT,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeAUIAUITAUITR1AUITC1Element();
                this._divAUITblAUITTrAUITR1.Cells.Add(this._divAUITblAUITTrAUITR1TdAUITC1);
                this.InitializeAUIAUITAUITR1AUITC2Element();
                this._divAUITblAUITTrAUITR1.Cells.Add(this._divAUITblAUITTrAUITR1TdAUITC2);
            }
        }
        
        /// <summary>
        /// Creates the right-aligned label cell at 33% width and places the administrator question
        /// label inside it.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1AUITC1Element()
        {
            if ((this._divAUITblAUITTrAUITR1TdAUITC1 == null))
            {
                this._divAUITblAUITTrAUITR1TdAUITC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divAUI_tblAUIT_trAUITR1_tdAUITC1",
                    CssClass = "AlignRight",
                    Width = new System.Web.UI.WebControls.Unit("33%"),
                    ParentElement = this._divAUITblAUITTrAUITR1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeAdministratorTextElement();
                this._divAUITblAUITTrAUITR1TdAUITC1.ChildElements.Add(this._lblAdministratorText);
            }
        }
        
        /// <summary>
        /// Creates the label asking whether the user is administrative. One wrapper serves as its
        /// HelpText, Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeAdministratorTextElement()
        {
            if ((this._lblAdministratorText == null))
            {
                StringValueWrapper lblAdministratorText = new StringValueWrapper("Is this user an Administrative User");
                this._lblAdministratorText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.lblAdministratorText")
                {
                    Controller = this,
                    Id = "lblAdministratorText",
                    ParentElement = this._divAUITblAUITTrAUITR1TdAUITC1,
                    HelpText = lblAdministratorText,
                    Title = lblAdministratorText,
                    Text = lblAdministratorText,
                };
                // The Text value is checked at run time for StringFormatValueWrapper. Only in that
                // case are its format values exported for use by the page; otherwise the label
                // gets no data-sentencevalues attribute.
                if ((this._lblAdministratorText.Text is StringFormatValueWrapper))
                {
                    List<object> _lblAdministratorTextSentenceValues = new List<object>();
                    StringFormatValueWrapper _lblAdministratorTextStringFormatWrapper = (this._lblAdministratorText.Text as StringFormatValueWrapper);
                    // Each format value becomes one entry, keeping the list the same length and
                    // order as Values.
                    foreach (IValueWrapper<string> _lblAdministratorTextStrValue in _lblAdministratorTextStringFormatWrapper.Values)
                    {
                        // Each pair has an empty first part, and a value without HasValue becomes
                        // an empty string. For example, values "5" and an unset value give the
                        // pairs ("", "5") and ("", "").
                        _lblAdministratorTextSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (_lblAdministratorTextStrValue.HasValue ? _lblAdministratorTextStrValue.Value : string.Empty)));
                    }
                    // The pair list is serialized by JsonHelper into a form meant for an HTML
                    // attribute and stored under the data-sentencevalues key.
                    this._lblAdministratorText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblAdministratorTextSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the second cell of row 1 at 66% width with a column span of 2, and puts the
        /// administrator radio group in it. The 1-column label cell plus this 2-column cell fill 3
        /// columns, which matches the span of 3 on the outer field set cell.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR1AUITC2Element()
        {
            if ((this._divAUITblAUITTrAUITR1TdAUITC2 == null))
            {
                this._divAUITblAUITTrAUITR1TdAUITC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divAUI_tblAUIT_trAUITR1_tdAUITC2",
                    Width = new System.Web.UI.WebControls.Unit("66%"),
                    ParentElement = this._divAUITblAUITTrAUITR1,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The radio group initializer runs before the Add so that the cell receives the
                // created group and the group can take this cell as its parent.
                this.InitializeIsAdministratorElement();
                this._divAUITblAUITTrAUITR1TdAUITC2.ChildElements.Add(this._rdbgIsAdministrator);
                this._divAUITblAUITTrAUITR1TdAUITC2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion
    }
}
