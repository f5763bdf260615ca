/*
 * Builds, on first use, the view-element tree for the header row of the all-non-compliances table,
 * and the repeater that renders one table row per non-compliance in the model. Each lazy
 * initializer checks its backing field for null, creates the element with Controller set to this
 * and ParentElement set to a container field, then calls the initializer of each child and adds
 * the child to the container's collection. The header row gets four cells, each holding one span.
 * The repeater registers a per-row creator that builds its table row through
 * InitializeNonComplianceRowElement. Parent fields such as _tblAllNonCompliances are read when a
 * child is created, so they need to be set before these methods run, or the child's ParentElement
 * is null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
        
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region tblAllNonCompliancesTrHeader
        /// <summary>
        /// Runs its body only while the row field is null, so repeated calls reuse the row built
        /// the first time. The order of the Add calls sets the order of the cells in the
        /// collection: description, notes, user, remove.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderElement()
        {
            if ((_tblAllNonCompliancesTrHeader == null))
            {
                // The row field is assigned before any child initializer runs, so each cell
                // initializer reads a non-null _tblAllNonCompliancesTrHeader for its
                // ParentElement.
                _tblAllNonCompliancesTrHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader",
                    CssClass = "ListTableHeader",
                    ParentElement = _tblAllNonCompliances
                };
                // The cell collection is created only inside the null branch, so cells are never
                // added twice to the same row.
                _tblAllNonCompliancesTrHeader.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // TableCell tdDescription
                InitializeAllNonCompliancesHeaderDescriptionElement();
                // If the description cell initializer was already called on its own, it returns
                // without change, and the cell built then is added as is, keeping the
                // ParentElement it was given at that time.
                _tblAllNonCompliancesTrHeader.Cells.Add(_tblAllNonCompliancesTrHeaderTdDescription);
                // TableCell tdNotes
                InitializeAllNonCompliancesHeaderNotesElement();
                _tblAllNonCompliancesTrHeader.Cells.Add(_tblAllNonCompliancesTrHeaderTdNotes);
                // TableCell tdUserCol
                InitializeAllNonCompliancesHeaderUserColElement();
                _tblAllNonCompliancesTrHeader.Cells.Add(_tblAllNonCompliancesTrHeaderTdUserCol);
                // TableCell tdRemoveCol
                InitializeAllNonCompliancesHeaderRemoveColElement();
                _tblAllNonCompliancesTrHeader.Cells.Add(_tblAllNonCompliancesTrHeaderTdRemoveCol);
            }
        }

        #region tblAllNonCompliancesTrHeaderTdDescription
        /// <summary>
        /// Builds the description header cell once, parented to the header row field, and fills it
        /// with a single span.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderDescriptionElement()
        {
            if ((_tblAllNonCompliancesTrHeaderTdDescription == null))
            {
                _tblAllNonCompliancesTrHeaderTdDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader_tdDescription",
                    ParentElement = _tblAllNonCompliancesTrHeader
                };
                // The child collection has to exist before the Add below, because the span
                // initializer itself does not touch this collection.
                _tblAllNonCompliancesTrHeaderTdDescription.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Span spnDescriptionGen
                InitializeDescriptionGenElement();
                _tblAllNonCompliancesTrHeaderTdDescription.ChildElements.Add(_spnDescriptionGen);
                
            }
        }
        /// <summary>
        /// Builds the description header span once. It passes a key string to the span constructor
        /// and uses one plain wrapper for help text, title and text.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if ((_spnDescriptionGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTooltipValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                _spnDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnDescriptionGen")
                {
                    Controller = this,
                    Id = "spnDescriptionGen",
                    ParentElement = _tblAllNonCompliancesTrHeaderTdDescription
                };
                _spnDescriptionGen.HelpText = helpTooltipValue_0;
                _spnDescriptionGen.Title = helpTooltipValue_0;
                _spnDescriptionGen.Text = helpTooltipValue_0;
                // This branch runs only when Text holds a StringFormatValueWrapper. For each
                // format value it adds an entry whose Name is empty and whose Value is the wrapped
                // string, or an empty string when HasValue is false. For example, values ("A", no
                // value) give the entries {"", "A"} and {"", ""}.
                if ((_spnDescriptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = (_spnDescriptionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatText.Values)
                    {
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute,
                    // so the format values reach the rendered markup alongside the text.
                    _spnDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
        #region tblAllNonCompliancesTrHeaderTdNotes
        /// <summary>
        /// Builds the notes header cell once, parented to the header row, and holds the
        /// justification span.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderNotesElement()
        {
            if ((_tblAllNonCompliancesTrHeaderTdNotes == null))
            {
                _tblAllNonCompliancesTrHeaderTdNotes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader_tdNotes",
                    ParentElement = _tblAllNonCompliancesTrHeader
                };
                _tblAllNonCompliancesTrHeaderTdNotes.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Span spnJustificationGen
                InitializeJustificationGenElement();
                _tblAllNonCompliancesTrHeaderTdNotes.ChildElements.Add(_spnJustificationGen);
                
            }
        }
        /// <summary>
        /// Follows the same steps as the description span, with its own key string and its own
        /// text. Help text, title and text again share one wrapper.
        /// </summary>
        public virtual void InitializeJustificationGenElement()
        {
            if ((_spnJustificationGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTooltipValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Justification");
                _spnJustificationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnJustificationGen")
                {
                    Controller = this,
                    Id = "spnJustificationGen",
                    ParentElement = _tblAllNonCompliancesTrHeaderTdNotes
                };
                _spnJustificationGen.HelpText = helpTooltipValue_0;
                _spnJustificationGen.Title = helpTooltipValue_0;
                _spnJustificationGen.Text = helpTooltipValue_0;
                // The same format-value export to data-sentencevalues, applied to the
                // justification span.
                if ((_spnJustificationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = (_spnJustificationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatText.Values)
                    {
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    _spnJustificationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
        #region tblAllNonCompliancesTrHeaderTdUserCol
        /// <summary>
        /// Builds the user header cell once, parented to the header row, with a fixed width and the
        /// who-added span inside.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderUserColElement()
        {
            if ((_tblAllNonCompliancesTrHeaderTdUserCol == null))
            {
                _tblAllNonCompliancesTrHeaderTdUserCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader_tdUserCol",
                    Width = new System.Web.UI.WebControls.Unit
                            (
                                "40%"
                            ),
                    ParentElement = _tblAllNonCompliancesTrHeader
                };
                _tblAllNonCompliancesTrHeaderTdUserCol.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Span spnWhoAddedGen
                InitializeWhoAddedGenElement();
                _tblAllNonCompliancesTrHeaderTdUserCol.ChildElements.Add(_spnWhoAddedGen);
                
            }
        }
        /// <summary>
        /// Builds the who-added span once, with the same key, shared wrapper and format-value
        /// handling as the other header spans.
        /// </summary>
        public virtual void InitializeWhoAddedGenElement()
        {
            if ((_spnWhoAddedGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTooltipValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Who added");
                _spnWhoAddedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnWhoAddedGen")
                {
                    Controller = this,
                    Id = "spnWhoAddedGen",
                    ParentElement = _tblAllNonCompliancesTrHeaderTdUserCol
                };
                _spnWhoAddedGen.HelpText = helpTooltipValue_0;
                _spnWhoAddedGen.Title = helpTooltipValue_0;
                _spnWhoAddedGen.Text = helpTooltipValue_0;
                // The same format-value export to data-sentencevalues, applied to the who-added
                // span.
                if ((_spnWhoAddedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = (_spnWhoAddedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatText.Values)
                    {
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    _spnWhoAddedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
        #region tblAllNonCompliancesTrHeaderTdRemoveCol
        /// <summary>
        /// Builds the remove header cell once, at 10% width, holding a span with empty text. The
        /// user and remove columns together take 50% of the row, and the first two cells are left
        /// without a width.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderRemoveColElement()
        {
            if ((_tblAllNonCompliancesTrHeaderTdRemoveCol == null))
            {
                _tblAllNonCompliancesTrHeaderTdRemoveCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader_tdRemoveCol",
                    Width = new System.Web.UI.WebControls.Unit
                            (
                                "10%"
                            ),
                    ParentElement = _tblAllNonCompliancesTrHeader
                };
                _tblAllNonCompliancesTrHeaderTdRemoveCol.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Span spnRemove
                InitializeAllNonCompliancesHeaderRemoveColRemoveElement();
                _tblAllNonCompliancesTrHeaderTdRemoveCol.ChildElements.Add(_tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove);
                
            }
        }
        /// <summary>
        /// Unlike the other header spans, this one is built with the parameterless constructor and
        /// gets no help text or title. Only its Text is set.
        /// </summary>
        public virtual void InitializeAllNonCompliancesHeaderRemoveColRemoveElement()
        {
            if ((_tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove == null))
            {
                _tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblAllNonCompliances_trHeader_tdRemoveCol_spnRemove",
                    ParentElement = _tblAllNonCompliancesTrHeaderTdRemoveCol
                };
                // The header span of the remove column has an empty text wrapper, so the header
                // cell carries no visible label.
                _tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The same format-value export as in the other spans, kept so that this span is
                // handled the same way as they are.
                if ((_tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = (_tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatText.Values)
                    {
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    _tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
        #endregion
        #region RepeaterAllNonCompliances
        /// <summary>
        /// Builds the repeater once, as a child of the non-compliance table. ValueNode is a lambda,
        /// so it reads Model.AllAwardQualificationItemNonCompliances each time it is invoked, while
        /// the elements creator below captures the collection reference held at this moment.
        /// </summary>
        public virtual void InitializeNonComplianceRepeaterElement()
        {
            if ((_rptNonComplianceRepeater == null))
            {
                _rptNonComplianceRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptNonComplianceRepeater",
                    ValueNode = () => {return Model.AllAwardQualificationItemNonCompliances;},
                    ParentElement = _tblAllNonCompliances
                };
                // The creator lambda takes a row index and an item. It wraps them in a repeater
                // element with one item, builds the table row into that item, and returns the
                // element to the repeater.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode> repeaterAllNonComplianceRepeaterElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode>
                (
                    (rowIdxNonCompliance, item)
                    => 
                    {
                        // The repeater element is tied to the repeater field and to the row index,
                        // so the field must already be assigned when a row is created. That holds
                        // here, because rows are created only after this method has assigned it.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptNonComplianceRepeater, rowIdxNonCompliance)
                        {
                            Controller = this
                        };
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rowItemNonCompliance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(row)
                        {
                            ParentElement = row
                        };
                        // The item is added to the row before the table row is built, and the
                        // table row takes this item as its parent.
                        row.Items.Add(rowItemNonCompliance);
                        // trNonComplianceRow
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trNonComplianceRow = InitializeNonComplianceRowElement(rowItemNonCompliance, item, rowIdxNonCompliance);
                        rowItemNonCompliance.Elements.Add(trNonComplianceRow);
                        return row;
                    }
                );
                // Pairs the model collection with the per-row creator. If the model collection is
                // replaced after this call, this creator still holds the earlier reference.
                _rptNonComplianceRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode,AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel>(Model.AllAwardQualificationItemNonCompliances,repeaterAllNonComplianceRepeaterElementCreator);
                // The null test comes first, so IsEnabled is never read on a null collection. A
                // disabled or missing collection gets no node identifier.
                if (((Model.AllAwardQualificationItemNonCompliances != null) 
                            && Model.AllAwardQualificationItemNonCompliances.IsEnabled))
                {
                    // The identifier is named after the repeater's Id, which links the model
                    // collection to this repeater.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AllAwardQualificationItemNonCompliances);
                    nodeId.Name = "rptNonComplianceRepeater";
                    Model.AllAwardQualificationItemNonCompliances.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// This is not lazy: every call creates a new row, so each repeater row gets its own
        /// element tree. The parent is the repeater item, and the item and index are passed down to
        /// every cell initializer.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeNonComplianceRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            // The Id embeds the row index to keep it unique per row. For example, index 2 gives
            // "trNonComplianceRow_2".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trNonComplianceRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("trNonComplianceRow_{0}",rowIdxNonCompliance),
                CssClass = "ListTableRow",
                ParentElement = parent,
            };
            // The four cells are added in the same order as the header cells: description, notes,
            // user, remove. This keeps each data column under its heading.
            trNonComplianceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // tdDescriptionCol
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdDescriptionCol = InitializeNonComplianceRowDescriptionColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(tdDescriptionCol);
            // tdNotesCol
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdNotesCol = InitializeNonComplianceRowNotesColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(tdNotesCol);
            // tdUserCol
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdUserCol = InitializeNonComplianceRowUserColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(tdUserCol);
            // tdRemoveCol
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdRemoveCol = InitializeNonComplianceRowRemoveColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(tdRemoveCol);
            // The caller adds the returned row to the repeater item's Elements. This method itself
            // only sets the row's ParentElement.
            return trNonComplianceRow;
        }
        #endregion
    }
}
