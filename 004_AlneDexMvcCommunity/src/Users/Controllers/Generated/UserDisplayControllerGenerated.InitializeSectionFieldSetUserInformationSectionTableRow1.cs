/*
 * Builds, on demand, the first three rows of the user information table as a tree of view
 * elements, with each Initialize method creating its element once and leaving later calls as
 * no-ops. A row initializer stores the new row, sets its Controller, Id and parent table, then
 * calls its three cell initializers in turn and appends each cell to Cells. Cell initializers in
 * turn call the initializers of the label, break line or text box they contain. Each element's
 * ParentElement is read from a field at the moment it is built, so a parent's field must be
 * assigned before its children's initializers run, and the code follows that order throughout.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
    
        #region Initialization
    
        /// <summary>
        /// Builds the first table row and its three cells; a second call finds the field already
        /// set and does nothing, so the cells are never appended twice.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow1";
                // The parent is whatever the table field holds right now, so calling this before
                // the table has been initialized leaves ParentElement null.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable;
                // A fresh collection is created before any Add, so the cells added below are the
                // row's only cells.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and appended in order, so the row's columns are cell 1, cell 2,
                // cell 3, matching the Label, Field and Validation CSS classes they receive.
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label column of row 1, which gets no ChildElements collection and so holds
        /// no child elements.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell1Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow1_tdCell1";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1.CssClass = "Label";
                // The row field was assigned before the row called this method, so this parent
                // link is never null when reached through the row initializer.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1;
            }
        }
        
        /// <summary>
        /// Creates the field column of row 1, whose only child is the break line element.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell2Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow1_tdCell2";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.CssClass = "Field";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1;
                // The child collection must exist before the Add below, since the break line is
                // appended to it directly.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned at this point, which is what lets the break
                // line pick it up as its parent.
                this.InitializeCodeBkElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2.ChildElements.Add(_brkCodeBk);
            }
        }
        
        /// <summary>
        /// Creates the break line placed inside row 1's field cell; it sets no CSS class and has no
        /// children of its own.
        /// </summary>
        public virtual void InitializeCodeBkElement()
        {
            if ((_brkCodeBk == null))
            {
                _brkCodeBk = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                _brkCodeBk.Controller = this;
                _brkCodeBk.Id = "brkCodeBk";
                // Reads the cell 2 field, so calling this method on its own before that cell
                // exists would leave the parent null.
                _brkCodeBk.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2;
            }
        }
        
        /// <summary>
        /// Creates the validation column of row 1, an empty cell styled with the Validation class.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Cell3Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow1_tdCell3";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3.CssClass = "Validation";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1;
            }
        }
        
        /// <summary>
        /// Builds the second row, which carries the job title label, the job title text box and an
        /// empty validation cell.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow2";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 must be built before cell 2, because building the text box in cell 2
                // links it to the label created here.
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label column of row 2 and places the job title label inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell1Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow2_tdCell1";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.CssClass = "Label";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2;
                // The collection is created first so the label can be appended right after its
                // initializer returns.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeJobTitleLabelElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1.ChildElements.Add(_lblJobTitleLabel);
            }
        }
        
        /// <summary>
        /// Creates the job title label, tied by sentence code and element id to the text box built
        /// in the next cell.
        /// </summary>
        public virtual void InitializeJobTitleLabelElement()
        {
            if ((_lblJobTitleLabel == null))
            {
                // Both label initializers in this file pass this same screen code here.
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                // The sentence code passed here is the same one given to the text box and to the
                // node identifier below, so all three must be renamed together.
                _lblJobTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.txtJobTitle");
                _lblJobTitleLabel.Controller = this;
                _lblJobTitleLabel.Id = "lblJobTitleLabel";
                _lblJobTitleLabel.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1;
                // Must equal the text box Id set in InitializeJobTitleElement, or the label points
                // at no element.
                _lblJobTitleLabel.AssociatedElementId = "txtJobTitle";
                // The plain wrapper holds the literal caption shown for the label.
                _lblJobTitleLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Job Title");
                // This branch runs only when Text holds a StringFormatValueWrapper; for any other
                // wrapper no data-sentencevalues attribute is written.
                if ((_lblJobTitleLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> data = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_lblJobTitleLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceFormatValueWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty Key, and a value whose
                        // HasValue is false is written as an empty string, so for two values, one
                        // missing, the list is two entries with Values of the first value and "".
                        data.Add(new
								{
									Key = string.Empty, 
									Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
                    }
                    // The list is serialized in order into one attribute, so the position of each
                    // entry matches the position of its value in Values.
                    _lblJobTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        
        /// <summary>
        /// Creates the field column of row 2 and places the job title text box inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell2Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow2_tdCell2";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.CssClass = "Field";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2;
                // The child collection exists before the text box is added, and the cell field is
                // set before the text box is built, so the text box gets this cell as its parent.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeJobTitleElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2.ChildElements.Add(_txtJobTitle);
            }
        }
        
        /// <summary>
        /// Builds the job title text box, binds it to the displayed user's JobTitle, links it to
        /// its label and, when the field is enabled, tags the model node with an identifier for
        /// this element.
        /// </summary>
        public virtual void InitializeJobTitleElement()
        {
            if ((_txtJobTitle == null))
            {
                // One empty wrapper instance serves as both HelpText and Title, so the two share
                // the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The field is assigned through this alias only after the text box is fully
                // configured, so the field stays null until that point.
                AlneDex.Mvc.Community.Users.Controllers.Generated.UserDisplayControllerGenerated local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox textBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserDisplay.txtJobTitle");
                textBox.Controller = this;
                textBox.Id = "txtJobTitle";
                textBox.Name = "txtJobTitle";
                // The lambda reads JobTitle each time it is invoked, giving the text box a live
                // link to the model node, while Value below takes the node as it is now.
                textBox.ValueNode = () => Model.UserToDisplay.Value.JobTitle;
                textBox.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2;
                textBox.HelpText = value;
                textBox.Title = value;
                // Reads UserToDisplay.Value at build time, ahead of the HasValue check below.
                textBox.Value = Model.UserToDisplay.Value.JobTitle;
                // Input is limited to 100 characters.
                textBox.MaxLength = 100;
                local._txtJobTitle = textBox;
                // The label must already exist for this link to be set; the row 2 initializer
                // builds cell 1 before cell 2, which guarantees that order.
                _txtJobTitle.AssociatedLabel = _lblJobTitleLabel;
                // The identifier is attached only when a user is present, its JobTitle node is
                // non-null and that node is enabled; otherwise NodeId is left untouched.
                if ((Model.UserToDisplay.HasValue && (!(Model.UserToDisplay.Value.JobTitle == null) && Model.UserToDisplay.Value.JobTitle.IsEnabled)))
                {
                    // The identifier wraps the JobTitle node and carries the same name, caption
                    // and sentence code as the text box and its label, tying the model node to
                    // this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.JobTitle);
                    viewElementIdentifier.Name = "txtJobTitle";
                    viewElementIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Job Title");
                    viewElementIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserDisplay.txtJobTitle");
                    // Writing NodeId changes the model node itself, so the identifier is visible
                    // to any other code that holds the same JobTitle node.
                    Model.UserToDisplay.Value.JobTitle.NodeId = viewElementIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the validation column of row 2, an empty cell styled with the Validation class.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Cell3Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow2_tdCell3";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3.CssClass = "Validation";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2;
            }
        }
        
        /// <summary>
        /// Builds the third row, adding its three cells in column order.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow3";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2);
                this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell3Element();
                // As in the other rows, each cell is appended only when the row itself is first
                // created.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label column of row 3 and places the title label inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell1Element()
        {
            if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1 == null))
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.Controller = this;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow3_tdCell1";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.CssClass = "Label";
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3;
                // The collection is created before the label is added, and the cell field is
                // already set so the label gets this cell as its parent.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTitleLabelElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1.ChildElements.Add(_lblTitleLabel);
            }
        }
        
        /// <summary>
        /// Creates the title label in the same way as the job title label, tied to the element id
        /// "txtTitle" and the matching sentence code.
        /// </summary>
        public virtual void InitializeTitleLabelElement()
        {
            if ((_lblTitleLabel == null))
            {
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.txtTitle");
                _lblTitleLabel.Controller = this;
                _lblTitleLabel.Id = "lblTitleLabel";
                _lblTitleLabel.ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1;
                // Must equal the Id of the title text box, or the label is tied to no element.
                _lblTitleLabel.AssociatedElementId = "txtTitle";
                _lblTitleLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title");
                // As with the job title label, this branch runs only when Text holds a
                // StringFormatValueWrapper.
                if ((_lblTitleLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> data = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_lblTitleLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceFormatValueWrapper.Values)
                    {
                        // Each value becomes one entry with an empty Key, and a value without
                        // HasValue becomes an empty string.
                        data.Add(new
								{
									Key = string.Empty, 
									Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
								});
                    }
                    // The entries are written in the same order as Values into the label's
                    // data-sentencevalues attribute.
                    _lblTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        
        #endregion
    }
}
