/*
 * Builds, on demand, part of the server-side view element tree for the terms-of-use edit form: the
 * unique-identifier text box, a validation cell next to it, and the versions fieldset with its
 * button row and grid row. Each method creates its element only while the backing field is still
 * null, links it to this controller, gives it an HTML id and a parent, then calls the initializers
 * of its children and adds the resulting fields to its own collection. In every method shown, the
 * parent field is assigned before the child initializer is called, so the child's ParentElement
 * receives the new parent object rather than null. The text box reads the Model's TermsOfUse value
 * and tags it with a node identifier, and the create-version button posts back to the SaveIfNew
 * action over Ajax.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// This class is generated and will be overriden on each build.
    /// <br/> Please DO NOT remove PARTIAL modifier in order to allow
    /// manually adding a new (partial) part of this file to allow further
    /// customization without danger of lossing changes when regenerating.
    /// If you are experiencing signature conflicts, please refactor that part
    /// </summary>
    public abstract partial class TermsOfUseEditControllerGenerated
        : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditModel>
    {
        /// <summary>
        /// Initializes _txtTermsUniqueIdentifier in this.Model.TermsOfUse.Value.UniqueIdentifier.
        /// </summary>
        public virtual void InitializeTermsUniqueIdentifierElement()
        {
            // The null check makes a repeated call do nothing, so an element that already exists
            // keeps its settings and its children are not added a second time.
            if ((this._txtTermsUniqueIdentifier == null))
            {
                // A single wrapper around empty text supplies both the help text and the title of
                // the box.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor gets the same string that is later given as SentenceCode to the
                // node identifier.
                this._txtTermsUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.TermsOfUseEdit.txtTermsUniqueIdentifier");
                // Every element in this tree has its Controller set to this instance.
                this._txtTermsUniqueIdentifier.Controller = this;
                // Id and Name are given the same text.
                this._txtTermsUniqueIdentifier.Id = "txtTermsUniqueIdentifier";
                this._txtTermsUniqueIdentifier.Name = "txtTermsUniqueIdentifier";
                // ValueNode is a lambda, so the model is read each time the delegate is invoked
                // rather than now, and later changes to the model are seen through it.
                this._txtTermsUniqueIdentifier.ValueNode = () => this.Model.TermsOfUse.Value.UniqueIdentifier;
                // The parent is whatever the Row2 Cell2 field holds right now; if that cell has
                // not been initialized yet the link stays null, so this method relies on the
                // cell's initializer having run before it.
                this._txtTermsUniqueIdentifier.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2;
                this._txtTermsUniqueIdentifier.HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(wrapper));
                this._txtTermsUniqueIdentifier.Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(wrapper));
                // Unlike ValueNode, Value is taken once, at this point: it is the terms'
                // UniqueIdentifier when TermsOfUse has a value, and null when it does not.
                this._txtTermsUniqueIdentifier.Value = (this.Model.TermsOfUse.HasValue ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.TermsOfUse.Value.UniqueIdentifier)) : null);
                this._txtTermsUniqueIdentifier.MaxLength = 50;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase)(this._txtTermsUniqueIdentifier)).AssociatedLabel = this._lblTermsUniqueIdentifierLabel;
                // Both conditions are checked before IsEnabled is read, so a missing TermsOfUse or
                // a null UniqueIdentifier leaves the model node untagged instead of dereferencing
                // null.
                if ((this.Model.TermsOfUse.HasValue && (this.Model.TermsOfUse.Value.UniqueIdentifier != null)))
                {
                    // Only an identifier whose IsEnabled equals true gets a new node id; otherwise
                    // its NodeId is left as it was.
                    if ((this.Model.TermsOfUse.Value.UniqueIdentifier.IsEnabled == true))
                    {
                        // The node identifier is built around the model's UniqueIdentifier, given
                        // the element name, a display label and the sentence code, and then stored
                        // back on that same model value, which links the model node to this text
                        // box.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.TermsOfUse.Value.UniqueIdentifier);
                        nodeId.Name = "txtTermsUniqueIdentifier";
                        nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Unique Identifier:");
                        nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Administration.TermsOfUseEdit.txtTermsUniqueIdentifier");
                        this.Model.TermsOfUse.Value.UniqueIdentifier.NodeId = nodeId;
                    }
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell3Element()
        {
            // Same null guard as the other initializers; this cell gets no children, only an id, a
            // CSS class and a parent.
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.Controller = this;
                // The Id spells out the path from the main form down to this cell, joined by
                // underscores, so each element shown here ends up with a different id.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2_tdCell3";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetElement()
        {
            // Creating the fieldset also creates, through its child initializer, the whole
            // versions table and everything under it.
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet == null))
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.SentenceCode = "Community.Administration.TermsOfUseEdit.frmMainForm_tblMainTable_trRow3_tdCell1_swVersionsSection";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Legend = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Versions History")));
                // The collection has to exist before the Add below, or that call would dereference
                // null; it is created fresh, so the fieldset holds only the table added next.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Called after the fieldset field is assigned, so the table's ParentElement points
                // at this fieldset.
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableElement();
                // If the table already existed, its initializer returns at once and the existing
                // table is still added here.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable);
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableElement()
        {
            // On a second call the guard leaves the table and both of its rows untouched, and
            // nothing is added twice.
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable == null))
            {
                // A two-row table with the Form CSS class: row 0 leads to the buttons and row 1 to
                // the grid.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.CssClass = "Form";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are initialized and added one after the other, so row 0 is first in
                // ChildElements and row 1 second.
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0);
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow1Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1);
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Element()
        {
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 == null))
            {
                // A row keeps its cells in a Cells collection rather than in ChildElements, and
                // this row has a single cell.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow0";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1);
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Cell1Element()
        {
            // This cell of row 0 receives the buttons div as its only child.
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow0_tdCell1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0;
                // ColumnSpan is set to 3 here, before the children are built, and again with the
                // same value after the buttons div is added, so the cell ends with a span of 3
                // either way.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The buttons div reads this cell field as its parent, and the field is already
                // assigned at this point.
                this.InitializeVersionsButtonsElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ChildElements.Add(this._divVersionsButtons);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
            
        }
        
        /// <summary>
        /// Initializes _divVersionsButtons.
        /// </summary>
        public virtual void InitializeVersionsButtonsElement()
        {
            if ((this._divVersionsButtons == null))
            {
                // The div holds one child, the create-version button.
                this._divVersionsButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._divVersionsButtons.Controller = this;
                this._divVersionsButtons.Id = "divVersionsButtons";
                this._divVersionsButtons.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1;
                this._divVersionsButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCreateVersionBtnElement();
                this._divVersionsButtons.ChildElements.Add(this._btnCreateVersionBtn);
            }
            
        }
        
        /// <summary>
        /// Initializes _btnCreateVersionBtn.
        /// </summary>
        public virtual void InitializeCreateVersionBtnElement()
        {
            // Because of this guard, a repeated call adds no second OnClick trigger and makes no
            // second configuration call for the button.
            if ((this._btnCreateVersionBtn == null))
            {
                // One wrapper with the text Create Version serves as the help text, the title and
                // the visible text of the button.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Version");
                this._btnCreateVersionBtn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.TermsOfUseEdit.btnCreateVersionBtn");
                this._btnCreateVersionBtn.Controller = this;
                this._btnCreateVersionBtn.Id = "btnCreateVersionBtn";
                this._btnCreateVersionBtn.ParentElement = this._divVersionsButtons;
                this._btnCreateVersionBtn.HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(wrapper));
                this._btnCreateVersionBtn.Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(wrapper));
                this._btnCreateVersionBtn.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(wrapper));
                // When Text is a StringFormatValueWrapper, its format values are gathered into
                // name/value pairs and written as JSON into the data-sentencevalues attribute;
                // when it is not, no attribute is added.
                if ((this._btnCreateVersionBtn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = (this._btnCreateVersionBtn.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatWrapper.Values)
                    {
                        // Each pair has an empty Name, and a value without a value contributes an
                        // empty string; for example, two values, one holding "v1" and one empty,
                        // give two entries whose Values are "v1" and "".
                        sentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    
                    this._btnCreateVersionBtn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // A click posts back to the SaveIfNew action of this area and controller; the form
                // is submitted rather than bypassed, the request goes over Ajax, and BlockForm is
                // set.
                this._btnCreateVersionBtn.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SaveIfNew",
                            UseAjax = true,
                            BlockForm = true});
                // After the click trigger is in place, the button is passed to
                // GetServiceActionConfiguration together with a one-item array holding the
                // TermsOfUseEdit.SaveIfNew key.
                this.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseEdit.SaveIfNew"}, this._btnCreateVersionBtn);
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1 == null))
            {
                // The second row of the versions table is built the same way as row 0, but its
                // single cell leads to the grid.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1);
            }
            
        }
        
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow1Cell1Element()
        {
            // Row 1 has only this cell, which spans 3 columns and holds the grid div.
            if ((this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow1_tdCell1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1;
                // ColumnSpan is set to 3 twice in this cell as well, before and after the grid div
                // is added, so the cell ends with a span of 3.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the grid div, which in turn calls the grid initializer.
                this.InitializeVersionsGridDivElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.ChildElements.Add(this._divVersionsGridDiv);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
            
        }
        
        /// <summary>
        /// Initializes _divVersionsGridDiv.
        /// </summary>
        public virtual void InitializeVersionsGridDivElement()
        {
            // Like the buttons div, this div has exactly one child, here the versions grid.
            if ((this._divVersionsGridDiv == null))
            {
                this._divVersionsGridDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._divVersionsGridDiv.Controller = this;
                this._divVersionsGridDiv.Id = "divVersionsGridDiv";
                this._divVersionsGridDiv.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1;
                this._divVersionsGridDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid field is added only after its initializer has run, so the div receives
                // whatever object that call leaves in the field.
                this.InitializeVersionsGridElement();
                this._divVersionsGridDiv.ChildElements.Add(this._grdVersionsGrid);
            }
            
        }
    }
}
