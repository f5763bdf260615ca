/*
 * Builds part of a procedure form's view tree on demand: a table row for choosing a documents type
 * class (label cell, field cell holding a model-bound select, and a validation cell), plus a
 * help-text span and a validation cell for a neighbouring row. Each Initialize method creates its
 * element only while its backing field is null, links it to a parent field and registers it under
 * a string key with AddViewElementInstance, so repeated calls neither rebuild nor re-register
 * anything. The row initializer drives the others: it assigns its own field first and then calls
 * each cell initializer, which in turn calls its child's initializer before adding the child.
 * ParentElement is copied from the parent field when an element is built, so it stays null for any
 * element built before its parent field is assigned.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region  SpnDocumentTypeClassHelpText
        
        /// <summary>
        /// Builds the help span beside the has-documents-type-class field; one StringValueWrapper
        /// instance serves as help text, tooltip and visible text, so changing one changes all
        /// three.
        /// </summary>
        public virtual void InitializeDocumentTypeClassHelpTextSpanElement()
        {
            if (_spnDocumentTypeClassHelpTextSpan == null)
            {
                var spnDocumentTypeClassHelpTextSpanHelpAndTitleText = new StringValueWrapper("Documents type adopted by the Northwind Procurement Agency under Law 2022 of 2020");
                _spnDocumentTypeClassHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnDocumentTypeClassHelpTextSpan")
                {
                    Controller = this,
                    Id = "spnDocumentTypeClassHelpTextSpan",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit("70%"),
                    ParentElement = _tdHasDocumentsTypeClassFieldCell,
                    HelpText = spnDocumentTypeClassHelpTextSpanHelpAndTitleText,
                    Title = spnDocumentTypeClassHelpTextSpanHelpAndTitleText,
                    Text = spnDocumentTypeClassHelpTextSpanHelpAndTitleText
                };
                
                // Runs only when the span's Text is a StringFormatValueWrapper; each format value
                // becomes an object with an empty Value and a DisplayValue taken from the item, or
                // empty when the item has no value, and the list is written as JSON into
                // data-sentencevalues, e.g. values "x" and a missing one give DisplayValues "x"
                // and "".
                if ((this._spnDocumentTypeClassHelpTextSpan.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._spnDocumentTypeClassHelpTextSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        values.Add(new { Value = string.Empty, DisplayValue = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnDocumentTypeClassHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Reached only on the first call, because of the null guard above, so the key is
                // registered once per controller instance.
                AddViewElementInstance("DocumentTypeClassHelpTextSpan", this._spnDocumentTypeClassHelpTextSpan);
                
                
            }
        }
        
        /// <summary>
        /// Creates the empty third cell of the has-documents-type-class row, styled "Validation"
        /// and with no child elements; its parent is whatever _trHasDocumentsTypeClassRow holds at
        /// this moment.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowCell3Element()
        {
            if (_trHasDocumentsTypeClassRowTdCell3 == null)
            {
                _trHasDocumentsTypeClassRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trHasDocumentsTypeClassRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trHasDocumentsTypeClassRow
                };
                
                AddViewElementInstance("HasDocumentsTypeClassRowCell3", this._trHasDocumentsTypeClassRowTdCell3);
                
                
            }
        }
        
        #endregion
        
        #region  TrDocumentsTypeClassRow
        
        #region  TdDocumentsTypeClassLabelCell
        
        /// <summary>
        /// Creates the label cell; the field is assigned before the child initializer runs, so a
        /// label built by the call below takes this cell as its ParentElement.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassLabelCellElement()
        {
            if (_tdDocumentsTypeClassLabelCell == null)
            {
                _tdDocumentsTypeClassLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDocumentsTypeClassLabelCell",
                    CssClass = "Label",
                    ParentElement = _trDocumentsTypeClassRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                // When the label already exists it is not rebuilt, and its ParentElement is not
                // reassigned here; it is simply added to this cell's children.
                InitializeDocumentsTypeClassGenElement();
                _tdDocumentsTypeClassLabelCell.ChildElements.Add(_lblDocumentsTypeClassGen);
                AddViewElementInstance("DocumentsTypeClassLabelCell", this._tdDocumentsTypeClassLabelCell);
                
                
            }
        }
        
        public virtual void InitializeDocumentsTypeClassGenElement()
        {
            if (_lblDocumentsTypeClassGen == null)
            {
                // The fixed caption is used as help text, title and visible label text alike.
                var lblDocumentsTypeClassGenHelpAndTitleText = new StringValueWrapper("Documents Type Class");
                _lblDocumentsTypeClassGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDocumentsTypeClassGen")
                {
                    Controller = this,
                    Id = "lblDocumentsTypeClassGen",
                    ParentElement = _tdDocumentsTypeClassLabelCell,
                    HelpText = lblDocumentsTypeClassGenHelpAndTitleText,
                    Title = lblDocumentsTypeClassGenHelpAndTitleText,
                    Text = lblDocumentsTypeClassGenHelpAndTitleText
                };
                
                // Same sentence-values handling as for the help span: DisplayValue falls back to
                // an empty string for format values that have no value.
                if ((this._lblDocumentsTypeClassGen.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lblDocumentsTypeClassGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        values.Add(new { Value = string.Empty, DisplayValue = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lblDocumentsTypeClassGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                AddViewElementInstance("DocumentsTypeClassGen", this._lblDocumentsTypeClassGen);
                
                
            }
        }
        #endregion
        
        #region  TdDocumentsTypeClassFieldCell
        
        /// <summary>
        /// Creates the field cell and nests the select inside it; as with the label cell, the field
        /// is set first so the select built below can point back to it.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassFieldCellElement()
        {
            if (_tdDocumentsTypeClassFieldCell == null)
            {
                _tdDocumentsTypeClassFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDocumentsTypeClassFieldCell",
                    CssClass = "Field",
                    ParentElement = _trDocumentsTypeClassRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeDocumentsTypeClassSelElement();
                _tdDocumentsTypeClassFieldCell.ChildElements.Add(_selDocumentsTypeClassSel);
                AddViewElementInstance("DocumentsTypeClassFieldCell", this._tdDocumentsTypeClassFieldCell);
                
                
            }
        }
        
        public virtual void InitializeDocumentsTypeClassSelElement()
        {
            if (_selDocumentsTypeClassSel == null)
            {
                // The select's help text and title are empty strings.
                var selDocumentsTypeClassSelHelpAndTitleText = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is looked up when the framework reads
                // it; the option list comes from Model.DocumentsTypeClassItems, and each option
                // uses the item's Name as both text and value, marked Selected when the
                // amendment's DocumentsTypeClass has a value equal to Name.Value, e.g. items "A"
                // and "B" with current value "B" select only "B".
                _selDocumentsTypeClassSel = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selDocumentsTypeClassSel")
                {
                    Controller = this,
                    Id = "selDocumentsTypeClassSel",
                    Name = "selDocumentsTypeClassSel",
                    ValueNode = () => this.Model.CurrentAmendment.Value.DocumentsTypeClass,
                    ParentElement = _tdDocumentsTypeClassFieldCell,
                    HelpText = selDocumentsTypeClassSelHelpAndTitleText,
                    Title = selDocumentsTypeClassSelHelpAndTitleText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModelValueNode, AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModel>(this.Model.DocumentsTypeClassItems, 
                                new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModelValueNode, AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModel>(
                                item => new MVCViewOption()
                                        {
                                            Text = item.Value.Name,
                                            Value = item.Value.Name,
                                            Selected = this.Model.CurrentAmendment.Value.DocumentsTypeClass.HasValue && this.Model.CurrentAmendment.Value.DocumentsTypeClass.Value.Equals(item.Value.Name.Value) 
                                        }
                                )
                            )
                };
                
                // Tags the model node only when an amendment is present, its DocumentsTypeClass
                // node exists and is enabled; the identifier is given the select's Name, so node
                // and select share the same name.
                if ((this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.DocumentsTypeClass != null && this.Model.CurrentAmendment.Value.DocumentsTypeClass.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.DocumentsTypeClass);
                    nodeId.Name = "selDocumentsTypeClassSel";
                    this.Model.CurrentAmendment.Value.DocumentsTypeClass.NodeId = nodeId;
                }
                
                // The select is registered after its model node has been tagged.
                AddViewElementInstance("DocumentsTypeClassSel", this._selDocumentsTypeClassSel);
                
                
            }
        }
        #endregion
        
        #region  TrDocumentsTypeClassRowCell3
        
        /// <summary>
        /// Creates the empty third cell of the documents-type-class row, styled "Validation", with
        /// no children.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell3Element()
        {
            if (_trDocumentsTypeClassRowTdCell3 == null)
            {
                _trDocumentsTypeClassRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDocumentsTypeClassRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDocumentsTypeClassRow
                };
                
                AddViewElementInstance("DocumentsTypeClassRowCell3", this._trDocumentsTypeClassRowTdCell3);
                
                
            }
        }
        #endregion
        /// <summary>
        /// Builds the row; IsVisible wraps a delegate that is evaluated each time visibility is
        /// read, so the row shows only while the DocumentsTypeClass node is visible and
        /// HasDocumentsTypeClass holds a value whose inner value is true, e.g. a visible node with
        /// HasDocumentsTypeClass false hides the row.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowElement()
        {
            if (_trDocumentsTypeClassRow == null)
            {
                _trDocumentsTypeClassRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trDocumentsTypeClassRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.DocumentsTypeClass.IsVisible && this.Model.CurrentAmendment.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentAmendment.Value.HasDocumentsTypeClass.Value.Value),
                    ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeTable,
                    Cells = new MVCViewTableCellCollection()
                };
                
                #region  DocumentsTypeClassLabelCell
                // Cells are added in the order label, field, validation, which fixes their column
                // order; _trDocumentsTypeClassRow is already assigned, so cells built here get the
                // row as their parent.
                InitializeDocumentsTypeClassLabelCellElement();
                _trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassLabelCell);
                #endregion
                
                #region  DocumentsTypeClassFieldCell
                InitializeDocumentsTypeClassFieldCellElement();
                _trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassFieldCell);
                #endregion
                
                #region  DocumentsTypeClassRowCell3
                // The validation cell goes last, as the third column.
                InitializeDocumentsTypeClassRowCell3Element();
                _trDocumentsTypeClassRow.Cells.Add(_trDocumentsTypeClassRowTdCell3);
                #endregion
                
                // The row is registered only after all three cells are attached, so a registered
                // row always has its full set of cells.
                AddViewElementInstance("DocumentsTypeClassRow", this._trDocumentsTypeClassRow);
                
                
            }
        }
        #endregion
    }
}
