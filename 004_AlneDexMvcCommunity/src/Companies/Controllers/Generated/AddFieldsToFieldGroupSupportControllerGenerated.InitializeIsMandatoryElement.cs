/*
 * Lazily builds the later rows of a form table in a server-side view element tree: the last cell
 * of row 5, all of row 6, and row 7 with its label, field and validation cells. Each initializer
 * creates its element only while the backing field is null, binds it to this controller, and sets
 * its Id and ParentElement. A row or cell initializer assigns its own field first, then calls each
 * child's initializer and adds the child that now exists, so children see their parent. Checkboxes
 * bind lazily to flags on Model.FieldInEdition, and labels put their text and any format arguments
 * on the rendered element.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    
    
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Initializes View Element <see cref="_chkIsMandatory"/>.
        /// </summary>
        public virtual void InitializeIsMandatoryElement()
        {
            // The null guard makes the method idempotent: a later call, for example from the cell
            // initializer after a direct call, returns at once and does not rebuild, re-parent or
            // re-bind the checkbox.
            if ((_chkIsMandatory == null))
            {
                // A single wrapper instance is created and assigned to both HelpText and Title, so
                // both properties refer to the same object.
                StringValueWrapper titleOrHelpTextValue = new StringValueWrapper("");
                _chkIsMandatory = new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkIsMandatory");
                _chkIsMandatory.Controller = this;
                _chkIsMandatory.Id = "chkIsMandatory";
                _chkIsMandatory.Name = "chkIsMandatory";
                // The lambda is deferred, so FieldInEdition.Value is read only when the node is
                // evaluated, not while the element is built. The checkbox can therefore be created
                // before the model field has a value.
                _chkIsMandatory.ValueNode = () => this.Model.FieldInEdition.Value.IsMandatory;
                // This copies whatever the cell field holds right now. The cell initializer
                // assigns its field before it calls this method, so that path sets the parent; a
                // direct call made before the cell exists would store null here.
                _chkIsMandatory.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2;
                _chkIsMandatory.HelpText = titleOrHelpTextValue;
                _chkIsMandatory.Title = titleOrHelpTextValue;
                // The label is also copied from its field at this moment. It is non-null only if
                // the label cell of the same row was initialized first, which the row initializer
                // ensures by building cells in the order label, field, validation.
                _chkIsMandatory.AssociatedLabel = this._lblIsMandatoryLabel;
                // The conditions short-circuit from left to right. Value is read only when
                // HasValue is true, and IsEnabled only when the node is non-null. If any check
                // fails, the checkbox is still built but the model node gets no identifier.
                if (((this.Model.FieldInEdition.HasValue 
                            && (this.Model.FieldInEdition.Value.IsMandatory != null)) 
                            && this.Model.FieldInEdition.Value.IsMandatory.IsEnabled))
                {
                    // The identifier wraps the model node and carries the element name
                    // "chkIsMandatory", the visible label text and the label's sentence code. That
                    // sentence code belongs to the label, not to the checkbox code passed to the
                    // constructor above.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.IsMandatory);
                    nodeIdentifier.Name = "chkIsMandatory";
                    nodeIdentifier.Label = new StringValueWrapper("Is Mandatory?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblIsMandatoryLabel");
                    // The identifier is stored on the model node, not on the view element, so the
                    // data node can be traced back to the checkbox that edits it.
                    this.Model.FieldInEdition.Value.IsMandatory.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell3Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 == null))
            {
                // A validation cell only gets an id, a CSS class and a parent. It has no
                // ChildElements collection, unlike the label and field cells.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell3";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3.CssClass = "Validation";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5;
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 == null))
            {
                // The row field is assigned before the cell initializers run, so each cell's
                // ParentElement picks up this row and not null.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 = new MVCViewTableRow(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable;
                // The collection must exist before the Add calls. Each Initialize call comes
                // before its Add so the field is set by then. If a cell was built earlier, its
                // existing instance is added instead.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells = new MVCViewTableCellCollection();
                // The call order fixes the column order: label cell, then field cell, then
                // validation cell. It also makes sure the label exists before the checkbox copies
                // it as AssociatedLabel.
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell1Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell2Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell3Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell1Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 == null))
            {
                // The cell field is set before InitializeIsEditableLabelElement runs, so the
                // label's ParentElement sees this cell.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell1";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.CssClass = "Label";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6;
                // A fresh collection is created only on first build. Because of the guard above,
                // repeat calls cannot add the label a second time.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIsEditableLabelElement();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.ChildElements.Add(_lblIsEditableLabel);
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_lblIsEditableLabel"/>.
        /// </summary>
        public virtual void InitializeIsEditableLabelElement()
        {
            if ((_lblIsEditableLabel == null))
            {
                // The same wrapper becomes HelpText, Title and Text, so the tooltip, help text and
                // caption all show "Is Editable?".
                StringValueWrapper titleOrHelpTextValue = new StringValueWrapper("Is Editable?");
                _lblIsEditableLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblIsEditableLabel");
                _lblIsEditableLabel.Controller = this;
                _lblIsEditableLabel.Id = "lblIsEditableLabel";
                _lblIsEditableLabel.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1;
                _lblIsEditableLabel.HelpText = titleOrHelpTextValue;
                _lblIsEditableLabel.Title = titleOrHelpTextValue;
                _lblIsEditableLabel.Text = titleOrHelpTextValue;
                // The checkbox is linked by a plain id string, not by a reference. The string must
                // match the Id and Name set in InitializeIsEditableElement, and it works whichever
                // element is created first.
                _lblIsEditableLabel.AssociatedElementId = "chkIsEditable";
                // Format arguments are serialized only when Text is a StringFormatValueWrapper.
                // Any other wrapper skips this block, and the label gets no data-sentencevalues
                // attribute.
                if ((this._lblIsEditableLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceArgumentsList = new List<object>();
                    StringFormatValueWrapper sentenceValuesHelper = this._lblIsEditableLabel.Text as StringFormatValueWrapper;
                    // Each format value gives one entry, in the same order as Values. An empty
                    // Values gives an empty list, which is still serialized and written to the
                    // attribute.
                    foreach (IValueWrapper<string> v in sentenceValuesHelper.Values)
                    {
                        // The sentence code is always empty and the parameter falls back to an
                        // empty string when the value is missing. For example, values "3" and a
                        // missing one become two entries with parameters "3" and "".
                        sentenceArgumentsList.Add(new
                        {
                            sentenceCode = string.Empty,
                            sentenceParameterValue = (v.HasValue ? v.Value : string.Empty)
                        });
                    }
                    // Indexer assignment replaces any earlier value stored under this attribute
                    // key rather than adding a second one.
                    this._lblIsEditableLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceArgumentsList);
                }
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell2Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 == null))
            {
                // Same pattern as the label cell: the field is assigned first so the checkbox's
                // ParentElement resolves to this cell.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell2";
                // The CSS class "Field" marks the middle column, between the "Label" and
                // "Validation" cells of the same row.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.CssClass = "Field";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIsEditableElement();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.ChildElements.Add(_chkIsEditable);
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_chkIsEditable"/>.
        /// </summary>
        public virtual void InitializeIsEditableElement()
        {
            if ((_chkIsEditable == null))
            {
                // The help text and title wrapper is empty for the checkbox, while the visible
                // caption comes from the associated label.
                StringValueWrapper titleOrHelpTextValue = new StringValueWrapper("");
                _chkIsEditable = new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkIsEditable");
                _chkIsEditable.Controller = this;
                _chkIsEditable.Id = "chkIsEditable";
                _chkIsEditable.Name = "chkIsEditable";
                // Bound lazily to the IsEditable flag of the field being edited. The value is read
                // on evaluation, not during construction.
                _chkIsEditable.ValueNode = () => this.Model.FieldInEdition.Value.IsEditable;
                _chkIsEditable.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2;
                _chkIsEditable.HelpText = titleOrHelpTextValue;
                _chkIsEditable.Title = titleOrHelpTextValue;
                // This is non-null only if row 6 cell 1 was initialized earlier; otherwise the
                // checkbox keeps a null AssociatedLabel.
                _chkIsEditable.AssociatedLabel = this._lblIsEditableLabel;
                // The same short-circuit guard as for IsMandatory applies: when there is no value,
                // a null node or a disabled node, the identifier step is skipped.
                if (((this.Model.FieldInEdition.HasValue 
                            && (this.Model.FieldInEdition.Value.IsEditable != null)) 
                            && this.Model.FieldInEdition.Value.IsEditable.IsEnabled))
                {
                    // The label text and sentence code here repeat the literal and code used for
                    // _lblIsEditableLabel, so the identifier and the label stay in step only while
                    // both are edited together.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.IsEditable);
                    nodeIdentifier.Name = "chkIsEditable";
                    nodeIdentifier.Label = new StringValueWrapper("Is Editable?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblIsEditableLabel");
                    this.Model.FieldInEdition.Value.IsEditable.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell3Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 == null))
            {
                // The validation cell of row 6 mirrors row 5. It has no children and only an id,
                // the "Validation" class and its row as parent.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell3";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3.CssClass = "Validation";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6;
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 == null))
            {
                // Row 7 follows the row 6 sequence. The field is set, the cell collection is
                // created, and then the cells are built and added in label, field, validation
                // order.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 = new MVCViewTableRow(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7";
                // All rows share the extended table field as parent. That field must already be
                // assigned when this runs, or ParentElement stays null.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells = new MVCViewTableCellCollection();
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell1Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell2Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell3Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell1Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 == null))
            {
                // The label cell for the buyer flag is assigned before its label initializer is
                // called.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell1";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.CssClass = "Label";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the label here, before cell 2, lets the buyer checkbox find an existing
                // label when it is created.
                this.InitializeIsBuyerFieldLabelElement();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.ChildElements.Add(_lblIsBuyerFieldLabel);
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_lblIsBuyerFieldLabel"/>.
        /// </summary>
        public virtual void InitializeIsBuyerFieldLabelElement()
        {
            if ((_lblIsBuyerFieldLabel == null))
            {
                // One wrapper supplies HelpText, Title and Text, so all three read "Available to
                // Buyers?".
                StringValueWrapper titleOrHelpTextValue = new StringValueWrapper("Available to Buyers?");
                _lblIsBuyerFieldLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblIsBuyerFieldLabel");
                _lblIsBuyerFieldLabel.Controller = this;
                _lblIsBuyerFieldLabel.Id = "lblIsBuyerFieldLabel";
                _lblIsBuyerFieldLabel.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1;
                _lblIsBuyerFieldLabel.HelpText = titleOrHelpTextValue;
                _lblIsBuyerFieldLabel.Title = titleOrHelpTextValue;
                _lblIsBuyerFieldLabel.Text = titleOrHelpTextValue;
                // This links the label to the element with Id "chkIsBuyerField" by string.
                _lblIsBuyerFieldLabel.AssociatedElementId = "chkIsBuyerField";
                // The format-argument serialization is the same as for the Is Editable label. It
                // only applies when Text is a StringFormatValueWrapper.
                if ((this._lblIsBuyerFieldLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceArgumentsList = new List<object>();
                    StringFormatValueWrapper sentenceValuesHelper = this._lblIsBuyerFieldLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> v in sentenceValuesHelper.Values)
                    {
                        sentenceArgumentsList.Add(new
                        {
                            sentenceCode = string.Empty,
                            sentenceParameterValue = (v.HasValue ? v.Value : string.Empty)
                        });
                    }
                    // The JSON list of sentence arguments is written into an HTML attribute
                    // through the library's attribute serializer and replaces any earlier value.
                    this._lblIsBuyerFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceArgumentsList);
                }
            }
        }
        
        /// <summary>
        /// Initializes View Element <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2"/>.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell2Element()
        {
            if ((_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 == null))
            {
                // The field cell for row 7 is assigned first so its child checkbox gets this cell
                // as parent.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 = new MVCViewTableCell(null);
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.Controller = this;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell2";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.CssClass = "Field";
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7;
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The buyer checkbox is created or reused here and then added as the only child of
                // this field cell.
                this.InitializeIsBuyerFieldElement();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.ChildElements.Add(_chkIsBuyerField);
            }
        }
    }
}
