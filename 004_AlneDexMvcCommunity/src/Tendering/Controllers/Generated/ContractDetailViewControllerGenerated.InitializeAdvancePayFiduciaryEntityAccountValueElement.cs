/*
 * Builds parts of a view-element tree for a contract detail page, one element at a time and only
 * on first request. It covers the value span for the fiduciary entity account number, that row's
 * validation cell, a complete NIT row (label, value and validation cells), and the document row
 * with its label cell. Each Initialize method checks its backing field for null, creates the
 * element only when it is missing, and otherwise leaves the existing instance in place, so
 * repeated calls change nothing. Row methods assign the new row to its field first and then call
 * each cell initializer in turn, adding the resulting field to the row's Cells. Cells do the same
 * with their child elements, so each child's ParentElement is taken from a field that already
 * exists at that point. Value spans read the model's ContractDetail → FinancialSettings chain and,
 * when the value node is enabled, write a node identifier back onto that model node.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        public virtual void InitializeAdvancePayFiduciaryEntityAccountValueElement()
        {
            // Lazy creation: if the span already exists, its Text, attributes and the model's
            // NodeId are left exactly as the first call set them.
            if (_spnAdvancePayFiduciaryEntityAccountValue == null)
            {
                // ParentElement is read from the cell-2 field at this moment. The span is linked
                // to its cell only when the cell initializer has already created that field before
                // calling this method. ValueNode is a lambda, so it reads the model when it is
                // invoked, not now.
                _spnAdvancePayFiduciaryEntityAccountValue = new MVCViewSpan(null)
                                                                {
                                                                    Controller = this, 
                                                                    Id = "spnAdvancePayFiduciaryEntityAccountValue", 
                                                                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber, 
                                                                    ParentElement = _trAdvancePayFiduciaryEntityAccountRowTdCell2
                                                                };
                // Text becomes the account-number node itself only when ContractDetail,
                // FinancialSettings and the node all report HasValue. Otherwise Text is null. For
                // example, with ContractDetail present but FinancialSettings absent, &&
                // short-circuits at the second test and the deeper .Value reads never run.
                _spnAdvancePayFiduciaryEntityAccountValue.Text = Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber : null;
                // The sentence-values attribute is emitted only when Text is a
                // StringFormatValueWrapper. A null Text fails the `is` test, so no attribute is
                // written in that case.
                if ((_spnAdvancePayFiduciaryEntityAccountValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValues = _spnAdvancePayFiduciaryEntityAccountValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes a pair whose value is always empty. Its text is
                    // the wrapped value, or an empty string when that value is missing. For
                    // example, values "A" and a missing one give
                    // [{value:"",text:"A"},{value:"",text:""}].
                    foreach (var value in formatValues.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    // Assigning through the Attributes indexer writes the JSON under this key. The
                    // helper's name indicates the output is encoded for an HTML attribute.
                    _spnAdvancePayFiduciaryEntityAccountValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the Text check, this one tests the node with ReferenceEquals, which
                // ignores any overloaded equality operator. The node must also be IsEnabled.
                // Disabled or absent nodes get no NodeId.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber, null) && Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber.IsEnabled)
                {
                    // The identifier wraps the model node and is named with the span's Id, so the
                    // model value and the rendered element carry the same name.
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber);
                    nodeId.Name = "spnAdvancePayFiduciaryEntityAccountValue";
                    // Assigning NodeId back onto the model node ties that node to this span. It
                    // happens once, inside the lazy-creation guard.
                    Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAccountNumber.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Third cell of the account row: it carries only the "Validation" CSS class and creates no
        /// child elements.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityAccountRowCell3Element()
        {
            if (_trAdvancePayFiduciaryEntityAccountRowTdCell3 == null)
            {
                _trAdvancePayFiduciaryEntityAccountRowTdCell3 = new MVCViewTableCell(null)
                                                                    {
                                                                        Controller = this, 
                                                                        Id = "trAdvancePayFiduciaryEntityAccountRow_tdCell3", 
                                                                        CssClass = "Validation", 
                                                                        ParentElement = _trAdvancePayFiduciaryEntityAccountRow
                                                                    };
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitRowElement()
        {
            // The row is assigned to its field before any cell initializer runs. Those cells read
            // _trAdvancePayFiduciaryEntityNitRow as their ParentElement.
            if (_trAdvancePayFiduciaryEntityNitRow == null)
            {
                _trAdvancePayFiduciaryEntityNitRow = new MVCViewTableRow(null)
                                                         {
                                                             Controller = this, 
                                                             Id = "trAdvancePayFiduciaryEntityNitRow", 
                                                             ParentElement = _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable
                                                         };
                // A fresh Cells collection is created here. The three cells are then added in
                // fixed order (label, field, validation), which is the order they hold in the
                // collection.
                _trAdvancePayFiduciaryEntityNitRow.Cells = new MVCViewTableCellCollection();
                // Each Add uses the field that the preceding initializer just set. If that cell
                // already existed, the existing instance is added instead.
                InitializeAdvancePayFiduciaryEntityNitRowCell1Element();
                _trAdvancePayFiduciaryEntityNitRow.Cells.Add(_trAdvancePayFiduciaryEntityNitRowTdCell1);
                InitializeAdvancePayFiduciaryEntityNitRowCell2Element();
                _trAdvancePayFiduciaryEntityNitRow.Cells.Add(_trAdvancePayFiduciaryEntityNitRowTdCell2);
                InitializeAdvancePayFiduciaryEntityNitRowCell3Element();
                _trAdvancePayFiduciaryEntityNitRow.Cells.Add(_trAdvancePayFiduciaryEntityNitRowTdCell3);
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitRowCell1Element()
        {
            if (_trAdvancePayFiduciaryEntityNitRowTdCell1 == null)
            {
                // Label cell of the NIT row, styled with the "Label" class, parented to the row
                // created just before.
                _trAdvancePayFiduciaryEntityNitRowTdCell1 = new MVCViewTableCell(null)
                                                                {
                                                                    Controller = this, 
                                                                    Id = "trAdvancePayFiduciaryEntityNitRow_tdCell1", 
                                                                    CssClass = "Label", 
                                                                    ParentElement = _trAdvancePayFiduciaryEntityNitRow
                                                                };
                // The collection must exist before the label is added, because Add is called on it
                // directly below.
                _trAdvancePayFiduciaryEntityNitRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAdvancePayFiduciaryEntityNitLabelElement();
                _trAdvancePayFiduciaryEntityNitRowTdCell1.ChildElements.Add(_lblAdvancePayFiduciaryEntityNitLabel);
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitLabelElement()
        {
            // The label is created once. Its text is static and does not depend on the model.
            if (_lblAdvancePayFiduciaryEntityNitLabel == null)
            {
                // A single StringValueWrapper instance is shared by HelpText, Title and Text, so
                // all three hold the same object.
                var sharedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("NIT");
                // Unlike the spans, which are constructed with null, the label is constructed with
                // a qualified key string.
                _lblAdvancePayFiduciaryEntityNitLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePayFiduciaryEntityNitLabel")
                                                            {
                                                                Controller = this, 
                                                                Id = "lblAdvancePayFiduciaryEntityNitLabel", 
                                                                ParentElement = _trAdvancePayFiduciaryEntityNitRowTdCell1, 
                                                                HelpText = sharedText, 
                                                                Title = sharedText, 
                                                                Text = sharedText
                                                            };
                // The same format-wrapper check as the value spans. This branch runs only if the
                // shared wrapper is an instance of StringFormatValueWrapper.
                if ((_lblAdvancePayFiduciaryEntityNitLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValues = _lblAdvancePayFiduciaryEntityNitLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                    {
                        // Missing format values become empty text. The value field is always an
                        // empty string.
                        sentenceValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblAdvancePayFiduciaryEntityNitLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitRowCell2Element()
        {
            if (_trAdvancePayFiduciaryEntityNitRowTdCell2 == null)
            {
                // Field cell of the NIT row: it holds the value span added below.
                _trAdvancePayFiduciaryEntityNitRowTdCell2 = new MVCViewTableCell(null)
                                                                {
                                                                    Controller = this, 
                                                                    Id = "trAdvancePayFiduciaryEntityNitRow_tdCell2", 
                                                                    CssClass = "Field", 
                                                                    ParentElement = _trAdvancePayFiduciaryEntityNitRow
                                                                };
                _trAdvancePayFiduciaryEntityNitRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span's ParentElement reads _trAdvancePayFiduciaryEntityNitRowTdCell2, which
                // is already assigned at this point, so the span is linked to this cell.
                InitializeAdvancePayFiduciaryEntityNitValueElement();
                _trAdvancePayFiduciaryEntityNitRowTdCell2.ChildElements.Add(_spnAdvancePayFiduciaryEntityNitValue);
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitValueElement()
        {
            if (_spnAdvancePayFiduciaryEntityNitValue == null)
            {
                _spnAdvancePayFiduciaryEntityNitValue = new MVCViewSpan(null)
                                                            {
                                                                Controller = this, 
                                                                Id = "spnAdvancePayFiduciaryEntityNitValue", 
                                                                ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT, 
                                                                ParentElement = _trAdvancePayFiduciaryEntityNitRowTdCell2
                                                            };
                // Text is the NIT node only when ContractDetail, FinancialSettings and
                // FiduciaryEntityNIT all have values, otherwise null. The short-circuit keeps the
                // deeper .Value reads from running when an outer level is absent.
                _spnAdvancePayFiduciaryEntityNitValue.Text = Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT : null;
                // A null or non-format Text skips the attribute entirely.
                if ((_spnAdvancePayFiduciaryEntityNitValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValues = _spnAdvancePayFiduciaryEntityNitValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    // The serialized list has one entry per format value, in the same order as
                    // Values.
                    _spnAdvancePayFiduciaryEntityNitValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The NodeId is stamped only for an existing, enabled NIT node. It is checked with
                // ReferenceEquals rather than HasValue.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT, null) && Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT);
                    // The identifier's name matches the span's Id, tying the model node to this
                    // element.
                    nodeId.Name = "spnAdvancePayFiduciaryEntityNitValue";
                    Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityNIT.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityNitRowCell3Element()
        {
            if (_trAdvancePayFiduciaryEntityNitRowTdCell3 == null)
            {
                // Validation cell of the NIT row: it has only the "Validation" class and no
                // children.
                _trAdvancePayFiduciaryEntityNitRowTdCell3 = new MVCViewTableCell(null)
                                                                {
                                                                    Controller = this, 
                                                                    Id = "trAdvancePayFiduciaryEntityNitRow_tdCell3", 
                                                                    CssClass = "Validation", 
                                                                    ParentElement = _trAdvancePayFiduciaryEntityNitRow
                                                                };
            }
        }

        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowElement()
        {
            if (_trAdvancePayFiduciaryEntityDocumentRow == null)
            {
                // As with the NIT row, the document row is stored in its field before its cells
                // are created, so each cell can reference it as its parent.
                _trAdvancePayFiduciaryEntityDocumentRow = new MVCViewTableRow(null)
                                                              {
                                                                  Controller = this, 
                                                                  Id = "trAdvancePayFiduciaryEntityDocumentRow", 
                                                                  ParentElement = _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable
                                                              };
                // Cells are added in the same label, field, validation order as the other rows,
                // each taken from the field its initializer set.
                _trAdvancePayFiduciaryEntityDocumentRow.Cells = new MVCViewTableCellCollection();
                InitializeAdvancePayFiduciaryEntityDocumentRowCell1Element();
                _trAdvancePayFiduciaryEntityDocumentRow.Cells.Add(_trAdvancePayFiduciaryEntityDocumentRowTdCell1);
                InitializeAdvancePayFiduciaryEntityDocumentRowCell2Element();
                _trAdvancePayFiduciaryEntityDocumentRow.Cells.Add(_trAdvancePayFiduciaryEntityDocumentRowTdCell2);
                InitializeAdvancePayFiduciaryEntityDocumentRowCell3Element();
                _trAdvancePayFiduciaryEntityDocumentRow.Cells.Add(_trAdvancePayFiduciaryEntityDocumentRowTdCell3);
            }
        }

        /// <summary>
        /// The label cell of the document row is guarded by the same null check.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell1Element()
        {
            if (_trAdvancePayFiduciaryEntityDocumentRowTdCell1 == null)
            {
                // This label cell sets only its id, class and parent. It creates no ChildElements
                // collection and adds no child, unlike the NIT label cell.
                _trAdvancePayFiduciaryEntityDocumentRowTdCell1 = new MVCViewTableCell(null)
                                                                     {
                                                                         Controller = this, 
                                                                         Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell1", 
                                                                         CssClass = "Label", 
                                                                         ParentElement = _trAdvancePayFiduciaryEntityDocumentRow
                                                                     };
            }
        }
    }
}
