/*
 * Builds part of a screen's view element tree, one element at a time, on first request. Each
 * Initialize method returns at once if its backing field is already set. Otherwise it creates the
 * element, points it at this controller, and gives it an id, CSS class and parent read from the
 * parent's field. It then runs any child initializers before adding those children to its own
 * collection. The shown part covers the display-name row of the user information table and the
 * company information fieldset down to its first row. Because parents are read when a child is
 * created, parents must be built before their children.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    /// <summary>
    /// Class auto generating the Controller for the related model
    /// Generated for ScreenCode: Community.Users.MembershipAdministrativeUserEdit
    /// </summary>
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {
        
        /// <summary>
        /// Builds the label cell of the display-name row. A second call does nothing because the
        /// field is already set.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element()
        {
            if ((this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 == null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.Controller = this;
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell1";
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.CssClass = "Label";
                // The row field is read here, once, so the row must already exist. Otherwise this
                // cell keeps a null parent, and the null check stops it from ever being rebuilt.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0;
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before the label initializer runs, so the label can
                // take this cell as its parent.
                this.InitializeDisplayNameLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements.Add(this._lblDisplayNameLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Name" label for the display-name text box. It must run through the cell
        /// initializer above: called first on its own, it would record a null parent that is never
        /// corrected.
        /// </summary>
        public virtual void InitializeDisplayNameLabelElement()
        {
            if ((this._lblDisplayNameLabel == null))
            {
                // Registers this screen's code with the controller. The company-name label
                // registers the same code, so both labels rely on AddIfNew to handle the repeat.
                this.IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserEdit");
                // The constructor argument is the sentence code for the text box. The label also
                // sets its text directly to "Name" below.
                this._lblDisplayNameLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit.txtDisplayName");
                this._lblDisplayNameLabel.Controller = this;
                this._lblDisplayNameLabel.Id = "lblDisplayNameLabel";
                this._lblDisplayNameLabel.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1;
                // Links the label to the text box by id. The text box's AssociatedLabel property
                // at its own initializer makes the link in the other direction.
                this._lblDisplayNameLabel.AssociatedElementId = "txtDisplayName";
                this._lblDisplayNameLabel.Text = new StringValueWrapper("Name");
                // This branch runs only when the label text is a format wrapper. In that case, its
                // format values are exposed to the page as a data attribute.
                if ((this._lblDisplayNameLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempFormatValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStringWrapperValue = (this._lblDisplayNameLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty type. A value that is
                    // missing becomes an empty string. For example, values "Ann" and an empty
                    // wrapper give two entries whose values are "Ann" and "".
                    foreach (IValueWrapper<string> itemFormatValue in tempStringWrapperValue.Values)
                    {
                        tempFormatValues.Add(new
                        {
                            type = string.Empty,
                            value = (itemFormatValue.HasValue ? itemFormatValue.Value : string.Empty),
                        });
                    }
                    // Serializes the entry list through JsonHelper into the data-sentencevalues
                    // attribute, replacing any earlier value under that key.
                    this._lblDisplayNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempFormatValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the display-name row and places the text box in it. It has the
        /// same parent-first requirement as the label cell.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element()
        {
            if ((this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 == null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = new MVCViewTableCell(null);
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.Controller = this;
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell2";
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.CssClass = "Field";
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0;
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box's initializer reads this cell field as its parent, so the cell must
                // be assigned first, as it is above.
                this.InitializeDisplayNameElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements.Add(this._txtDisplayName);
            }
        }
        
        /// <summary>
        /// Creates the read-only display-name text box bound to the user model. It also gives the
        /// model node an identifier when that node allows it.
        /// </summary>
        public virtual void InitializeDisplayNameElement()
        {
            if ((this._txtDisplayName == null))
            {
                // A single wrapper instance backs both the help text and the title. Any later
                // change to it shows in both places.
                StringValueWrapper Helptext_DisplayNameVWFS = new StringValueWrapper("");
                MembershipAdministrativeUserEditControllerGenerated _thisLocal = this;
                MVCViewTextBox tempElement = new MVCViewTextBox("Community.Users.MembershipAdministrativeUserEdit.txtDisplayName");
                tempElement.Controller = this;
                tempElement.Id = "txtDisplayName";
                tempElement.Name = "txtDisplayName";
                // ValueNode reads the model each time it is invoked. In contrast, Value below
                // holds the node that was current when the box was built.
                tempElement.ValueNode = () =>
                {
                    return this.Model.User.Value.DisplayName;
                };
                // The box is always disabled here. The node's own IsEnabled flag only decides
                // whether a node identifier is attached further down.
                tempElement.IsEnabled = false;
                tempElement.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2;
                tempElement.HelpText = Helptext_DisplayNameVWFS;
                tempElement.Title = Helptext_DisplayNameVWFS;
                tempElement.Value = this.Model.User.Value.DisplayName;
                // Caps input at 80 characters.
                tempElement.MaxLength = 80;
                // The field is assigned only after every property is set. Until then, the null
                // check above still treats the element as missing.
                _thisLocal._txtDisplayName = tempElement;
                // Uses whatever label field exists at this moment. If the label cell has not been
                // built yet, this stays null, because the text box is never rebuilt.
                this._txtDisplayName.AssociatedLabel = this._lblDisplayNameLabel;
                // The identifier step is skipped when the user is absent or has no display-name
                // node.
                if ((this.Model.User.HasValue && (this.Model.User.Value.DisplayName != null)))
                {
                    // Only enabled nodes get an identifier, so disabled nodes keep whatever NodeId
                    // they already had.
                    if (this.Model.User.Value.DisplayName.IsEnabled)
                    {
                        // The identifier repeats the text box name, the "Name" label and the
                        // sentence code. This ties the model node back to this element.
                        MVCViewElementNodeIdentifier tempElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.User.Value.DisplayName);
                        tempElementNodeIdentifier.Name = "txtDisplayName";
                        tempElementNodeIdentifier.Label = new StringValueWrapper("Name");
                        tempElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.MembershipAdministrativeUserEdit.txtDisplayName");
                        this.Model.User.Value.DisplayName.NodeId = tempElementNodeIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the validation cell of the display-name row. Unlike the other two cells, it
        /// creates no child collection and adds no children.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element()
        {
            if ((this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 == null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = new MVCViewTableCell(null);
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3.Controller = this;
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell3";
                // The three cells of a row carry the classes Label, Field and Validation, in that
                // order.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3.CssClass = "Validation";
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0;
            }
        }
        
        /// <summary>
        /// Builds the company information fieldset, which is a child of the outer cell held in
        /// _tdcell1234. That outer cell must exist first for the parent link to be set.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetElement()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSet == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSet = new MVCViewFieldSet(null);
                this._tdcell1234FdsCompanyInformationFieldSet.Controller = this;
                this._tdcell1234FdsCompanyInformationFieldSet.Id = "tdcell1234_fdsCompanyInformationFieldSet";
                this._tdcell1234FdsCompanyInformationFieldSet.ParentElement = this._tdcell1234;
                // The sentence code and the legend text are set side by side. The legend "Company
                // Information" is the text given directly.
                this._tdcell1234FdsCompanyInformationFieldSet.SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swCompanyInformation";
                this._tdcell1234FdsCompanyInformationFieldSet.Legend = new StringValueWrapper("Company Information");
                this._tdcell1234FdsCompanyInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the whole company table subtree before the table is added. The fieldset
                // therefore receives a fully populated table.
                this.Initializecell1234CompanyInformationFieldSetCompanyInformationTableElement();
                this._tdcell1234FdsCompanyInformationFieldSet.ChildElements.Add(this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable);
            }
        }
        
        /// <summary>
        /// Creates the company table with the Form class under the fieldset. It then builds its
        /// single row and adds it as the only child.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableElement()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable = new MVCViewTable(null);
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.Controller = this;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.CssClass = "Form";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.ParentElement = this._tdcell1234FdsCompanyInformationFieldSet;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Only row 0 is created for the company table. No other rows are added by this
                // method.
                this.Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable.ChildElements.Add(this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0);
            }
        }
        
        /// <summary>
        /// Builds the company row and fills its Cells collection. The cells go in label, field and
        /// validation order, matching their position in the table.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Element()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 = new MVCViewTableRow(null);
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Controller = this;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable;
                // Rows hold their cells in a dedicated cell collection rather than in
                // ChildElements, which is what other elements use.
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized immediately before it is added. This means the label
                // cell, and the label inside it, exist before the field cell is built.
                this.Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell1Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1);
                this.Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell2Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2);
                this.Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell3Element();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0.Cells.Add(this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the company row, following the same order rules as the
        /// display-name label cell.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell1Element()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.Controller = this;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell1";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.CssClass = "Label";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set at this point, so the company label gets this cell
                // as its parent.
                this.InitializeCompanyNameLabelElement();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1.ChildElements.Add(this._lblCompanyNameLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Name" label for the company-name text box. Its steps match the display-name
        /// label except for the ids and the sentence code.
        /// </summary>
        public virtual void InitializeCompanyNameLabelElement()
        {
            if ((this._lblCompanyNameLabel == null))
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserEdit");
                this._lblCompanyNameLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit.txtCompanyName");
                this._lblCompanyNameLabel.Controller = this;
                this._lblCompanyNameLabel.Id = "lblCompanyNameLabel";
                this._lblCompanyNameLabel.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1;
                // Points the label at the company-name box by the id "txtCompanyName".
                this._lblCompanyNameLabel.AssociatedElementId = "txtCompanyName";
                this._lblCompanyNameLabel.Text = new StringValueWrapper("Name");
                // The format-value export here works exactly as for the display-name label,
                // writing its entries to data-sentencevalues.
                if ((this._lblCompanyNameLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempFormatValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStringWrapperValue = (this._lblCompanyNameLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemFormatValue in tempStringWrapperValue.Values)
                    {
                        tempFormatValues.Add(new
                        {
                            type = string.Empty,
                            value = (itemFormatValue.HasValue ? itemFormatValue.Value : string.Empty),
                        });
                    }
                    this._lblCompanyNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempFormatValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the company row with the Field class. It delegates creation of
        /// the company-name box to InitializeCompanyNameElement.
        /// </summary>
        public virtual void Initializecell1234CompanyInformationFieldSetCompanyInformationTableRow0Cell2Element()
        {
            if ((this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 == null))
            {
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 = new MVCViewTableCell(null);
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.Controller = this;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.Id = "tdcell1234_fdsCompanyInformationFieldSet_tblCompanyInformationTable_trRow0_tdCell2";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.CssClass = "Field";
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.ParentElement = this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0;
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell adds whatever _txtCompanyName holds once that initializer has run.
                this.InitializeCompanyNameElement();
                this._tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2.ChildElements.Add(this._txtCompanyName);
            }
        }
    }
}
