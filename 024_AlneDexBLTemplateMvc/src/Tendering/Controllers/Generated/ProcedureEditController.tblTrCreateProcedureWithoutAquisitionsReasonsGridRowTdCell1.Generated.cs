/*
 * Builds the view-element tree for a grid of reasons bound to the model's
 * AssociateBuyerDossierPAAReasonNoDefinedAquisitions node. A repeater is created once and given an
 * element-creator callback; for each row index and item, the callback wraps one table row in a
 * repeater element and item. The row builder calls two cell builders, and these in turn create
 * text spans and a disabled time box for that item. Every element id embeds the row index so each
 * row's controls stay distinct. Where a bound model node exists and is enabled, it is given a
 * named node identifier that matches its view element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Becomes the repeater's ParentElement. Its value is read only when the repeater is
        /// created, so if it is still null then, the repeater keeps a null parent.
        /// </summary>
        protected MVCViewTableCell _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1;

        /// <summary>
        /// Cached repeater. It stays null until the first initialization call, and the null check
        /// there relies on this.
        /// </summary>
        protected MVCViewRepeater _rptCreateProcedureWithoutAquisitionsReasonsRepeater;

        #region "Initialization methods"

        // Repeater

        public virtual void InitializeCreateProcedureWithoutAquisitionsReasonsRepeaterElement()
        {
            // Because of this guard, later calls do nothing. Model changes made after the first
            // call are not picked up by the element creator or the node identifier set below.
            if ((this._rptCreateProcedureWithoutAquisitionsReasonsRepeater == null))
            {
                // ValueNode is a lambda, so the model node is read each time it is evaluated.
                // ParentElement and the element creator below capture their values now.
                this._rptCreateProcedureWithoutAquisitionsReasonsRepeater = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptCreateProcedureWithoutAquisitionsReasonsRepeater",
                    ValueNode = () => base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions,
                    ParentElement = this._tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1,
                };
                // Called with a row index and an item, it returns one repeater element. The
                // nesting is repeater element, then item, then table row, then cells. For example,
                // row index 2 produces a row with id
                // "trCreateProcedureWithoutAquisitionsReasonsRow_2".
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode> _CreateProcedureWithoutAquisitionsReasonsRepeaterElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode>((rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater, item) => {
                    // The element is tied to the repeater field and the row index. Through the
                    // closure, the lambda reads the field as it stands when it runs, not when it
                    // was created.
                    MVCViewRepeaterElement element = new MVCViewRepeaterElement(_rptCreateProcedureWithoutAquisitionsReasonsRepeater, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
                    {
                        Controller = this,
                    };
                    // The item's parent is set to the element explicitly, in addition to being
                    // passed to the constructor.
                    MVCViewRepeaterElementItem tdCreateProcedureWithoutAquisitionsReasonsItemItemElement = new MVCViewRepeaterElementItem(element)
                    {
                        ParentElement = element,
                    };
                    // The item is added to the element before the row is built, and the row uses
                    // the item as its parent.
                    element.Items.Add(tdCreateProcedureWithoutAquisitionsReasonsItemItemElement);
                    MVCViewTableRow trCreateProcedureWithoutAquisitionsReasonsRowRowElement = this.InitializeCreateProcedureWithoutAquisitionsReasonsRowElement(tdCreateProcedureWithoutAquisitionsReasonsItemItemElement, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
                    tdCreateProcedureWithoutAquisitionsReasonsItemItemElement.Elements.Add(trCreateProcedureWithoutAquisitionsReasonsRowRowElement);
                    return element;
                });
                // This passes the model node as evaluated now, unlike the ValueNode lambda above.
                // If the model later replaces that node, the creator still iterates the old one.
                this._rptCreateProcedureWithoutAquisitionsReasonsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModel>(base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions, _CreateProcedureWithoutAquisitionsReasonsRepeaterElementCreator);
                // The null check comes before IsEnabled is read. When the node is null or
                // disabled, no NodeId is assigned.
                if ((object.ReferenceEquals(base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions, null) == false))
                {
                    if (base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.IsEnabled)
                    {
                        // The identifier's name equals the repeater's Id, which links the model
                        // node to this view element.
                        MVCViewElementNodeIdentifier valueNodeIdCreateProcedureWithoutAquisitionsReasonsRepeater = new MVCViewElementNodeIdentifier(base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions);
                        valueNodeIdCreateProcedureWithoutAquisitionsReasonsRepeater.Name = "rptCreateProcedureWithoutAquisitionsReasonsRepeater";
                        base.Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.NodeId = valueNodeIdCreateProcedureWithoutAquisitionsReasonsRepeater;
                    }
                }
                // Registered under a key without the "rpt" prefix, so lookups by this key differ
                // from the element's Id.
                base.AddViewElementInstance("CreateProcedureWithoutAquisitionsReasonsRepeater", this._rptCreateProcedureWithoutAquisitionsReasonsRepeater);
            }
        }

        /// <summary>
        /// Builds the table row for one item. Its id is the row prefix plus the index, for example
        /// "trCreateProcedureWithoutAquisitionsReasonsRow_2". The row gets exactly two cells, added
        /// in column order: cell 1 first, then cell 2.
        /// </summary>
        public virtual MVCViewTableRow InitializeCreateProcedureWithoutAquisitionsReasonsRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            MVCViewTableRow trCreateProcedureWithoutAquisitionsReasonsRowRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("trCreateProcedureWithoutAquisitionsReasonsRow_{0}", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                ParentElement = parent,
            };
            // The cell collection must exist before cells are added. Each call replaces it with a
            // new, empty one.
            trCreateProcedureWithoutAquisitionsReasonsRowRow.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell = this.InitializeCreateProcedureWithoutAquisitionsReasonsRowCell1Element(trCreateProcedureWithoutAquisitionsReasonsRowRow, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
            trCreateProcedureWithoutAquisitionsReasonsRowRow.Cells.Add(trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell);
            MVCViewTableCell trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell = this.InitializeCreateProcedureWithoutAquisitionsReasonsRowCell2Element(trCreateProcedureWithoutAquisitionsReasonsRowRow, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
            trCreateProcedureWithoutAquisitionsReasonsRowRow.Cells.Add(trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell);
            return trCreateProcedureWithoutAquisitionsReasonsRowRow;
        }

        /// <summary>
        /// Builds the first column's cell, whose id extends the row id, for example
        /// "trCreateProcedureWithoutAquisitionsReasonsRow_2_tdCell1". It holds a single span
        /// showing the item's description.
        /// </summary>
        public virtual MVCViewTableCell InitializeCreateProcedureWithoutAquisitionsReasonsRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            MVCViewTableCell trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trCreateProcedureWithoutAquisitionsReasonsRow_{0}_tdCell1", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                ParentElement = parent,
            };
            // The child collection is created here and filled with one span before the cell is
            // returned.
            trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan tdCell1ReasonDescriptionSpanElement = this.InitializeCreateProcedureWithoutAquisitionsReasonsRowCell1ReasonDescriptionSpanElement(trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
            trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell.ChildElements.Add(tdCell1ReasonDescriptionSpanElement);
            return trCreateProcedureWithoutAquisitionsReasonsRowCell1Cell;
        }

        /// <summary>
        /// The span's text is the format "{0}" applied to the item's Description wrapper. The same
        /// value is also written as JSON into the data-sentencevalues attribute. This method reads
        /// item.Value without checking item.HasValue.
        /// </summary>
        public virtual MVCViewSpan InitializeCreateProcedureWithoutAquisitionsReasonsRowCell1ReasonDescriptionSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            MVCViewSpan tdCell1ReasonDescriptionSpanSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("trCreateProcedureWithoutAquisitionsReasonsRow_{0}_tdCell1_spnReasonDescriptionSpan", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                ParentElement = parent,
            };
            // The description is held as a wrapper inside the format list rather than copied as
            // text.
            tdCell1ReasonDescriptionSpanSpan.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.Description}),
            };
            if ((tdCell1ReasonDescriptionSpanSpan.Text is StringFormatValueWrapper))
            {
                var tdCell1ReasonDescriptionSpanSpanSentenceJsonData = new List<object>() {
                            new {
                                    // The entry name is empty. The value is the description's
                                    // text, or an empty string when Description has no value, so
                                    // the attribute always holds one entry.
                                    name = string.Empty,
                                    value = (item.Value.Description.HasValue ? item.Value.Description.Value.ToString() : string.Empty)
                                        }
                        };
                // The list is serialized with the HTML-attribute helper, so it can be placed in
                // the attribute as it is.
                tdCell1ReasonDescriptionSpanSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tdCell1ReasonDescriptionSpanSpanSentenceJsonData);
            }
            return tdCell1ReasonDescriptionSpanSpan;
        }

        /// <summary>
        /// Builds the second column's cell, for example
        /// "trCreateProcedureWithoutAquisitionsReasonsRow_2_tdCell2". It holds two children in
        /// order: the user span first, then the time box. The order of the Add calls sets that
        /// order.
        /// </summary>
        public virtual MVCViewTableCell InitializeCreateProcedureWithoutAquisitionsReasonsRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            MVCViewTableCell trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trCreateProcedureWithoutAquisitionsReasonsRow_{0}_tdCell2", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                ParentElement = parent,
            };
            // A new child collection is created before the two children are added.
            trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan tdCell2ReasonDescriptionSpanElement = this.InitializeCreateProcedureWithoutAquisitionsReasonsRowCell2ReasonDescriptionSpanElement(trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
            trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell.ChildElements.Add(tdCell2ReasonDescriptionSpanElement);
            MVCViewDateTimeBox rsnReasonDateTimeBox2DateTimeBoxElement = this.InitializeReasonDateTimeBox2Element(trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell, item, rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
            trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell.ChildElements.Add(rsnReasonDateTimeBox2DateTimeBoxElement);
            return trCreateProcedureWithoutAquisitionsReasonsRowCell2Cell;
        }

        /// <summary>
        /// Despite the ReasonDescription name, this span shows item.Value.User, not the
        /// description. It carries the classes "Grey_4 MarginRight10px", and its JSON attribute is
        /// built the same way as in cell 1.
        /// </summary>
        public virtual MVCViewSpan InitializeCreateProcedureWithoutAquisitionsReasonsRowCell2ReasonDescriptionSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            MVCViewSpan tdCell2ReasonDescriptionSpanSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("trCreateProcedureWithoutAquisitionsReasonsRow_{0}_tdCell2_spnReasonDescriptionSpan", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                CssClass = "Grey_4 MarginRight10px",
                ParentElement = parent,
            };
            tdCell2ReasonDescriptionSpanSpan.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.User}),
            };
            if ((tdCell2ReasonDescriptionSpanSpan.Text is StringFormatValueWrapper))
            {
                var tdCell2ReasonDescriptionSpanSpanSentenceJsonData = new List<object>() {
                            new {
                                    name = string.Empty,
                                    value = (item.Value.User.HasValue ? item.Value.User.Value.ToString() : string.Empty)
                                        }
                        };
                tdCell2ReasonDescriptionSpanSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tdCell2ReasonDescriptionSpanSpanSentenceJsonData);
            }
            return tdCell2ReasonDescriptionSpanSpan;
        }

        /// <summary>
        /// Builds a disabled time box for item.Value.Date. Its Id and Name are both
        /// "dtmbReasonDateTimeBox2_" plus the row index, for example "dtmbReasonDateTimeBox2_2". It
        /// sets Value directly and also binds ValueNode through a lambda to the same Date node.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeReasonDateTimeBox2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater)
        {
            // A single empty wrapper is shared as both HelpText and Title.
            StringValueWrapper txtbReasonDateTimeBox2txtFormat = new StringValueWrapper("");
            MVCViewDateTimeBox rsnReasonDateTimeBox2DateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbReasonDateTimeBox2@")
            {
                Controller = this,
                Id = string.Format("dtmbReasonDateTimeBox2_{0}", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                Name = string.Format("dtmbReasonDateTimeBox2_{0}", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater),
                ValueNode = () => item.Value.Date,
                CssClass = "Grey_4",
                IsEnabled = false,
                ParentElement = parent,
                HelpText = txtbReasonDateTimeBox2txtFormat,
                Title = txtbReasonDateTimeBox2txtFormat,
                Value = item.Value.Date,
                Pattern = MVCViewDateBox.DatePattern.Time,
            };
            // The controller's ValidateWorkingHours result for this box is computed now, under the
            // field key "item_Date". It is stored as a fixed boolean wrapper and is not
            // re-evaluated later.
            rsnReasonDateTimeBox2DateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(rsnReasonDateTimeBox2DateTimeBox, "item_Date"));
            // The check comes before IsEnabled is read: item must hold a value and Date must be
            // non-null. When either check fails, no NodeId is assigned.
            if (((item.HasValue == true) 
                        && (object.ReferenceEquals(item.Value.Date, null) == false)))
            {
                if (item.Value.Date.IsEnabled)
                {
                    MVCViewElementNodeIdentifier valueNodeIdReasonDateTimeBox2 = new MVCViewElementNodeIdentifier(item.Value.Date);
                    // The node name adds "_txt" before the row index, for example
                    // "dtmbReasonDateTimeBox2_txt_2". It therefore differs from the box's Id
                    // "dtmbReasonDateTimeBox2_2".
                    valueNodeIdReasonDateTimeBox2.Name = string.Format("dtmbReasonDateTimeBox2_txt_{0}", rowIdxCreateProcedureWithoutAquisitionsReasonsRepeater);
                    item.Value.Date.NodeId = valueNodeIdReasonDateTimeBox2;
                }
            }
            // The box is returned to the cell builder, which appends it after the user span.
            return rsnReasonDateTimeBox2DateTimeBox;
        }

        #endregion
    }
}
