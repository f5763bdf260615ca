/*
 * Builds, on demand, the controller-side view elements for part of a request summary table on the
 * negotiation request edit screen: rows, label and field cells, captions, a span showing the
 * request's identifier, and a text box bound to the negotiation request reference. Every
 * Initialize method here returns at once if its field is already set; otherwise it creates the
 * element, points it at this controller, gives it an Id and parent, and registers it with
 * AddViewElementInstance. Row and cell initializers store their own element in its field first,
 * then call the initializers of their children and add the results to their collections. Parents
 * are therefore meant to be built before children, because a child copies its parent field as
 * ParentElement when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        #region Private Variables
        /// <summary>
        /// These fields hold the built elements; a null field means that element has not been built
        /// yet, and that null is the only guard the initializers use to build each element once.
        /// </summary>
        protected MVCViewTable _tblTableRequestSummary;
        protected MVCViewTableRow _tblTableRequestSummaryTrRow2;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow2TdCell1;
        protected MVCViewLabel _lblRequestReferenceGen;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow2TdCell2;
        protected MVCViewSpan _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference;
        protected MVCViewTableRow _tblTableRequestSummaryTrRow22;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow22TdCell1;
        protected MVCViewLabel _lblNegotiationRequestReferenceGen;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow22TdCell2;
        protected MVCViewTextBox _txtNegotiationReferenceGen;
        protected MVCViewTableRow _tblTableRequestSummaryTrRow3;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow3TdCell1;
        protected MVCViewLabel _lblRequestTitleGen;
        protected MVCViewTableCell _tblTableRequestSummaryTrRow3TdCell2;
        #endregion
        #region Public Methods

        public virtual void InitializeRequestReferenceGenElement()
        {
            // Building only when the field is null makes repeated calls harmless and keeps the key
            // passed to AddViewElementInstance from being registered twice by this method.
            if ((_lblRequestReferenceGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same caption value.
                StringValueWrapper typedResourceExpression = new StringValueWrapper("Request Reference");
                this._lblRequestReferenceGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblRequestReferenceGen");
                _lblRequestReferenceGen.Controller = this;
                _lblRequestReferenceGen.Id = "lblRequestReferenceGen";
                // The cell field is read now, not later, so if this label is built before its cell
                // exists, ParentElement stays null even after the cell is built.
                _lblRequestReferenceGen.ParentElement = _tblTableRequestSummaryTrRow2TdCell1;
                _lblRequestReferenceGen.HelpText = typedResourceExpression;
                _lblRequestReferenceGen.Title = typedResourceExpression;
                _lblRequestReferenceGen.Text = typedResourceExpression;
                // If the text is a format wrapper, its values are exported to the page as a JSON
                // attribute so each placeholder value can be read client side.
                if ((_lblRequestReferenceGen.Text is StringFormatValueWrapper))
                {
                    var sentence = new List<object>();
                    var formatValueWrapper = _lblRequestReferenceGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key, and a value that has
                    // none becomes an empty string, so the list is as long as Values and keeps its
                    // order; two values with the second unset give entries with values first and
                    // empty.
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentence.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The JSON goes through JsonHelper.SerializeToHtmlAttribute because it is
                    // written into an HTML attribute, not into script or text.
                    _lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                // Registration happens last, after all properties are set, so the element handed
                // to the controller is already fully configured.
                this.AddViewElementInstance("RequestReferenceGen", _lblRequestReferenceGen);
            }
        }

        /// <summary>
        /// Builds the field cell of row 2, which holds the span with the request's identifier.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow2Cell2Element()
        {
            if ((_tblTableRequestSummaryTrRow2TdCell2 == null))
            {
                // The cell is stored in its field before the child initializer runs, so the span
                // built next sees this cell when it reads the field for its ParentElement.
                this._tblTableRequestSummaryTrRow2TdCell2 = new MVCViewTableCell(null);
                _tblTableRequestSummaryTrRow2TdCell2.Controller = this;
                _tblTableRequestSummaryTrRow2TdCell2.Id = "tblTableRequestSummary_trRow2_tdCell2";
                _tblTableRequestSummaryTrRow2TdCell2.CssClass = "Field";
                _tblTableRequestSummaryTrRow2TdCell2.ParentElement = _tblTableRequestSummaryTrRow2;
                // A new, empty child collection is created before the child is added, so any
                // earlier children are not kept.
                _tblTableRequestSummaryTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer must run before the Add below; otherwise the still-null
                // span field would be added as a child.
                InitializeTableRequestSummaryRow2Cell2RequestReferenceElement();
                _tblTableRequestSummaryTrRow2TdCell2.ChildElements.Add(_tblTableRequestSummaryTrRow2TdCell2SpnRequestReference);
                this.AddViewElementInstance("TableRequestSummaryRow2Cell2", _tblTableRequestSummaryTrRow2TdCell2);
            }
        }

        public virtual void InitializeTableRequestSummaryRow2Cell2RequestReferenceElement()
        {
            if ((_tblTableRequestSummaryTrRow2TdCell2SpnRequestReference == null))
            {
                this._tblTableRequestSummaryTrRow2TdCell2SpnRequestReference = new MVCViewSpan(null);
                _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Controller = this;
                _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Id = "tblTableRequestSummary_trRow2_tdCell2_spnRequestReference";
                _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.ParentElement = _tblTableRequestSummaryTrRow2TdCell2;
                // The identifier is shown only when the current negotiation request has a value
                // and its ProcedureRequestUniqueIdentifier also has one; if either is missing,
                // Text is null.
                _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Text = (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.ProcedureRequestUniqueIdentifier.HasValue ? this.Model.CurrentNegotiationRequest.Value.ProcedureRequestUniqueIdentifier : null);
                // Same export of format values as for the labels, applied here to the text taken
                // from the model.
                if ((_tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Text is StringFormatValueWrapper))
                {
                    var sentence = new List<object>();
                    var formatValueWrapper = _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentence.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                this.AddViewElementInstance("TableRequestSummaryRow2Cell2RequestReference", _tblTableRequestSummaryTrRow2TdCell2SpnRequestReference);
            }
        }

        /// <summary>
        /// Builds row 22 under the summary table and fills it with its label cell and then its
        /// field cell, in that order in Cells.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow22Element()
        {
            if ((_tblTableRequestSummaryTrRow22 == null))
            {
                this._tblTableRequestSummaryTrRow22 = new MVCViewTableRow(null);
                _tblTableRequestSummaryTrRow22.Controller = this;
                _tblTableRequestSummaryTrRow22.Id = "tblTableRequestSummary_trRow22";
                // The table field is read at this moment; the row gets a null parent if the table
                // has not been built yet.
                _tblTableRequestSummaryTrRow22.ParentElement = _tblTableRequestSummary;
                _tblTableRequestSummaryTrRow22.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs right before its Add, so the field it fills is set
                // when added, and the row field is already set for the cell's ParentElement.
                InitializeTableRequestSummaryRow22Cell1Element();
                _tblTableRequestSummaryTrRow22.Cells.Add(_tblTableRequestSummaryTrRow22TdCell1);
                InitializeTableRequestSummaryRow22Cell2Element();
                _tblTableRequestSummaryTrRow22.Cells.Add(_tblTableRequestSummaryTrRow22TdCell2);
                this.AddViewElementInstance("TableRequestSummaryRow22", _tblTableRequestSummaryTrRow22);
            }
        }

        /// <summary>
        /// Builds the label cell of row 22, styled with the Label class, holding the negotiation
        /// request reference caption.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow22Cell1Element()
        {
            if ((_tblTableRequestSummaryTrRow22TdCell1 == null))
            {
                this._tblTableRequestSummaryTrRow22TdCell1 = new MVCViewTableCell(null);
                _tblTableRequestSummaryTrRow22TdCell1.Controller = this;
                _tblTableRequestSummaryTrRow22TdCell1.Id = "tblTableRequestSummary_trRow22_tdCell1";
                _tblTableRequestSummaryTrRow22TdCell1.CssClass = "Label";
                _tblTableRequestSummaryTrRow22TdCell1.ParentElement = _tblTableRequestSummaryTrRow22;
                _tblTableRequestSummaryTrRow22TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the caption first so the field added on the next line is set, and this
                // cell is already stored for the caption to use as parent.
                InitializeNegotiationRequestReferenceGenElement();
                _tblTableRequestSummaryTrRow22TdCell1.ChildElements.Add(_lblNegotiationRequestReferenceGen);
                this.AddViewElementInstance("TableRequestSummaryRow22Cell1", _tblTableRequestSummaryTrRow22TdCell1);
            }
        }

        public virtual void InitializeNegotiationRequestReferenceGenElement()
        {
            if ((_lblNegotiationRequestReferenceGen == null))
            {
                // As with the other captions, one wrapper feeds HelpText, Title and Text.
                StringValueWrapper typedResourceExpression = new StringValueWrapper("Negotiation Request Reference");
                this._lblNegotiationRequestReferenceGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRequestReferenceGen");
                _lblNegotiationRequestReferenceGen.Controller = this;
                _lblNegotiationRequestReferenceGen.Id = "lblNegotiationRequestReferenceGen";
                _lblNegotiationRequestReferenceGen.ParentElement = _tblTableRequestSummaryTrRow22TdCell1;
                _lblNegotiationRequestReferenceGen.HelpText = typedResourceExpression;
                _lblNegotiationRequestReferenceGen.Title = typedResourceExpression;
                _lblNegotiationRequestReferenceGen.Text = typedResourceExpression;
                if ((_lblNegotiationRequestReferenceGen.Text is StringFormatValueWrapper))
                {
                    var sentence = new List<object>();
                    var formatValueWrapper = _lblNegotiationRequestReferenceGen.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentence.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _lblNegotiationRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                this.AddViewElementInstance("NegotiationRequestReferenceGen", _lblNegotiationRequestReferenceGen);
            }
        }

        /// <summary>
        /// Builds the field cell of row 22, styled with the Field class, holding the text box for
        /// the negotiation reference.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow22Cell2Element()
        {
            if ((_tblTableRequestSummaryTrRow22TdCell2 == null))
            {
                this._tblTableRequestSummaryTrRow22TdCell2 = new MVCViewTableCell(null);
                _tblTableRequestSummaryTrRow22TdCell2.Controller = this;
                _tblTableRequestSummaryTrRow22TdCell2.Id = "tblTableRequestSummary_trRow22_tdCell2";
                _tblTableRequestSummaryTrRow22TdCell2.CssClass = "Field";
                _tblTableRequestSummaryTrRow22TdCell2.ParentElement = _tblTableRequestSummaryTrRow22;
                _tblTableRequestSummaryTrRow22TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is built before it is added, so the child collection does not
                // receive a null field.
                InitializeNegotiationReferenceGenElement();
                _tblTableRequestSummaryTrRow22TdCell2.ChildElements.Add(_txtNegotiationReferenceGen);
                this.AddViewElementInstance("TableRequestSummaryRow22Cell2", _tblTableRequestSummaryTrRow22TdCell2);
            }
        }

        public virtual void InitializeNegotiationReferenceGenElement()
        {
            if ((_txtNegotiationReferenceGen == null))
            {
                StringValueWrapper typedResourceExpression = new StringValueWrapper("");
                this._txtNegotiationReferenceGen = new MVCViewTextBox("BusinessLine.Tendering.NegotiationRequestEdit.txtNegotiationReferenceGen");
                _txtNegotiationReferenceGen.Controller = this;
                _txtNegotiationReferenceGen.Id = "txtNegotiationReferenceGen";
                _txtNegotiationReferenceGen.Name = "txtNegotiationReferenceGen";
                // ValueNode is a lambda, so the model is read each time it is called, not once
                // here; it returns the current Reference at that time.
                _txtNegotiationReferenceGen.ValueNode = () => { return this.Model.CurrentNegotiationRequest.Value.Reference; };
                _txtNegotiationReferenceGen.ParentElement = _tblTableRequestSummaryTrRow22TdCell2;
                _txtNegotiationReferenceGen.HelpText = typedResourceExpression;
                _txtNegotiationReferenceGen.Title = typedResourceExpression;
                // Value, by contrast, is read now from CurrentNegotiationRequest.Value.Reference,
                // as a snapshot taken while the element is built.
                _txtNegotiationReferenceGen.Value = this.Model.CurrentNegotiationRequest.Value.Reference;
                // MaxLength caps the input at 200 characters.
                _txtNegotiationReferenceGen.MaxLength = 200;
                // A node identifier is attached only when the request has a value, its Reference
                // is not null and that Reference is enabled; otherwise NodeId is left untouched.
                if (((this.Model.CurrentNegotiationRequest.HasValue && (this.Model.CurrentNegotiationRequest.Value.Reference != null)) 
                            && this.Model.CurrentNegotiationRequest.Value.Reference.IsEnabled))
                {
                    // The identifier wraps the Reference and is named like the text box's Name, so
                    // the model node and the input named txtNegotiationReferenceGen share one
                    // name.
                    MVCViewElementNodeIdentifier node = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.Reference);
                    node.Name = "txtNegotiationReferenceGen";
                    this.Model.CurrentNegotiationRequest.Value.Reference.NodeId = node;
                }
                this.AddViewElementInstance("NegotiationReferenceGen", _txtNegotiationReferenceGen);
            }
        }

        /// <summary>
        /// Builds row 3 under the summary table, with its label cell added before its field cell.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow3Element()
        {
            if ((_tblTableRequestSummaryTrRow3 == null))
            {
                this._tblTableRequestSummaryTrRow3 = new MVCViewTableRow(null);
                _tblTableRequestSummaryTrRow3.Controller = this;
                _tblTableRequestSummaryTrRow3.Id = "tblTableRequestSummary_trRow3";
                _tblTableRequestSummaryTrRow3.ParentElement = _tblTableRequestSummary;
                _tblTableRequestSummaryTrRow3.Cells = new MVCViewTableCellCollection();
                // The label cell is built and added first, then the field cell; each Add follows
                // its initializer so the row does not get a null cell.
                InitializeTableRequestSummaryRow3Cell1Element();
                _tblTableRequestSummaryTrRow3.Cells.Add(_tblTableRequestSummaryTrRow3TdCell1);
                InitializeTableRequestSummaryRow3Cell2Element();
                _tblTableRequestSummaryTrRow3.Cells.Add(_tblTableRequestSummaryTrRow3TdCell2);
                this.AddViewElementInstance("TableRequestSummaryRow3", _tblTableRequestSummaryTrRow3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 3, styled with the Label class, holding the request title
        /// caption.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow3Cell1Element()
        {
            if ((_tblTableRequestSummaryTrRow3TdCell1 == null))
            {
                this._tblTableRequestSummaryTrRow3TdCell1 = new MVCViewTableCell(null);
                _tblTableRequestSummaryTrRow3TdCell1.Controller = this;
                _tblTableRequestSummaryTrRow3TdCell1.Id = "tblTableRequestSummary_trRow3_tdCell1";
                _tblTableRequestSummaryTrRow3TdCell1.CssClass = "Label";
                _tblTableRequestSummaryTrRow3TdCell1.ParentElement = _tblTableRequestSummaryTrRow3;
                _tblTableRequestSummaryTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The caption is built after this cell is stored, so its parent link can find the
                // cell, and before the Add, so the collection does not get a null child.
                InitializeRequestTitleGenElement();
                _tblTableRequestSummaryTrRow3TdCell1.ChildElements.Add(_lblRequestTitleGen);
                this.AddViewElementInstance("TableRequestSummaryRow3Cell1", _tblTableRequestSummaryTrRow3TdCell1);
            }
        }
        #endregion
    }
}
