/*
 * Builds the view-element tree for a renewable-contract section of a contract notice: a form table
 * with two rows, each split into a label cell, a field cell and a validation cell. Each Initialize
 * method for the section checks its protected field for null, then creates the element, links it
 * to its parent field and calls the initializers of its children before adding them, so the tree
 * is built at most once per controller instance. Row visibility rests on lambdas that read the
 * current model only when invoked. Two further methods build cells for indexed schedule-date rows,
 * creating new elements on every call.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Model;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the base class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.ContractNoticeViewController" />
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableRow _trRowRenewableContract;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trRowRenewableContractTdCell1;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewLabel _lblRenewableContractLabel;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trRowRenewableContractTdCell2;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRenewableContractRadio;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trRowRenewableContractTdCell3;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableRow _trDueDateRenewingContract;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trDueDateRenewingContractTdCell1;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trDueDateRenewingContractTdCell2;
        /// <summary>
        /// Gets the cached view element
        /// </summary>
        protected MVCViewTableCell _trDueDateRenewingContractTdCell3;
        /// <summary>
        /// Represents the initialization of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel" />
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" />
        /// scheduleDateRow_&lt;#=rowIdxSchedule()#&gt;
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" />
        /// tdCell2
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" />
        /// spnScheduleDateMiddleEnd
        /// </summary>
        public virtual MVCViewSpan InitializeScheduleDateRowCell2ScheduleDateMiddleEndElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
            List<object> sentencevalues;
            StringFormatValueWrapper swValue;
            // The row index fills the placeholder; for rowIdxSchedule 3 the id becomes
            // "trScheduleDateRow_3_tdCell2_spnScheduleDateMiddleEnd", so each indexed row gets its
            // own id.
            const string idTemplate = @"trScheduleDateRow_{0}_tdCell2_spnScheduleDateMiddleEnd";
            // No field caches this span, so every call returns a new element that the caller must
            // attach to the parent's child collection itself.
            var element = new MVCViewSpan(null)
            {
                Controller = this
                ,
                Id = String.Format(idTemplate, rowIdxSchedule)
                ,
                IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.TimeZoneAreDifferent.Value.Value && item.Value.SelectedDateTime.Value != null)
                ,
                ParentElement = parent
            };
                element.Text = new StringValueWrapper(@")");
            // Only a format wrapper carries placeholder values, so the data-sentencevalues
            // attribute is written only for that kind of text.
            if(element.Text is StringFormatValueWrapper) {
                sentencevalues = new List<object>();
                swValue = (element.Text as StringFormatValueWrapper);
                // Each placeholder value becomes one entry with an empty Key; an unset value is
                // stored as an empty string, so two values "a" and unset give two entries whose
                // second Value is "".
                foreach(IValueWrapper<String> vwItem in swValue.Values) {
                    sentencevalues.Add(new { Key = String.Empty, Value = vwItem.HasValue ? vwItem.Value : String.Empty });
                }
                // The list is stored as an HTML attribute through JsonHelper, so the text values
                // travel with the rendered element.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            return element;
        }

        /// <summary>
        /// Represents the initialization of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel" />
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" />
        /// scheduleDateRow_&lt;#=rowIdxSchedule()#&gt;
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" />
        /// tdCell3
        /// </summary>
        public virtual MVCViewTableCell InitializeScheduleDateRowCell3Element(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
            // For rowIdxSchedule 0 the id is "trScheduleDateRow_0_tdCell3", which keeps ids unique
            // across rows.
            const string idTemplate = @"trScheduleDateRow_{0}_tdCell3";
            // The cell gets the "Validation" class and no child elements.
            var element = new MVCViewTableCell(null)
            {
                Controller = this
                ,
                Id = String.Format(idTemplate, rowIdxSchedule)
                ,
                CssClass = "Validation"
                ,
                ParentElement = parent
            };
            return element;
        }

        /// <summary>
        /// Initializes the <see cref="_fdsSchedulingP2Gen" />
        /// </summary>
        public virtual void InitializeSchedulingP2GenDetailRenewableContractElement()
        {
            // The null check makes repeated calls return without change, so the table and both of
            // its rows are created and added once.
            if (_fdsSchedulingP2GenTblDetailRenewableContract == null)
            {
                // The parent is read from _fdsSchedulingP2Gen at this point; if that field has not
                // been set yet, ParentElement stays null.
                _fdsSchedulingP2GenTblDetailRenewableContract = new MVCViewTable(null)
                {
                    Controller = this
                    ,
                    Id = "fdsSchedulingP2Gen_tblDetailRenewableContract"
                    ,
                    CssClass = "Form"
                    ,
                    ParentElement = _fdsSchedulingP2Gen
                };
                // The collection must exist before the rows are added below, or Add would fail on
                // a null reference.
                _fdsSchedulingP2GenTblDetailRenewableContract.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field is assigned before this call because the row reads it as its
                // ParentElement, and the row must be built before the next line adds it, or null
                // would be added.
                InitializeRowRenewableContractElement();
                _fdsSchedulingP2GenTblDetailRenewableContract.ChildElements.Add(_trRowRenewableContract);
                // The second row follows the first, so the renewable flag appears above the due
                // date.
                InitializeDueDateRenewingContractElement();
                _fdsSchedulingP2GenTblDetailRenewableContract.ChildElements.Add(_trDueDateRenewingContract);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_fdsSchedulingP2GenTblDetailRenewableContract" />
        /// </summary>
        public virtual void InitializeRowRenewableContractElement()
        {
            // The guard keeps the row and its three cells from being rebuilt once created.
            if (_trRowRenewableContract == null)
            {
                _trRowRenewableContract = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = "trRowRenewableContract"
                    ,
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentNotice.Value.RenewableContract.HasValue)
                    ,
                    ParentElement = _fdsSchedulingP2GenTblDetailRenewableContract
                };
                // Cells are created and added in order 1, 2, 3, each after its field is filled by
                // the initializer call before it.
                _trRowRenewableContract.Cells = new MVCViewTableCellCollection();
                InitializeRowRenewableContractCell1Element();
                _trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell1);
                InitializeRowRenewableContractCell2Element();
                _trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell2);
                InitializeRowRenewableContractCell3Element();
                _trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell3);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trRowRenewableContract" />
        /// </summary>
        public virtual void InitializeRowRenewableContractCell1Element()
        {
            // Built once; later calls keep the existing label cell.
            if (_trRowRenewableContractTdCell1 == null)
            {
                _trRowRenewableContractTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    ,
                    Id = "trRowRenewableContract_tdCell1"
                    ,
                    CssClass = "Label"
                    ,
                    ParentElement = _trRowRenewableContract
                };
                // The child collection exists before the label is built and added.
                _trRowRenewableContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenewableContractLabelElement();
                _trRowRenewableContractTdCell1.ChildElements.Add(_lblRenewableContractLabel);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trRowRenewableContractTdCell1" />
        /// </summary>
        public virtual void InitializeRenewableContractLabelElement()
        {
            // The label and its attribute are set up only on first creation; later calls return at
            // once.
            if (_lblRenewableContractLabel == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show
                // "Renewable Contract".
                var titlesVWStatic = (StringValueWrapper)("Renewable Contract");
                // The string passed to the constructor is a dotted key naming this label; the Id
                // below stays separate from it.
                _lblRenewableContractLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRenewableContractLabel")
                {
                    Controller = this
                    ,
                    Id = "lblRenewableContractLabel"
                    ,
                    ParentElement = _trRowRenewableContractTdCell1
                    ,
                    HelpText = titlesVWStatic
                    ,
                    Title = titlesVWStatic
                    ,
                    Text = titlesVWStatic
                };
            // This check sits inside the null guard, so the attribute is written only when the
            // label is first created.
            if(_lblRenewableContractLabel.Text is StringFormatValueWrapper) {
                List<object> sentencevalues = new List<object>();
                StringFormatValueWrapper swValue = (_lblRenewableContractLabel.Text as StringFormatValueWrapper);
                // As in the schedule span, each placeholder value is stored with an empty Key, and
                // an unset value becomes an empty string.
                foreach(IValueWrapper<String> vwItem in swValue.Values) {
                    sentencevalues.Add(new { Key = String.Empty, Value = vwItem.HasValue ? vwItem.Value : String.Empty });
                }
                _lblRenewableContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trRowRenewableContract" />
        /// </summary>
        public virtual void InitializeRowRenewableContractCell2Element()
        {
            // Built once; holds the yes/no radio group.
            if (_trRowRenewableContractTdCell2 == null)
            {
                _trRowRenewableContractTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this
                    ,
                    Id = "trRowRenewableContract_tdCell2"
                    ,
                    CssClass = "Field"
                    ,
                    ParentElement = _trRowRenewableContract
                };
                // The collection is created before the radio group is added to it.
                _trRowRenewableContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenewableContractRadioElement();
                _trRowRenewableContractTdCell2.ChildElements.Add(_rdbgRenewableContractRadio);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trRowRenewableContractTdCell2" />
        /// </summary>
        public virtual void InitializeRenewableContractRadioElement()
        {
            // The guard keeps a single radio group, so the item creator and node id below are set
            // only once.
            if (_rdbgRenewableContractRadio == null)
            {
                // Title and help text are both the empty string for this group.
                var titlesVWStatic = (StringValueWrapper)("");
                _rdbgRenewableContractRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgRenewableContractRadioFalseText")
                {
                    Controller = this
                    ,
                    Id = "rdbgRenewableContractRadio"
                    ,
                    Name = "rdbgRenewableContractRadio"
                    ,
                    ValueNode = () => Model.CurrentNotice.Value.RenewableContract
                    ,
                    IsEnabled = false
                    ,
                    ParentElement = _trRowRenewableContractTdCell2
                    ,
                    HelpText = titlesVWStatic
                    ,
                    Title = titlesVWStatic
                };
                // Unlike ValueNode, this reads Model.CurrentNotice.Value.RenewableContract now, so
                // the creator keeps the node present when the group is built; it maps true to
                // "Yes" and false to "No", each with its own key.
                _rdbgRenewableContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    radioButtonGroup: _rdbgRenewableContractRadio,
                    valueNode: Model.CurrentNotice.Value.RenewableContract,
                    trueText: (StringValueWrapper)("Yes"),
                    falseText: (StringValueWrapper)("No"),
                    trueTransText: "BusinessLine.Tendering.ContractNoticeView.rdbgRenewableContractRadioTrueText",
                    falseTransText: "BusinessLine.Tendering.ContractNoticeView.rdbgRenewableContractRadioFalseText");
                // A node id is attached only when a notice exists, its renewable node is not null
                // and that node is enabled; otherwise the node is left without one.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RenewableContract != null && Model.CurrentNotice.Value.RenewableContract.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RenewableContract);
                    // The identifier name matches the group's Name, which ties the model node to
                    // this radio group.
                    nodeIdentifier.Name = "rdbgRenewableContractRadio";
                    Model.CurrentNotice.Value.RenewableContract.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trRowRenewableContract" />
        /// </summary>
        public virtual void InitializeRowRenewableContractCell3Element()
        {
            // Built once; the validation cell has no child elements.
            if (_trRowRenewableContractTdCell3 == null)
            {
                _trRowRenewableContractTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this
                    ,
                    Id = "trRowRenewableContract_tdCell3"
                    ,
                    CssClass = "Validation"
                    ,
                    ParentElement = _trRowRenewableContract

                };
                
            }
        }

        /// <summary>
        /// Initializes the <see cref="_fdsSchedulingP2GenTblDetailRenewableContract" />
        /// </summary>
        public virtual void InitializeDueDateRenewingContractElement()
        {
            // The guard builds the due-date row and its three cells only on first call.
            if (_trDueDateRenewingContract == null)
            {
                _trDueDateRenewingContract = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = "trDueDateRenewingContract"
                    ,
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentNotice.Value.DueDateRenewingContract.HasValue && Model.CurrentNotice.Value.RenewableContract != null && Model.CurrentNotice.Value.RenewableContract.HasValue && Model.CurrentNotice.Value.RenewableContract.Value == true)
                    ,
                    ParentElement = _fdsSchedulingP2GenTblDetailRenewableContract
                };
                // As with the first row, each cell field is filled by its initializer before it is
                // added, in order 1, 2, 3.
                _trDueDateRenewingContract.Cells = new MVCViewTableCellCollection();
                InitializeDueDateRenewingContractCell1Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell1);
                InitializeDueDateRenewingContractCell2Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell2);
                InitializeDueDateRenewingContractCell3Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell3);
            }
        }
    }
}
