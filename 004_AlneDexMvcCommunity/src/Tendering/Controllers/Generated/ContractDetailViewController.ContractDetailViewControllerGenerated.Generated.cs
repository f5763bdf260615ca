/*
 * Builds, on demand, part of the contract detail page's approval section as a tree of view
 * elements. In one table row it makes a cell with a supplier-name label, a cell with a static
 * "Approval Date: " label and a cell with a disabled date-time box bound to the supplier's
 * approval date; it also makes a buyer header row holding one header cell. Every initializer
 * creates its element only while the backing field is null and sets Controller to this controller
 * and ParentElement from the parent's field. Row and cell initializers assign their own field
 * first, then call the child initializer and add the field it fills to their collection, so
 * children see a non-null parent. Label and box values come from Model.CurrentContractUserApproval
 * and Model.TimeZoneCode.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Utilities;
using System.Web;
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>This page should only be accessible by authenticated users
    /// Displays a page with the Contract data</summary>
    public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<ContractDetailViewModel>
    {
        #region Field declarations
        
        
        
        
        
        
        
        
        
        
        
        #endregion
        #region Element Initializer Methods
        #region Element InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameCellElement
        /// <summary>
        /// Initializes the
        ///  :Approval Intervenient's SectionApprovalBySupplierContentRowApprovalBySupplierContentCell
        ///  TableRow1
        /// custom :View Element.
        /// </summary>
        public virtual void
            InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameCellElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing cell
            // and does not add the label to it again.
            if((_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell == null))
            {
                // The cell is assigned to its field before the label is built, because the label's
                // ParentElement reads this field. ParentElement is whatever the Row1 field holds
                // at this moment, so it is null if that row has not been created yet.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable_trRow1_tdSupplierNameCell",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1,
                        };
                // The inline style goes through AddAttributes, keyed by a wrapped "style" name. It
                // sets italic grey text with 2% right padding for the supplier name cell.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-style: italic; color: grey; padding-right: 2%;");
                // The child collection must exist before the Add below, since the label is
                // appended to it.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This fills _lblSupplierName, or leaves an existing label untouched thanks to
                // that method's own null guard.
                this.InitializeSupplierNameElement();
                // The same label instance is added only once, because this whole block runs only
                // while the cell field is null.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell.ChildElements.Add(_lblSupplierName);
            }

        }
        #endregion
        #region Element InitializeSupplierNameElement
        /// <summary>
        /// Initializes the :SupplierName
        /// static :View Element.
        /// </summary>
        public virtual void InitializeSupplierNameElement()
        {
            // The label is built once and reused on later calls.
            if((_lblSupplierName == null))
            {
                // This single format wrapper object is shared by HelpText and Title, so a change
                // made through one of them is seen by the other.
                StringFormatValueWrapper tempFormatBuilder = new StringFormatValueWrapper();
                // "{0}" with one value renders just the supplier user name, unchanged.
                tempFormatBuilder.FormatString = new StringValueWrapper("{0}");
                // This reads CurrentContractUserApproval.Value directly, so it relies on the
                // approval being present when the label is built.
                tempFormatBuilder.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        this.Model.CurrentContractUserApproval.Value.SupplierUserName,
                        });
                // Text gets its own format wrapper with the same "{0}" pattern and value, separate
                // from the one shared by HelpText and Title. The string argument is the label's
                // resource-style key, built from the page and element name.
                _lblSupplierName = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupplierName") {
                        Controller = this,
                        Id = "lblSupplierName",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell,
                        HelpText = tempFormatBuilder,
                        Title = tempFormatBuilder,
                        Text =
                                new StringFormatValueWrapper() {
                                        FormatString = new StringValueWrapper("{0}"),
                                        Values =
                                                new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                                                this.Model.CurrentContractUserApproval.Value.SupplierUserName,
                                                                }),
                                        },
                        };
                // Text was just set to a StringFormatValueWrapper, so this branch runs for this
                // label.
                if((_lblSupplierName.Text is StringFormatValueWrapper))
                {
                    // The list holds one entry with an empty key. Its value is the supplier user
                    // name as a string, or string.Empty when the wrapper has no value. For
                    // example, a name of "Supplier A" yields one entry whose value is "Supplier
                    // A".
                    List<object> tempSentenceValues = new List<object>(new object[] {
                                new { key = "", value = this.Model.CurrentContractUserApproval.Value.SupplierUserName.HasValue ? this.Model.CurrentContractUserApproval.Value.SupplierUserName.Value.ToString() : string.Empty},
                                });
                    // JsonHelper serializes the entries into a form fit for an HTML attribute and
                    // stores them under data-sentencevalues on the label.
                    _lblSupplierName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }

        }
        #endregion
        #region Element InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierDateLabelCellElement
        /// <summary>
        /// Initializes the
        ///  :Approval Intervenient's SectionApprovalBySupplierContentRowApprovalBySupplierContentCell
        ///  TableRow1
        /// custom :View Element.
        /// </summary>
        public virtual void
            InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierDateLabelCellElement()
        {
            // As with the name cell, the guard stops the date label cell from being rebuilt or
            // getting a duplicate child.
            if((_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell == null))
            {
                // The field is assigned first so that InitializeSupplierDateLabelElement can use
                // it as the label's parent; the cell's own parent is the Row1 field as it stands
                // now.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable_trRow1_tdSupplierDateLabelCell",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1,
                        };
                // The collection is created before the label initializer runs and before the Add
                // that follows it.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This ensures _lblSupplierDateLabel is set before it is added to this cell.
                this.InitializeSupplierDateLabelElement();
                // The date label becomes the only child of this cell.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell.ChildElements.Add(_lblSupplierDateLabel);
            }

        }
        #endregion
        #region Element InitializeSupplierDateLabelElement
        /// <summary>
        /// Initializes the :SupplierDateLabel
        /// static :View Element.
        /// </summary>
        public virtual void InitializeSupplierDateLabelElement()
        {
            // The label is created once; later calls leave it and its attributes as they are.
            if((_lblSupplierDateLabel == null))
            {
                // One fixed caption object is shared by HelpText, Title and Text, so all three
                // show "Approval Date: ".
                StringValueWrapper tempStaticText = new StringValueWrapper("Approval Date: ");
                // ParentElement is the date label cell, which its caller assigns before calling
                // this method.
                _lblSupplierDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupplierDateLabel") {
                        Controller = this,
                        Id = "lblSupplierDateLabel",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell,
                        HelpText = tempStaticText,
                        Title = tempStaticText,
                        Text = tempStaticText,
                        };
                // Sentence values are written only when Text is a format wrapper; the caption here
                // was created as a plain StringValueWrapper.
                if((_lblSupplierDateLabel.Text is StringFormatValueWrapper))
                {
                    // The list starts empty and gets one entry per format value, in order.
                    List<object> tempSentenceValues = new List<object>();
                    // Values is read from Text cast as a format wrapper; the type test above
                    // guarantees the cast succeeds.
                    foreach (var cFormat in (_lblSupplierDateLabel.Text as StringFormatValueWrapper).Values) {
                        // Each entry has an empty key, and a value with no content becomes
                        // string.Empty rather than null.
                        tempSentenceValues.Add(new { key = "", value = cFormat.HasValue ? cFormat.Value : string.Empty});
                    }
                    // The entries are serialized into data-sentencevalues, the same attribute the
                    // supplier name label uses.
                    _lblSupplierDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                // The style is added whatever the branch above did, giving bold italic grey text.
                _lblSupplierDateLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-style: italic; font-weight: bold; color: grey;");
            }

        }
        #endregion
        #region Element
        /// InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierApprovalCellElement
        /// <summary>
        /// Initializes the
        ///  :Approval Intervenient's SectionApprovalBySupplierContentRowApprovalBySupplierContentCell
        ///  TableRow1
        /// custom :View Element.
        /// </summary>
        public virtual void
            InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierApprovalCellElement()
        {
            // The guard keeps a single approval cell holding a single date-time box.
            if((_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell == null))
            {
                // The cell is stored before the box is built, since the box takes this field as
                // its ParentElement.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable_trRow1_tdSupplierApprovalCell",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1,
                        };
                // The collection must exist before the box is added.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This fills _dtmbSupplierApprovalDateTimeBox unless it is already set.
                this.InitializeSupplierApprovalDateTimeBoxElement();
                // The date-time box is the only child of this cell.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell.ChildElements.Add(_dtmbSupplierApprovalDateTimeBox);
            }

        }
        #endregion
        #region Element InitializeSupplierApprovalDateTimeBoxElement
        /// <summary>
        /// Initializes the :SupplierApprovalDateTimeBox
        /// static :View Element.
        /// </summary>
        public virtual void InitializeSupplierApprovalDateTimeBoxElement()
        {
            // The box, its attributes and the NodeId link below are set up only on the first call.
            if((_dtmbSupplierApprovalDateTimeBox == null))
            {
                // An empty caption is used as both help text and title, so the box shows no
                // tooltip text.
                StringValueWrapper tempStaticText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the approval date from the Model each time it
                // is called. Value copies the date node reference once, here. IsEnabled false
                // makes the box read-only, TimeZoneCode comes from the Model, and the
                // DateTimeString pattern sets the display format.
                _dtmbSupplierApprovalDateTimeBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbSupplierApprovalDateTimeBox") {
                        Controller = this,
                        Id = "dtmbSupplierApprovalDateTimeBox",
                        Name = "dtmbSupplierApprovalDateTimeBox",
                        ValueNode = (() => this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate),
                        IsEnabled = false,
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell,
                        HelpText = tempStaticText,
                        Title = tempStaticText,
                        Value = this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate,
                        TimeZoneCode = this.Model.TimeZoneCode,
                        Pattern = MVCViewDateBox.DatePattern.DateTimeString,
                        };
                // The inline style renders the box in italic grey, matching the labels beside it.
                _dtmbSupplierApprovalDateTimeBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-style: italic; color: grey;");
                // The base controller's ValidateWorkingHours decides this flag from the box and
                // the model path key "Model_CurrentContractUserApproval_SupplierApprovalDate". The
                // result is wrapped for the box to use.
                _dtmbSupplierApprovalDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbSupplierApprovalDateTimeBox, "Model_CurrentContractUserApproval_SupplierApprovalDate"));
                // The NodeId is linked only when the approval exists, its date node is non-null
                // and that node is enabled. Short-circuit evaluation means the later checks never
                // touch a missing approval or a null date.
                if(((this.Model.CurrentContractUserApproval.HasValue && this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate != null) && this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate.IsEnabled))
                {
                    // The identifier is built from the date node itself.
                    MVCViewElementNodeIdentifier tempDateIpevent = new MVCViewElementNodeIdentifier(this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate);
                    // The "_txt" suffix on the box Id names the rendered text input, tying the
                    // model node to that input's name.
                    tempDateIpevent.Name = "dtmbSupplierApprovalDateTimeBox_txt";
                    // Storing the identifier on the model node lets the node be matched to this
                    // box's input.
                    this.Model.CurrentContractUserApproval.Value.SupplierApprovalDate.NodeId = tempDateIpevent;
                }
            }

        }
        #endregion
        #region Element InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowElement
        /// <summary>
        /// Initializes the
        ///  :Approval Intervenient's SectionApprovalByBuyerHeaderRow
        /// custom :View Element.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowElement()
        {
            // The buyer header row is created at most once, so its cell is never added twice.
            if((_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow == null))
            {
                // The row hangs directly off the approval intervenients table field, whatever that
                // field holds at this moment.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerHeaderRow",
                        ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable,
                        };
                // Rows keep their children in a Cells collection rather than ChildElements, and it
                // must exist before the Add below.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the header cell built here gets this row
                // as its parent.
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowApprovalByBuyerHeaderCellElement();
                // The header cell is the row's only cell.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell);
            }

        }
        #endregion
        #region Element
        /// InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowApprovalByBuyerHeaderCellElement
        /// <summary>
        /// Initializes the
        ///  :Approval Intervenient's SectionApprovalByBuyerHeaderRowApprovalByBuyerHeaderCell
        /// custom :View Element.
        /// </summary>
        public virtual void
            InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowApprovalByBuyerHeaderCellElement()
        {
            // The guard keeps one header cell with one label child.
            if((_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell == null))
            {
                // The field is assigned before the label initializer runs, so the header label can
                // take this cell as its ParentElement.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerHeaderRow_tdApprovalByBuyerHeaderCell",
                        ParentElement =
                                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow,
                        };
                // The top padding puts a small gap above the buyer header.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top: 1%;");
                // The collection is created before the header label is added.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call is expected to leave _lblApprovalByBuyerHeaderLabel set, because the
                // next line adds that field.
                this.InitializeApprovalByBuyerHeaderLabelElement();
                // The buyer header label becomes the cell's only child.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell.ChildElements.Add(_lblApprovalByBuyerHeaderLabel);
            }

        }
        #endregion
        #endregion
    }
}
