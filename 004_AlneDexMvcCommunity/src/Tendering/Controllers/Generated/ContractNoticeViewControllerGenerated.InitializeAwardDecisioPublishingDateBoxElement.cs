/*
 * Builds part of a contract notice view's element tree: a read-only date box for the award
 * decision publishing date, and two table rows, for the award expedition date and the contract
 * signature date. Each row has a label cell, a field cell and a validation cell. Every Initialize
 * method first checks its backing field for null, so each element is built once and later calls do
 * nothing. It then creates the element with Controller set to this, and with ParentElement read
 * from another field at that moment. Row and cell initializers assign their own field before
 * calling their children's initializers, which lets each child find its parent, and they add the
 * children in call order.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
    
        #region InitializeAwardDecisioPublishingDateBoxElement method
        /// <summary> 
        /// Initializes the MVCViewDateTimeBox type element identified by AwardDecisioPublishingDateBox , bound to the Model.CurrentNotice.Value.AwardDecisioPublishingDate model .
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateBoxElement()
        {
            // Repeated calls leave the first instance in place, so the box keeps whatever Value
            // and ValidateWorkingHours it got when first built.
            if (_dtmbAwardDecisioPublishingDateBox == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title.
                var str = new StringValueWrapper("");
                // ValueNode is a lambda read later, while Value is copied from
                // Model.CurrentNotice.Value now, before the HasValue test below. IsEnabled false
                // keeps the box display-only.
                _dtmbAwardDecisioPublishingDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbAwardDecisioPublishingDateBox")
                {
                    Controller = this,
                    Id = "dtmbAwardDecisioPublishingDateBox",
                    Name = "dtmbAwardDecisioPublishingDateBox",
                    ValueNode = () => Model.CurrentNotice.Value.AwardDecisioPublishingDate,
                    IsEnabled = false,
                    ParentElement = _trAwardDecisioPublishingDateRowTdCell2,
                    HelpText = str,
                    Title = str,
                    Value = Model.CurrentNotice.Value.AwardDecisioPublishingDate,
                };
                
                // Takes whatever _lblAwardDecisioPublishingDateLabel holds at this moment; if the
                // label initializer has not run yet, the link stays null.
                _dtmbAwardDecisioPublishingDateBox.AssociatedLabel = _lblAwardDecisioPublishingDateLabel;
                // ValidateWorkingHours is called once here and its result is frozen in a
                // BooleanValueWrapper, so later model changes do not re-evaluate it. The key is
                // the model path with dots replaced by underscores.
                _dtmbAwardDecisioPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbAwardDecisioPublishingDateBox, "Model_CurrentNotice_AwardDecisioPublishingDate"));
                // The && order matters: HasValue is tested before Value is read, and null before
                // IsEnabled. The node identifier is attached only when the model node exists and
                // is enabled, whatever the box's own IsEnabled is.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AwardDecisioPublishingDate != null && Model.CurrentNotice.Value.AwardDecisioPublishingDate.IsEnabled)
                {
                    // The identifier is built from the model node, then named and labelled so the
                    // model node can point back to this box.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AwardDecisioPublishingDate);
                    // The name is the box Id with "_txt" appended, e.g.
                    // "dtmbAwardDecisioPublishingDateBox_txt".
                    nodeId.Name = "dtmbAwardDecisioPublishingDateBox_txt";
                    nodeId.Label = new StringValueWrapper("Award Decision Publishing Date");
                    // Uses the label's sentence code, not the box's, so both share the label's
                    // wording.
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblAwardDecisioPublishingDateLabel");
                    Model.CurrentNotice.Value.AwardDecisioPublishingDate.NodeId = nodeId;
                }
            }
        }
        #endregion
    
        #region InitializeAwardDecisioPublishingDateRowCell3Element method
        /// <summary> 
        /// Initializes the MVCViewTableCell type element identified by AwardDecisioPublishingDateRowCell3 .
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateRowCell3Element()
        {
            // The validation cell is created with no child elements; only its CssClass
            // "Validation" tells it apart from the other two cells.
            if (_trAwardDecisioPublishingDateRowTdCell3 == null)
            {
                _trAwardDecisioPublishingDateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAwardDecisioPublishingDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAwardDecisioPublishingDateRow,
                };
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateRowElement method
        /// <summary> 
        /// Initializes the MVCViewTableRow type element identified by AwardExpeditionDateRow .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateRowElement()
        {
            // The row is built once; the rest of this block runs only on the first call.
            if (_trAwardExpeditionDateRow == null)
            {
                // Its parent is the scheduling detail table, read from its field now, so that
                // table must already be initialized for the link to be non-null.
                _trAwardExpeditionDateRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAwardExpeditionDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AwardExpeditionDate.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                // The collection must exist before the Add calls. The row field is already
                // assigned, so each cell initializer sets a non-null ParentElement.
                _trAwardExpeditionDateRow.Cells = new MVCViewTableCellCollection();
                // Cell 1 builds the label before cell 2 builds the box, so the box's
                // AssociatedLabel finds a label rather than null.
                InitializeAwardExpeditionDateRowCell1Element();
                // Each Add uses the field its initializer just set. If that field already existed,
                // the initializer does nothing and the existing instance is added.
                _trAwardExpeditionDateRow.Cells.Add(_trAwardExpeditionDateRowTdCell1);
                InitializeAwardExpeditionDateRowCell2Element();
                _trAwardExpeditionDateRow.Cells.Add(_trAwardExpeditionDateRowTdCell2);
                // Adding cells in call order gives the column order: label, field, validation.
                InitializeAwardExpeditionDateRowCell3Element();
                _trAwardExpeditionDateRow.Cells.Add(_trAwardExpeditionDateRowTdCell3);
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateRowCell1Element method
        /// <summary> 
        /// Initializes the MVCViewTableCell type element identified by AwardExpeditionDateRowCell1 .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateRowCell1Element()
        {
            // The label cell is built once and holds the label as its only child.
            if (_trAwardExpeditionDateRowTdCell1 == null)
            {
                _trAwardExpeditionDateRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAwardExpeditionDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trAwardExpeditionDateRow,
                };
                // The child collection is created before the label initializer runs. The cell
                // field is already assigned, so the label's ParentElement points to this cell.
                _trAwardExpeditionDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardExpeditionDateLabelElement();
                _trAwardExpeditionDateRowTdCell1.ChildElements.Add(_lblAwardExpeditionDateLabel);
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateLabelElement method
        /// <summary> 
        /// Initializes the MVCViewLabel type element identified by AwardExpeditionDateLabel .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateLabelElement()
        {
            // The label is built once; its text serves as help text, tooltip and display text.
            if (_lblAwardExpeditionDateLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var str = new StringValueWrapper("Award Expedition Date");
                // The constructor argument is the sentence code
                // "Community.Tendering.ContractNoticeView." followed by the label Id.
                // AssociatedElementId is the exact Id string given to the matching date box.
                _lblAwardExpeditionDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblAwardExpeditionDateLabel")
                {
                    Controller = this,
                    Id = "lblAwardExpeditionDateLabel",
                    ParentElement = _trAwardExpeditionDateRowTdCell1,
                    HelpText = str,
                    Title = str,
                    Text = str,
                    AssociatedElementId = "dtmbAwardExpeditionDateBox",
                };
                
                
                // The data-sentencevalues attribute is set only when Text is a
                // StringFormatValueWrapper; otherwise the label gets no such attribute.
                if (_lblAwardExpeditionDateLabel.Text is StringFormatValueWrapper)
                {
                    var valuesHash26131 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper varStringFormatValueWrapper1193 = _lblAwardExpeditionDateLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order as Values.
                    foreach (var varItem in varStringFormatValueWrapper1193.Values)
                    {
                        // Name is always empty, and a value with HasValue false becomes an empty
                        // string. For example, values [X, none] become [{name:"", value:X},
                        // {name:"", value:""}].
                        valuesHash26131.Add(new { name = string.Empty, value = varItem.HasValue ? varItem.Value : string.Empty });
                    }
                    // The list is serialized to JSON by JsonHelper.SerializeToHtmlAttribute and
                    // stored as the label's data-sentencevalues attribute.
                    _lblAwardExpeditionDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesHash26131);
                }
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateRowCell2Element method
        /// <summary> 
        /// Initializes the MVCViewTableCell type element identified by AwardExpeditionDateRowCell2 .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateRowCell2Element()
        {
            // The field cell holds the date box as its only child.
            if (_trAwardExpeditionDateRowTdCell2 == null)
            {
                _trAwardExpeditionDateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAwardExpeditionDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trAwardExpeditionDateRow,
                };
                // The collection exists and the cell field is set before the box initializer runs,
                // so the box gets this cell as its parent.
                _trAwardExpeditionDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardExpeditionDateBoxElement();
                _trAwardExpeditionDateRowTdCell2.ChildElements.Add(_dtmbAwardExpeditionDateBox);
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateBoxElement method
        /// <summary> 
        /// Initializes the MVCViewDateTimeBox type element identified by AwardExpeditionDateBox , bound to the Model.CurrentNotice.Value.AwardExpeditionDate model .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateBoxElement()
        {
            // The box is built once. It reads its parent cell and label from their fields at this
            // moment.
            if (_dtmbAwardExpeditionDateBox == null)
            {
                var str = new StringValueWrapper("");
                // ValueNode stays bound to the model through the lambda, while Value is copied
                // from the model now.
                _dtmbAwardExpeditionDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbAwardExpeditionDateBox")
                {
                    Controller = this,
                    Id = "dtmbAwardExpeditionDateBox",
                    Name = "dtmbAwardExpeditionDateBox",
                    ValueNode = () => Model.CurrentNotice.Value.AwardExpeditionDate,
                    IsEnabled = false,
                    ParentElement = _trAwardExpeditionDateRowTdCell2,
                    HelpText = str,
                    Title = str,
                    Value = Model.CurrentNotice.Value.AwardExpeditionDate,
                };
                
                // When reached through the row initializer, the label already exists because cell
                // 1 ran first; called alone, this stores whatever the label field holds, possibly
                // null.
                _dtmbAwardExpeditionDateBox.AssociatedLabel = _lblAwardExpeditionDateLabel;
                // The result is computed once under the key
                // "Model_CurrentNotice_AwardExpeditionDate" and is not refreshed on later calls.
                _dtmbAwardExpeditionDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbAwardExpeditionDateBox, "Model_CurrentNotice_AwardExpeditionDate"));
                // The NodeId is set only for an existing, enabled model node. The tests
                // short-circuit, so Value and IsEnabled are read only when the earlier checks
                // pass.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AwardExpeditionDate != null && Model.CurrentNotice.Value.AwardExpeditionDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AwardExpeditionDate);
                    nodeId.Name = "dtmbAwardExpeditionDateBox_txt";
                    nodeId.Label = new StringValueWrapper("Award Expedition Date");
                    // As with the other box, the identifier uses the label's sentence code so both
                    // share the label's wording.
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblAwardExpeditionDateLabel");
                    Model.CurrentNotice.Value.AwardExpeditionDate.NodeId = nodeId;
                }
            }
        }
        #endregion
    
        #region InitializeAwardExpeditionDateRowCell3Element method
        /// <summary> 
        /// Initializes the MVCViewTableCell type element identified by AwardExpeditionDateRowCell3 .
        /// </summary>
        public virtual void InitializeAwardExpeditionDateRowCell3Element()
        {
            // This empty validation cell is the third column of the expedition date row.
            if (_trAwardExpeditionDateRowTdCell3 == null)
            {
                _trAwardExpeditionDateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAwardExpeditionDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAwardExpeditionDateRow,
                };
            }
        }
        #endregion
    
        #region InitializeContractSignatureDateRowElement method
        /// <summary> 
        /// Initializes the MVCViewTableRow type element identified by ContractSignatureDateRow .
        /// </summary>
        public virtual void InitializeContractSignatureDateRowElement()
        {
            // The signature date row follows the same one-time build as the expedition date row.
            if (_trContractSignatureDateRow == null)
            {
                // Visibility is re-evaluated through the delegate each time it is read: the row
                // shows only while ContractSignatureDate.HasValue is true.
                _trContractSignatureDateRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trContractSignatureDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractSignatureDate.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                // The row field is assigned before this point, so the cells built below get a
                // non-null parent.
                _trContractSignatureDateRow.Cells = new MVCViewTableCellCollection();
                // The label cell comes first, so the label exists before the field cell builds
                // anything that links to it.
                InitializeContractSignatureDateRowCell1Element();
                _trContractSignatureDateRow.Cells.Add(_trContractSignatureDateRowTdCell1);
                InitializeContractSignatureDateRowCell2Element();
                _trContractSignatureDateRow.Cells.Add(_trContractSignatureDateRowTdCell2);
                // The Cell2 and Cell3 initializers are not in this document; the Adds use whatever
                // their fields hold after the calls.
                InitializeContractSignatureDateRowCell3Element();
                _trContractSignatureDateRow.Cells.Add(_trContractSignatureDateRowTdCell3);
            }
        }
        #endregion
    
        #region InitializeContractSignatureDateRowCell1Element method
        /// <summary> 
        /// Initializes the MVCViewTableCell type element identified by ContractSignatureDateRowCell1 .
        /// </summary>
        public virtual void InitializeContractSignatureDateRowCell1Element()
        {
            // The label cell is built once and holds only the contract signature label.
            if (_trContractSignatureDateRowTdCell1 == null)
            {
                _trContractSignatureDateRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trContractSignatureDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trContractSignatureDateRow,
                };
                // The cell field is set before the label initializer runs, so the label can take
                // this cell as its parent.
                _trContractSignatureDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractSignatureDateLabelElement();
                _trContractSignatureDateRowTdCell1.ChildElements.Add(_lblContractSignatureDateLabel);
            }
        }
        #endregion
    
        #region InitializeContractSignatureDateLabelElement method
        /// <summary> 
        /// Initializes the MVCViewLabel type element identified by ContractSignatureDateLabel .
        /// </summary>
        public virtual void InitializeContractSignatureDateLabelElement()
        {
            // The label is built once; repeated calls keep the first instance.
            if (_lblContractSignatureDateLabel == null)
            {
                // The same text wrapper serves as help text, tooltip and display text.
                var str = new StringValueWrapper("Contract Signature Date");
                // AssociatedElementId names "dtmbContractSignatureDateBox" by its Id string, so it
                // must match that box's Id exactly.
                _lblContractSignatureDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblContractSignatureDateLabel")
                {
                    Controller = this,
                    Id = "lblContractSignatureDateLabel",
                    ParentElement = _trContractSignatureDateRowTdCell1,
                    HelpText = str,
                    Title = str,
                    Text = str,
                    AssociatedElementId = "dtmbContractSignatureDateBox",
                };
                
                
                // The attribute is written only when Text is a StringFormatValueWrapper; otherwise
                // the label has no data-sentencevalues attribute.
                if (_lblContractSignatureDateLabel.Text is StringFormatValueWrapper)
                {
                    var valuesHash26131 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper varStringFormatValueWrapper1193 = _lblContractSignatureDateLabel.Text as StringFormatValueWrapper;
                    // Values are copied in order, each with an empty name, and missing ones become
                    // empty strings.
                    foreach (var varItem in varStringFormatValueWrapper1193.Values)
                    {
                        valuesHash26131.Add(new { name = string.Empty, value = varItem.HasValue ? varItem.Value : string.Empty });
                    }
                    // The resulting JSON array is stored as an HTML attribute on the label.
                    _lblContractSignatureDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesHash26131);
                }
            }
        }
        #endregion
    }
}
