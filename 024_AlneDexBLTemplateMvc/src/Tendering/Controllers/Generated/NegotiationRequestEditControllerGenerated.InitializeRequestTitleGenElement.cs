/*
 * Builds, once per controller instance, part of a view-element tree for editing a negotiation
 * request: label and text-box cells for the request's title and description, plus two table rows
 * that hold such cells. Each Initialize method runs only while its backing field is null. It
 * creates the element with its Id, controller and parent, runs its children's initializers, adds
 * the children to its cell or child collection, and registers itself through
 * AddViewElementInstance. A row's initializer therefore builds the whole subtree below it, and
 * later calls reuse the stored instances without registering them again. The text boxes read
 * CurrentNegotiationRequest from Model, so Model must be populated before they run.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        #region ViewElement: RequestTitleGen
        /// <summary>
        /// Creates the title label. One wrapper object serves as its help text, title and text.
        /// ParentElement is read from the row-3 cell-1 field when this runs, so a direct call made
        /// before that cell exists leaves the label without a parent.
        /// </summary>
        public virtual void InitializeRequestTitleGenElement()
        {
            if (_lblRequestTitleGen == null)
            {
                StringValueWrapper HelpText_and_Title;
                
                HelpText_and_Title = new StringValueWrapper("Request Title");
                _lblRequestTitleGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblRequestTitleGen")
                {
                    Controller = this,
                    Id = "lblRequestTitleGen",
                    ParentElement = _tblTableRequestSummaryTrRow3TdCell1,
                    HelpText = HelpText_and_Title,
                    Title = HelpText_and_Title,
                    Text = HelpText_and_Title,
                };
                // Runs only when the label's Text is a format wrapper. It turns each format value
                // into sentence data for the client.
                if (_lblRequestTitleGen.Text is StringFormatValueWrapper stringFormat)
                {
                    var values = new List<object>();
                    // Each value becomes an object with empty text. A value without HasValue
                    // contributes an empty sentence element, so the list always has one entry per
                    // format value and keeps their order.
                    foreach (var value in stringFormat.Values)
                    {
                        values.Add(new {
                            text = string.Empty,
                            sentenceElement = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is stored as JSON in the data-sentencevalues attribute through the
                    // library's HTML-attribute serializer, overwriting any earlier value under
                    // that key.
                    _lblRequestTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The registry key "RequestTitleGen" differs from the element Id
                // "lblRequestTitleGen". Lookups by key must use the name without the prefix.
                AddViewElementInstance("RequestTitleGen", _lblRequestTitleGen);
            }
        }
        #endregion
        #region ViewElement: TableRequestSummaryRow3Cell2
        /// <summary>
        /// Builds the field cell of row 3. The cell is stored in its field before the text box is
        /// initialized, which lets the text box pick it up as ParentElement.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow3Cell2Element()
        {
            if (_tblTableRequestSummaryTrRow3TdCell2 == null)
            {
                _tblTableRequestSummaryTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblTableRequestSummaryTrRow3,
                };
                // The collection must exist before the Add call below. Assigning it here replaces
                // any children only when the cell is first created.
                _tblTableRequestSummaryTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Guarantees _txtNegotiationRequestTitleGen is non-null before it is added. If the
                // text box was built earlier, this call returns at once and the existing instance
                // is added.
                InitializeNegotiationRequestTitleGenElement();
                _tblTableRequestSummaryTrRow3TdCell2.ChildElements.Add(_txtNegotiationRequestTitleGen);
                AddViewElementInstance("TableRequestSummaryRow3Cell2", _tblTableRequestSummaryTrRow3TdCell2);
            }
        }
        #endregion
        #region ViewElement: NegotiationRequestTitleGen
        /// <summary>
        /// Creates the text box bound to the current request's Name node, with its Id and form Name
        /// both "txtNegotiationRequestTitleGen" and an empty help text and title.
        /// </summary>
        public virtual void InitializeNegotiationRequestTitleGenElement()
        {
            if (_txtNegotiationRequestTitleGen == null)
            {
                StringValueWrapper HelpText_and_Title;
                
                HelpText_and_Title = new StringValueWrapper("");
                // ValueNode is a lambda, so the node is looked up again whenever it is evaluated.
                // Value holds the node that was current at construction. MaxLength caps the title
                // at 200 characters, whereas the description box below sets no limit.
                _txtNegotiationRequestTitleGen = new MVCViewTextBox("BusinessLine.Tendering.NegotiationRequestEdit.txtNegotiationRequestTitleGen")
                {
                    Controller = this,
                    Id = "txtNegotiationRequestTitleGen",
                    Name = "txtNegotiationRequestTitleGen",
                    ValueNode = ()=>Model.CurrentNegotiationRequest.Value.Name,
                    ParentElement = _tblTableRequestSummaryTrRow3TdCell2,
                    HelpText = HelpText_and_Title,
                    Title = HelpText_and_Title,
                    Value = Model.CurrentNegotiationRequest.Value.Name,
                    MaxLength = 200,
                };
                // The node gets an identifier only when a request is present, its Name node exists
                // and that node is enabled. A disabled or missing node keeps whatever NodeId it
                // already had.
                if (Model.CurrentNegotiationRequest.HasValue && Model.CurrentNegotiationRequest.Value.Name != null && Model.CurrentNegotiationRequest.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model node and takes the text box's form name. This
                    // ties the node to the input named "txtNegotiationRequestTitleGen".
                    MVCViewElementNodeIdentifier _txtNegotiationRequestTitleGen_Identifier = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.Name);
                    _txtNegotiationRequestTitleGen_Identifier.Name = "txtNegotiationRequestTitleGen";
                    Model.CurrentNegotiationRequest.Value.Name.NodeId = _txtNegotiationRequestTitleGen_Identifier;
                }
                AddViewElementInstance("NegotiationRequestTitleGen", _txtNegotiationRequestTitleGen);
            }
        }
        #endregion
        #region ViewElement: TableRequestSummaryRow4
        /// <summary>
        /// Builds row 4 of the summary table. The label cell is added before the field cell, so the
        /// collection's order, label first and then field, comes from the order of these Add calls.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4Element()
        {
            if (_tblTableRequestSummaryTrRow4 == null)
            {
                _tblTableRequestSummaryTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow4",
                    ParentElement = _tblTableRequestSummary,
                };
                // Creates the cell collection before either cell initializer runs, because each
                // initialized cell is added straight after its initializer returns.
                _tblTableRequestSummaryTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeTableRequestSummaryRow4Cell1Element();
                _tblTableRequestSummaryTrRow4.Cells.Add(_tblTableRequestSummaryTrRow4TdCell1);
                InitializeTableRequestSummaryRow4Cell2Element();
                _tblTableRequestSummaryTrRow4.Cells.Add(_tblTableRequestSummaryTrRow4TdCell2);
                AddViewElementInstance("TableRequestSummaryRow4", _tblTableRequestSummaryTrRow4);
            }
        }
        #endregion
        #region ViewElement: TableRequestSummaryRow4Cell1
        /// <summary>
        /// Label cell of row 4 with CSS class "Label". It is stored before the description label is
        /// built so that the label gets this cell as its parent.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4Cell1Element()
        {
            if (_tblTableRequestSummaryTrRow4TdCell1 == null)
            {
                _tblTableRequestSummaryTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblTableRequestSummaryTrRow4,
                };
                _tblTableRequestSummaryTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestDescriptionGenElement();
                _tblTableRequestSummaryTrRow4TdCell1.ChildElements.Add(_lblRequestDescriptionGen);
                AddViewElementInstance("TableRequestSummaryRow4Cell1", _tblTableRequestSummaryTrRow4TdCell1);
            }
        }
        #endregion
        #region ViewElement: RequestDescriptionGen
        /// <summary>
        /// Creates the description label the same way as the title label. One wrapper serves as
        /// help text, title and text, and the parent comes from the row-4 cell-1 field at call
        /// time.
        /// </summary>
        public virtual void InitializeRequestDescriptionGenElement()
        {
            if (_lblRequestDescriptionGen == null)
            {
                StringValueWrapper HelpText_and_Title;
                
                HelpText_and_Title = new StringValueWrapper("Request Description");
                _lblRequestDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblRequestDescriptionGen")
                {
                    Controller = this,
                    Id = "lblRequestDescriptionGen",
                    ParentElement = _tblTableRequestSummaryTrRow4TdCell1,
                    HelpText = HelpText_and_Title,
                    Title = HelpText_and_Title,
                    Text = HelpText_and_Title,
                };
                // Applies the same sentence-value serialization as the title label, one entry per
                // format value, with an empty element where a value is missing.
                if (_lblRequestDescriptionGen.Text is StringFormatValueWrapper stringFormat)
                {
                    var values = new List<object>();
                    foreach (var value in stringFormat.Values)
                    {
                        values.Add(new {
                            text = string.Empty,
                            sentenceElement = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lblRequestDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registered under "RequestDescriptionGen", without the "lbl" prefix used in its
                // Id.
                AddViewElementInstance("RequestDescriptionGen", _lblRequestDescriptionGen);
            }
        }
        #endregion
        #region ViewElement: TableRequestSummaryRow4Cell2
        /// <summary>
        /// Field cell of row 4 with CSS class "Field". It holds only the description text box.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4Cell2Element()
        {
            if (_tblTableRequestSummaryTrRow4TdCell2 == null)
            {
                _tblTableRequestSummaryTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblTableRequestSummaryTrRow4,
                };
                _tblTableRequestSummaryTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs the text box initializer first so the Add below never receives a field that
                // was never assigned.
                InitializeNegotiationRequestDescriptionGenElement();
                _tblTableRequestSummaryTrRow4TdCell2.ChildElements.Add(_txtNegotiationRequestDescriptionGen);
                AddViewElementInstance("TableRequestSummaryRow4Cell2", _tblTableRequestSummaryTrRow4TdCell2);
            }
        }
        #endregion
        #region ViewElement: NegotiationRequestDescriptionGen
        /// <summary>
        /// Creates the text box bound to the request's Description node. Unlike the title box, it
        /// sets no MaxLength, so the length is not limited here.
        /// </summary>
        public virtual void InitializeNegotiationRequestDescriptionGenElement()
        {
            if (_txtNegotiationRequestDescriptionGen == null)
            {
                StringValueWrapper HelpText_and_Title;
                
                HelpText_and_Title = new StringValueWrapper("");
                _txtNegotiationRequestDescriptionGen = new MVCViewTextBox("BusinessLine.Tendering.NegotiationRequestEdit.txtNegotiationRequestDescriptionGen")
                {
                    Controller = this,
                    Id = "txtNegotiationRequestDescriptionGen",
                    Name = "txtNegotiationRequestDescriptionGen",
                    ValueNode = ()=>Model.CurrentNegotiationRequest.Value.Description,
                    ParentElement = _tblTableRequestSummaryTrRow4TdCell2,
                    HelpText = HelpText_and_Title,
                    Title = HelpText_and_Title,
                    Value = Model.CurrentNegotiationRequest.Value.Description,
                };
                // The guard matches the title box. A NodeId is set only for a present request
                // whose Description node exists and is enabled.
                if (Model.CurrentNegotiationRequest.HasValue && Model.CurrentNegotiationRequest.Value.Description != null && Model.CurrentNegotiationRequest.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtNegotiationRequestDescriptionGen_Identifier = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.Description);
                    _txtNegotiationRequestDescriptionGen_Identifier.Name = "txtNegotiationRequestDescriptionGen";
                    // After this assignment the Description node carries an identifier named
                    // "txtNegotiationRequestDescriptionGen", matching the text box's form name.
                    Model.CurrentNegotiationRequest.Value.Description.NodeId = _txtNegotiationRequestDescriptionGen_Identifier;
                }
                AddViewElementInstance("NegotiationRequestDescriptionGen", _txtNegotiationRequestDescriptionGen);
            }
        }
        #endregion
        #region ViewElement: TableRequestSummaryRow4a
        /// <summary>
        /// Builds row 4a in the same way as row 4, parented to the summary table. It adds its first
        /// and then its second cell, each right after that cell's initializer runs, and then
        /// registers the row under "TableRequestSummaryRow4a".
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4aElement()
        {
            if (_tblTableRequestSummaryTrRow4a == null)
            {
                _tblTableRequestSummaryTrRow4a = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow4a",
                    ParentElement = _tblTableRequestSummary,
                };
                _tblTableRequestSummaryTrRow4a.Cells = new MVCViewTableCellCollection();
                InitializeTableRequestSummaryRow4aCell1Element();
                _tblTableRequestSummaryTrRow4a.Cells.Add(_tblTableRequestSummaryTrRow4aTdCell1);
                InitializeTableRequestSummaryRow4aCell2Element();
                _tblTableRequestSummaryTrRow4a.Cells.Add(_tblTableRequestSummaryTrRow4aTdCell2);
                AddViewElementInstance("TableRequestSummaryRow4a", _tblTableRequestSummaryTrRow4a);
            }
        }
        #endregion
    }
}
