/*
 * Lazily builds the view elements for two date rows of a contract notice form and wires them to
 * the notice model. Each row holds a label cell, a read-only date box cell and an empty validation
 * cell. Every Initialize method does nothing when its backing field is already set, so repeated
 * calls keep the first instance. Parents create their child collections, call the child
 * initializer, then add the child field, so the order of those calls decides what gets attached.
 * Date boxes read their values from Model.CurrentNotice and, when the model node is present and
 * enabled, stamp that node with an identifier naming the box and its label sentence.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using System.Security.Cryptography.X509Certificates;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;



    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        #region Element Initializers
        public virtual void InitializeContractWarrantyDeliveryDateLabelElement()
        {
            // The null check makes this idempotent: a second call leaves the existing label, its
            // parent link and its attributes untouched.
            if (_lblContractWarrantyDeliveryDateLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same text.
                StringValueWrapper tmp_0_4 = new StringValueWrapper("Deadline For Contract Subscription");
                // ParentElement copies whatever the cell field holds at this moment, so the label
                // gets its parent only if the cell was initialized before this method ran.
                _lblContractWarrantyDeliveryDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblContractWarrantyDeliveryDateLabel")
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "lblContractWarrantyDeliveryDateLabel",
                    ParentElement = _trContractWarrantyDeliveryDateRowTdCell1, // Assign parent element
                    HelpText = tmp_0_4,
                    Title = tmp_0_4,
                    Text = tmp_0_4,
                    AssociatedElementId = "dtmbContractWarrantyDeliveryDateBox",
                };

                // The sentence-value attribute is built only when Text is a format wrapper; for
                // any other wrapper type the label gets no data-sentencevalues attribute.
                if (_lblContractWarrantyDeliveryDateLabel.Text is StringFormatValueWrapper)
                {
                    var itemsList = new List<object>();

                    var sentenceFormat = _lblContractWarrantyDeliveryDateLabel.Text as StringFormatValueWrapper;

                    // Each format value becomes one entry with an empty name and its value as the
                    // description, or an empty string when it has no value; for example two values
                    // "A" and a missing one give
                    // [{name:"",description:"A"},{name:"",description:""}].
                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                        itemsList.Add(new
                        {
                            name = "",
                            description = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });

                    // The list is serialized through JsonHelper in a form meant for an HTML
                    // attribute and stored under data-sentencevalues, replacing any earlier value
                    // under that key.
                    _lblContractWarrantyDeliveryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(itemsList);
                }
            }
        }
        /// <summary>
        /// Builds the middle "Field" cell of the delivery-date row and places the date box inside
        /// it.
        /// </summary>
        public virtual void InitializeContractWarrantyDeliveryDateRowCell2Element()
        {
            if (_trContractWarrantyDeliveryDateRowTdCell2 == null)
            {
                // ParentElement takes the row field as it is now; if the row has not been created
                // yet, this cell gets a null parent.
                _trContractWarrantyDeliveryDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyDeliveryDateRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trContractWarrantyDeliveryDateRow // Assign parent element
                };

                // A fresh child collection is created only on first build, so the box is added
                // exactly once even if this method is called again.
                _trContractWarrantyDeliveryDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer runs before the Add so that the field holds an element; if
                // the box was already built, the existing instance is added instead.
                InitializeContractWarrantyDeliveryDateBoxElement();
                _trContractWarrantyDeliveryDateRowTdCell2.ChildElements.Add(_dtmbContractWarrantyDeliveryDateBox);
            }
        }
        /// <summary>
        /// Creates the read-only date box bound to the notice's delivery-date node and links it to
        /// its label and to the model.
        /// </summary>
        public virtual void InitializeContractWarrantyDeliveryDateBoxElement()
        {
            if (_dtmbContractWarrantyDeliveryDateBox == null)
            {
                // Help text and title share one empty-string wrapper, so the box carries no
                // tooltip text of its own.
                StringValueWrapper tmp_0_4 = new StringValueWrapper("");

                _dtmbContractWarrantyDeliveryDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbContractWarrantyDeliveryDateBox")
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "dtmbContractWarrantyDeliveryDateBox",
                    HelpText = tmp_0_4,
                    Title = tmp_0_4,
                    Name = "dtmbContractWarrantyDeliveryDateBox",
                    ValueNode = delegate ()
                    {
                        // The ValueNode delegate re-reads the model node each time it is invoked,
                        // while Value below is captured once at construction.
                        return Model.CurrentNotice.Value.ContractWarrantyDeliveryDate;
                    },
                    IsEnabled = false, // Set element state
                    ParentElement = _trContractWarrantyDeliveryDateRowTdCell2, // Assign parent element
                    Value = Model.CurrentNotice.Value.ContractWarrantyDeliveryDate,
                };

                // The label link holds the label field's current content, so the label must be
                // initialized first for this reference to be non-null.
                _dtmbContractWarrantyDeliveryDateBox.AssociatedLabel = _lblContractWarrantyDeliveryDateLabel;
                // The working-hours check is evaluated once here with the box and a key string;
                // the result is frozen in a BooleanValueWrapper and does not follow later model
                // changes.
                _dtmbContractWarrantyDeliveryDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractWarrantyDeliveryDateBox, "Model_CurrentNotice_ContractWarrantyDeliveryDate"));

                // The checks short-circuit left to right: no notice, a null date node or a
                // disabled node all skip the identifier, so a disabled field is never stamped.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractWarrantyDeliveryDate != null && Model.CurrentNotice.Value.ContractWarrantyDeliveryDate.IsEnabled)
                {
                    // The identifier wraps the model node and records the box name with a "_txt"
                    // suffix, the label text and the label's sentence code, matching the code
                    // passed to the label constructor.
                    var rf = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractWarrantyDeliveryDate);
                    rf.Name = "dtmbContractWarrantyDeliveryDateBox_txt";
                    rf.Label = new StringValueWrapper("Deadline For Contract Subscription");
                    rf.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblContractWarrantyDeliveryDateLabel");

                    // Storing the identifier on the model node ties that node back to this box and
                    // label; it is reassigned only when the box is first built.
                    Model.CurrentNotice.Value.ContractWarrantyDeliveryDate.NodeId = rf;
                }
            }
        }
        /// <summary>
        /// Builds the trailing "Validation" cell of the delivery-date row; it gets no child
        /// collection here.
        /// </summary>
        public virtual void InitializeContractWarrantyDeliveryDateRowCell3Element()
        {
            if (_trContractWarrantyDeliveryDateRowTdCell3 == null)
            {
                _trContractWarrantyDeliveryDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyDeliveryDateRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trContractWarrantyDeliveryDateRow // Assign parent element
                };
            }
        }
        /// <summary>
        /// Builds the approval/execution-start date row and its three cells, attaching it to the
        /// scheduling detail table.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowElement()
        {
            if (_trContractWarrantyApprovalDateAndContractExecutionStartDateRow == null)
            {
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRow = new MVCViewTableRow(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyApprovalDateAndContractExecutionStartDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        return Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate.HasValue;
                    }),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail // Assign parent element
                };

                // Cells are added in order 1, 2, 3 (label, field, validation); each initializer
                // runs right before its Add so the field is non-null when added.
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRow.Cells = new MVCViewTableCellCollection();
                InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell1Element();
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRow.Cells.Add(this._trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1);
                InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell2Element();
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRow.Cells.Add(this._trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2);
                InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell3Element();
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRow.Cells.Add(this._trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell3);
            }
        }
        /// <summary>
        /// Builds the "Label" cell of the second row and fills it with its label.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell1Element()
        {
            if (_trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1 == null)
            {
                // Created before the label initializer below is called, so the label sees this
                // cell as its parent.
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyApprovalDateAndContractExecutionStartDateRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trContractWarrantyApprovalDateAndContractExecutionStartDateRow // Assign parent element
                };

                // The child collection is created once, on first build, and then receives the
                // single label element.
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractWarrantyApprovalDateAndContractExecutionStartDateLabelElement();
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1.ChildElements.Add(this._lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel);
            }
        }
        /// <summary>
        /// Creates the label for the approval/execution-start date, pointing at the date box by its
        /// element id string.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateLabelElement()
        {
            if (_lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel == null)
            {
                // The same wrapper feeds HelpText, Title and Text, so changing one wrapper's value
                // would affect all three.
                StringValueWrapper tmp_0_4 = new StringValueWrapper("Contract Warranty Approval Date And Contract Execution Start Date");
                _lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel")
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel",
                    ParentElement = _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1, // Assign parent element
                    HelpText = tmp_0_4,
                    Title = tmp_0_4,
                    Text = tmp_0_4,
                    AssociatedElementId = "dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox",
                };

                // As with the first label, only a format wrapper produces the data-sentencevalues
                // attribute.
                if (_lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel.Text is StringFormatValueWrapper)
                {
                    var itemsList = new List<object>();

                    var sentenceFormat = _lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel.Text as StringFormatValueWrapper;

                    // One entry is added per format value; missing values become empty
                    // descriptions, so the list length always equals the number of values.
                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                        itemsList.Add(new
                        {
                            name = "",
                            description = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });

                    _lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(itemsList);
                }
            }
        }
        /// <summary>
        /// Builds the "Field" cell of the second row and puts the date box into it.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell2Element()
        {
            if (_trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2 == null)
            {
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyApprovalDateAndContractExecutionStartDateRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trContractWarrantyApprovalDateAndContractExecutionStartDateRow // Assign parent element
                };

                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is built after this cell exists, so the box's ParentElement resolves to
                // this cell.
                InitializeContractWarrantyApprovalDateAndContractExecutionStartDateBoxElement();
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2.ChildElements.Add(_dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox);
            }
        }
        /// <summary>
        /// Creates the read-only date box for the approval/execution-start date and binds it to the
        /// notice model.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateBoxElement()
        {
            if (_dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox == null)
            {
                StringValueWrapper tmp_0_4 = new StringValueWrapper("");

                _dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox")
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox",
                    HelpText = tmp_0_4,
                    Title = tmp_0_4,
                    Name = "dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox",
                    ValueNode = delegate ()
                    {
                        // The delegate reads the node lazily; the Value assignment below reads it
                        // once while the box is being built.
                        return Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate;
                    },
                    IsEnabled = false, // Set element state
                    ParentElement = _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2, // Assign parent element
                    Value = Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate,
                };

                // This picks up the label only if the label cell was initialized before this cell,
                // which the row initializer's cell order ensures.
                _dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox.AssociatedLabel = _lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel;
                // The check result is computed once, with a model-path key matching this field,
                // and stored as a fixed boolean.
                _dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox, "Model_CurrentNotice_ContractWarrantyApprovalDateAndContractExecutionStartDate"));

                // The identifier is attached only when the notice exists and its date node is
                // non-null and enabled.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate != null && Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate.IsEnabled)
                {
                    // The name, label text and sentence code mirror the box id and the label's
                    // text and code, so the model node points back to the same elements.
                    var rf = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate);
                    rf.Name = "dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox_txt";
                    rf.Label = new StringValueWrapper("Contract Warranty Approval Date And Contract Execution Start Date");
                    rf.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel");

                    Model.CurrentNotice.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate.NodeId = rf;
                }
            }
        }
        /// <summary>
        /// Creates the empty "Validation" cell that closes the second row; it gets no child
        /// collection here.
        /// </summary>
        public virtual void InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowCell3Element()
        {
            if (_trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell3 == null)
            {
                _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, // Copy controller instance to the model element.
                    Id = "trContractWarrantyApprovalDateAndContractExecutionStartDateRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trContractWarrantyApprovalDateAndContractExecutionStartDateRow // Assign parent element
                };
            }
        }
        #endregion
    }
}
