/*
 * Builds, on first use, the view elements for part of a reply-assessment edit form: a label and
 * read-only text box for the reply's unique identifier, a supplier-name row with a two-column
 * label cell and a read-only text box cell, and an assessment row holding one content cell. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates and
 * configures the element, stores it in the field, builds its children by calling their Initialize
 * methods, and registers it with AddViewElementInstance under a short key. Because a parent stores
 * itself in its field before calling its children's initializers, each child's ParentElement
 * points at that parent. A child initialized before its parent would keep a null ParentElement,
 * and the null guard stops it from being rebuilt later.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
    using System.Web.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class ReplyAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAssessmentEditModel>
    {
        
        /// <summary>
        /// Creates the label for the reply identifier, placed in the first cell of the identifier
        /// row.
        /// </summary>
        public virtual void InitializeReplyUniqueIdentifierElement()
        {
            // The null guard makes repeated calls harmless and keeps one instance per controller.
            if ((this._lblReplyUniqueIdentifier == null))
            {
                // One wrapper instance serves as help text, title and display text, so all three
                // show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Reply Analysis Identifier");
                MVCViewLabel elementVar = new MVCViewLabel("BusinessLine.Tendering.ReplyAssessmentEdit.lblReplyUniqueIdentifier");
                elementVar.Controller = this;
                elementVar.Id = "lblReplyUniqueIdentifier";
                // Reads the cell field as it is now, so this is null unless the first cell of the
                // identifier row was created before this call.
                elementVar.ParentElement = _trRowReplyUniqueIdentifierTdCell1;
                elementVar.HelpText = helpText;
                elementVar.Title = helpText;
                elementVar.Text = helpText;
                this._lblReplyUniqueIdentifier = elementVar;
                // Tests the runtime type of the wrapper just assigned. Only a format wrapper gets
                // the data-sentencevalues attribute, which holds one entry per format value.
                if ((_lblReplyUniqueIdentifier.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = (_lblReplyUniqueIdentifier.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        // Each entry has an empty key. A value wrapper with no value contributes
                        // an empty string, so the list always has as many entries as
                        // format.Values.
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    _lblReplyUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The registration key "ReplyUniqueIdentifier" differs from the element Id
                // "lblReplyUniqueIdentifier", so lookups must use the key passed here.
                this.AddViewElementInstance("ReplyUniqueIdentifier", this._lblReplyUniqueIdentifier);
            }
        }
        
        /// <summary>
        /// Creates the field cell of the identifier row, styled "Field", and fills it with the
        /// identifier text box.
        /// </summary>
        public virtual void InitializeRowReplyUniqueIdentifierCell2Element()
        {
            if ((this._trRowReplyUniqueIdentifierTdCell2 == null))
            {
                MVCViewTableCell elementVar = new MVCViewTableCell(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowReplyUniqueIdentifier_tdCell2";
                elementVar.CssClass = "Field";
                elementVar.ParentElement = _trRowReplyUniqueIdentifier;
                // The field is set before the child initializer runs, so the text box's
                // ParentElement resolves to this cell.
                this._trRowReplyUniqueIdentifierTdCell2 = elementVar;
                // The child collection must exist before the Add below, or that Add would fail on
                // a null collection.
                this._trRowReplyUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUniqueIdentifierP3GenElement();
                this._trRowReplyUniqueIdentifierTdCell2.ChildElements.Add(this._txtUniqueIdentifierP3Gen);
                this.AddViewElementInstance("RowReplyUniqueIdentifierCell2", this._trRowReplyUniqueIdentifierTdCell2);
            }
        }
        
        /// <summary>
        /// Creates a disabled text box showing the current reply analysis's unique identifier,
        /// limited to 50 characters.
        /// </summary>
        public virtual void InitializeUniqueIdentifierP3GenElement()
        {
            if ((this._txtUniqueIdentifierP3Gen == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                MVCViewTextBox elementVar = new MVCViewTextBox("BusinessLine.Tendering.ReplyAssessmentEdit.txtUniqueIdentifierP3Gen");
                elementVar.Controller = this;
                elementVar.Id = "txtUniqueIdentifierP3Gen";
                elementVar.Name = "txtUniqueIdentifierP3Gen";
                // ValueNode is a lambda, so it reads the model again each time it is invoked.
                // Value, set further down, is copied once at creation.
                elementVar.ValueNode = (() => this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier);
                elementVar.IsEnabled = false;
                elementVar.ParentElement = _trRowReplyUniqueIdentifierTdCell2;
                elementVar.HelpText = helpText;
                elementVar.Title = helpText;
                // Reads CurrentReplyAnalysis.Value directly, so the model must already hold a
                // reply analysis when this runs.
                elementVar.Value = this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier;
                elementVar.MaxLength = 50;
                this._txtUniqueIdentifierP3Gen = elementVar;
                // A node identifier is attached only when an analysis is present, its identifier
                // node is non-null and that node is enabled. Otherwise the model node is left
                // without a link to this element.
                if ((this.Model.CurrentReplyAnalysis.HasValue && (!(this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier == null) && this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier.IsEnabled)))
                {
                    // The identifier's Name matches the text box's Name, which ties the model node
                    // to the form field of the same name.
                    MVCViewElementNodeIdentifier elementIdentifierVar = new MVCViewElementNodeIdentifier(this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier);
                    elementIdentifierVar.Name = "txtUniqueIdentifierP3Gen";
                    this.Model.CurrentReplyAnalysis.Value.UniqueIdentifier.NodeId = elementIdentifierVar;
                }
                this.AddViewElementInstance("UniqueIdentifierP3Gen", this._txtUniqueIdentifierP3Gen);
            }
        }
        
        /// <summary>
        /// Builds the supplier-name row under the reply-information table element, with a label
        /// cell first and a field cell second.
        /// </summary>
        public virtual void InitializeRowSupplierNameElement()
        {
            if ((this._trRowSupplierName == null))
            {
                MVCViewTableRow elementVar = new MVCViewTableRow(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowSupplierName";
                elementVar.ParentElement = _fdsReplyInformationFieldP3GenTblReplyInformationTable;
                // The field is stored before either cell initializer runs so both cells take this
                // row as their parent. Each cell is added after its initializer, so the Add calls
                // receive built cells.
                this._trRowSupplierName = elementVar;
                _trRowSupplierName.Cells = new MVCViewTableCellCollection();
                this.InitializeRowSupplierNameCell1Element();
                _trRowSupplierName.Cells.Add(_trRowSupplierNameTdCell1);
                this.InitializeRowSupplierNameCell2Element();
                _trRowSupplierName.Cells.Add(_trRowSupplierNameTdCell2);
                this.AddViewElementInstance("RowSupplierName", this._trRowSupplierName);
            }
        }
        
        /// <summary>
        /// Creates the supplier-name label cell, styled "Label" and spanning two columns, and puts
        /// the supplier-name label inside it.
        /// </summary>
        public virtual void InitializeRowSupplierNameCell1Element()
        {
            if ((this._trRowSupplierNameTdCell1 == null))
            {
                MVCViewTableCell elementVar = new MVCViewTableCell(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowSupplierName_tdCell1";
                elementVar.CssClass = "Label";
                elementVar.ParentElement = _trRowSupplierName;
                // The column span is set here and set again after the label is added. Both
                // assignments give 2.
                elementVar.ColumnSpan = new IntValueWrapper(2);
                this._trRowSupplierNameTdCell1 = elementVar;
                this._trRowSupplierNameTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupplierNameElement();
                this._trRowSupplierNameTdCell1.ChildElements.Add(this._lblSupplierName);
                _trRowSupplierNameTdCell1.ColumnSpan = new IntValueWrapper(2);
                this.AddViewElementInstance("RowSupplierNameCell1", this._trRowSupplierNameTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the supplier-name label. As with the identifier label, one wrapper is used for
        /// help text, title and text, and the sentence-values attribute is added only for a format
        /// wrapper.
        /// </summary>
        public virtual void InitializeSupplierNameElement()
        {
            if ((this._lblSupplierName == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("SupplierName");
                MVCViewLabel elementVar = new MVCViewLabel("BusinessLine.Tendering.ReplyAssessmentEdit.lblSupplierName");
                elementVar.Controller = this;
                elementVar.Id = "lblSupplierName";
                // Resolves to the label cell only when this runs from
                // InitializeRowSupplierNameCell1Element or after it.
                elementVar.ParentElement = _trRowSupplierNameTdCell1;
                elementVar.HelpText = helpText;
                elementVar.Title = helpText;
                elementVar.Text = helpText;
                this._lblSupplierName = elementVar;
                if ((_lblSupplierName.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = (_lblSupplierName.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    _lblSupplierName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered under "SupplierName", not under its Id "lblSupplierName".
                this.AddViewElementInstance("SupplierName", this._lblSupplierName);
            }
        }
        
        /// <summary>
        /// Creates the supplier-name field cell and fills it with the read-only supplier-name text
        /// box.
        /// </summary>
        public virtual void InitializeRowSupplierNameCell2Element()
        {
            if ((this._trRowSupplierNameTdCell2 == null))
            {
                MVCViewTableCell elementVar = new MVCViewTableCell(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowSupplierName_tdCell2";
                elementVar.CssClass = "Field";
                elementVar.ParentElement = _trRowSupplierName;
                this._trRowSupplierNameTdCell2 = elementVar;
                this._trRowSupplierNameTdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupplierNameTextP3GenElement();
                this._trRowSupplierNameTdCell2.ChildElements.Add(this._txtSupplierNameTextP3Gen);
                this.AddViewElementInstance("RowSupplierNameCell2", this._trRowSupplierNameTdCell2);
            }
        }
        
        /// <summary>
        /// Creates a disabled text box bound to the model's SupplierName node, with no length limit
        /// set.
        /// </summary>
        public virtual void InitializeSupplierNameTextP3GenElement()
        {
            if ((this._txtSupplierNameTextP3Gen == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                MVCViewTextBox elementVar = new MVCViewTextBox("BusinessLine.Tendering.ReplyAssessmentEdit.txtSupplierNameTextP3Gen");
                elementVar.Controller = this;
                elementVar.Id = "txtSupplierNameTextP3Gen";
                elementVar.Name = "txtSupplierNameTextP3Gen";
                // The lambda reads Model.SupplierName each time it is invoked, unlike the one-time
                // copy into Value below.
                elementVar.ValueNode = (() => this.Model.SupplierName);
                elementVar.IsEnabled = false;
                elementVar.ParentElement = _trRowSupplierNameTdCell2;
                elementVar.HelpText = helpText;
                elementVar.Title = helpText;
                elementVar.Value = this.Model.SupplierName;
                this._txtSupplierNameTextP3Gen = elementVar;
                // No presence check on an enclosing value is needed here because SupplierName
                // hangs directly off the model. Only a non-null, enabled node gets the node
                // identifier.
                if (((this.Model.SupplierName != null)
                            && this.Model.SupplierName.IsEnabled))
                {
                    MVCViewElementNodeIdentifier elementIdentifierVar = new MVCViewElementNodeIdentifier(this.Model.SupplierName);
                    elementIdentifierVar.Name = "txtSupplierNameTextP3Gen";
                    this.Model.SupplierName.NodeId = elementIdentifierVar;
                }
                this.AddViewElementInstance("SupplierNameTextP3Gen", this._txtSupplierNameTextP3Gen);
            }
        }
        
        /// <summary>
        /// Builds the assessment row with a single cell under _tblReplyInformationTable, a
        /// different parent field from the one the supplier-name row uses.
        /// </summary>
        public virtual void InitializeRowAssessmentElement()
        {
            if ((this._trRowAssessment == null))
            {
                MVCViewTableRow elementVar = new MVCViewTableRow(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowAssessment";
                elementVar.ParentElement = _tblReplyInformationTable;
                this._trRowAssessment = elementVar;
                // The collection is created before the cell initializer so the cell can be added
                // right after it is built.
                _trRowAssessment.Cells = new MVCViewTableCellCollection();
                this.InitializeRowAssessmentCell1Element();
                _trRowAssessment.Cells.Add(_trRowAssessmentTdCell1);
                this.AddViewElementInstance("RowAssessment", this._trRowAssessment);
            }
        }
        
        /// <summary>
        /// Creates the assessment row's only cell, with no CSS class or column span, and places the
        /// assessment content element in it.
        /// </summary>
        public virtual void InitializeRowAssessmentCell1Element()
        {
            if ((this._trRowAssessmentTdCell1 == null))
            {
                MVCViewTableCell elementVar = new MVCViewTableCell(null);
                elementVar.Controller = this;
                elementVar.Id = "trRowAssessment_tdCell1";
                elementVar.ParentElement = _trRowAssessment;
                this._trRowAssessmentTdCell1 = elementVar;
                this._trRowAssessmentTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The content element is built first so the Add below receives the built instance.
                this.InitializeAssessmentContentElement();
                this._trRowAssessmentTdCell1.ChildElements.Add(this._fdsAssessmentContent);
                this.AddViewElementInstance("RowAssessmentCell1", this._trRowAssessmentTdCell1);
            }
        }
    }
}
