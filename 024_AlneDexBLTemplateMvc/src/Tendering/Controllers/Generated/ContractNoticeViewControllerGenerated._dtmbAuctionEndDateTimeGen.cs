/*
 * Builds part of a contract-notice view's element tree: the auction end date label and date-time
 * box, and the auction publishing date row with its three cells. Each Initialize method creates
 * its element only when its field is still null. It sets Controller, Id and ParentElement, and
 * container elements call their children's initializers and add the results to ChildElements or
 * Cells. A parent's field must be assigned before a child is initialized, because the child copies
 * ParentElement from that field when it is created. Displayed values and visibility are read from
 * this.Model.CurrentNotice, cast to ValueNodeBase and then to ContractNoticeModelGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Base;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Tendering.ViewModels;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.Types;
    using Fenlalio.CommonLibrary.FileSystem;
    using Fenlalio.CommonLibrary.ActionResults;
    using Fenlalio.CommonLibrary.Search;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.Translations;
    using Fenlalio.CommonLibrary.Entities;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Generated;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Filled by InitializeAuctionEndDateTimeGenElement; being protected, it can be assigned
        /// beforehand, in which case that initializer leaves it as it is.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbAuctionEndDateTimeGen;
        /// <summary>
        /// Row that holds the auction publishing date label, date box and validation cell; built by
        /// InitializeAuctionPublishingDateRowElement.
        /// </summary>
        protected MVCViewTableRow _trAuctionPublishingDateRow;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell1;
        protected MVCViewLabel _lblAuctionPublishingDateLabel;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell2;
        /// <summary>
        /// Added to cell 2 of the publishing date row after
        /// InitializeAuctionPublishingDateValueElement runs.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbAuctionPublishingDateValue;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell3;

        /// <summary>
        /// <para>Auto initializes the 'ExpectedAuctionEndDateGen' element.</para>
        /// <para>The element can be initialized beforehand and assigned to the _lblExpectedAuctionEndDateGen field.</para>
        /// </summary>
        public virtual void InitializeExpectedAuctionEndDateGenElement()
        {
            // The null guard makes repeated calls harmless and keeps a label that was assigned
            // earlier, attributes included.
            if (this._lblExpectedAuctionEndDateGen == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same string.
                StringValueWrapper lblExpectedAuctionEndDateGen_helpText = new StringValueWrapper(@"Expected auction end date");
                List<object> listValues_for_lblExpectedAuctionEndDateGen_sentence = new List<object>();
                // ParentElement takes whatever _trAuctionEndDateTimeRowTdCell1 holds at this
                // moment; if that cell is not built yet, the label keeps a null parent.
                this._lblExpectedAuctionEndDateGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExpectedAuctionEndDateGen")
                {
                    Controller = this, 
                    Id = "lblExpectedAuctionEndDateGen", 
                    ParentElement = this._trAuctionEndDateTimeRowTdCell1, 
                    HelpText = lblExpectedAuctionEndDateGen_helpText, 
                    Title = lblExpectedAuctionEndDateGen_helpText, 
                    Text = lblExpectedAuctionEndDateGen_helpText
                };
                // The sentence attribute is written only when Text is a StringFormatValueWrapper;
                // otherwise the list stays empty and no data-sentencevalues attribute is set.
                if (this._lblExpectedAuctionEndDateGen.Text is StringFormatValueWrapper)
                {
                    StringFormatValueWrapper stringFormatValueWrapper = this._lblExpectedAuctionEndDateGen.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Path, and a missing
                        // value becomes an empty string; values "A" and none give
                        // [{Path:"",Value:"A"},{Path:"",Value:""}].
                        listValues_for_lblExpectedAuctionEndDateGen_sentence.Add(
                        new
                        {
                            Path = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        }
                        );
                    }
                    // The list is serialized with JsonHelper into a form fit for an HTML attribute
                    // and stored under data-sentencevalues.
                    this._lblExpectedAuctionEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues_for_lblExpectedAuctionEndDateGen_sentence);
                }
            }
        }

        /// <summary>
        /// Auto initializes the 'trAuctionEndDateTimeRow_tdCell2' element.
        /// </summary>
        public virtual void InitializeAuctionEndDateTimeRowCell2Element()
        {
            // Builds the cell only once; a pre-assigned cell is neither rebuilt nor refilled.
            if (this._trAuctionEndDateTimeRowTdCell2 == null)
            {
                // ChildElements starts as an empty collection so that the Add below has a target.
                this._trAuctionEndDateTimeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "trAuctionEndDateTimeRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._trAuctionEndDateTimeRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned before this call, so a date box created here gets
                // this cell as its ParentElement.
                this.InitializeAuctionEndDateTimeGenElement();
                // Adds whatever the field holds after initialization, including a box assigned
                // beforehand, whose parent is not reset.
                this._trAuctionEndDateTimeRowTdCell2.ChildElements.Add(this._dtmbAuctionEndDateTimeGen);
            }
        }

        /// <summary>
        /// <para>Auto initializes the 'AuctionEndDateTimeGen' element.</para>
        /// <para>The element can be initialized beforehand and assigned to the _dtmbAuctionEndDateTimeGen field.</para>
        /// </summary>
        public virtual void InitializeAuctionEndDateTimeGenElement()
        {
            if (this._dtmbAuctionEndDateTimeGen == null)
            {
                // The help text is empty, and it is used as both HelpText and Title.
                StringValueWrapper dtmbAuctionEndDateTimeGen_helpText = new StringValueWrapper(@"");
                // ValueNode is a lambda, so it reads the current notice's AuctionEndDateTime each
                // time it is called, while Value takes that node once, here. IsEnabled = false
                // makes the box disabled whatever the node's own IsEnabled is, and TimeZoneCode
                // comes from Model.TimeZone.
                this._dtmbAuctionEndDateTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbAuctionEndDateTimeGen")
                {
                    Controller = this, 
                    Id = "dtmbAuctionEndDateTimeGen", 
                    Name = "dtmbAuctionEndDateTimeGen", 
                    ValueNode = () => (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated).AuctionEndDateTime, 
                    IsEnabled = false, 
                    ParentElement = this._trAuctionEndDateTimeRowTdCell2, 
                    HelpText = dtmbAuctionEndDateTimeGen_helpText, 
                    Title = dtmbAuctionEndDateTimeGen_helpText, 
                    Value = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated).AuctionEndDateTime, 
                    TimeZoneCode = this.Model.TimeZone
                };
                // Runs after the box is fully built, so ValidateWorkingHours receives the finished
                // box together with the model path string; its bool result is wrapped in a
                // BooleanValueWrapper.
                this._dtmbAuctionEndDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbAuctionEndDateTimeGen, @"Model_CurrentNotice_AuctionEndDateTime"));
                // Short-circuits in order: the notice node must have a value, AuctionEndDateTime
                // must not be null (ReferenceEquals sidesteps any overloaded ==), and that node
                // must be enabled. Only then does the node get an identifier.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value)).AuctionEndDateTime, null) && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value)).AuctionEndDateTime.IsEnabled)
                {
                    // The identifier is made from the AuctionEndDateTime node and named after the
                    // box with a _txt suffix. The following statement casts that node to
                    // NodeBase<INode> and stores the identifier as its NodeId.
                    MVCViewElementNodeIdentifier codeInitializationBaseId_2 = new MVCViewElementNodeIdentifier((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated).AuctionEndDateTime)
                    {
                        Name = "dtmbAuctionEndDateTimeGen_txt"
                    };
                    (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentNotice)).Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated).AuctionEndDateTime)).NodeId = codeInitializationBaseId_2;
                }
            }
        }

        /// <summary>
        /// Auto initializes the 'trAuctionEndDateTimeRow_tdCell3' element.
        /// </summary>
        public virtual void InitializeAuctionEndDateTimeRowCell3Element()
        {
            // Unlike cells 1 and 2, this validation cell gets no ChildElements collection and no
            // child element.
            if (this._trAuctionEndDateTimeRowTdCell3 == null)
            {
                this._trAuctionEndDateTimeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "trAuctionEndDateTimeRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._trAuctionEndDateTimeRow
                };
            }
        }

        /// <summary>
        /// <para>Auto initializes the 'AuctionPublishingDateRow' element.</para>
        /// <para>The element can be initialized beforehand and assigned to the _trAuctionPublishingDateRow field.</para>
        /// </summary>
        public virtual void InitializeAuctionPublishingDateRowElement()
        {
            // Builds the row and its cells only once; a pre-assigned row is kept as it is and its
            // cells are not added.
            if (this._trAuctionPublishingDateRow == null)
            {
                // IsVisible is a DelegateValueWrapper, so the condition below is evaluated
                // whenever visibility is read, not once at build time.
                this._trAuctionPublishingDateRow = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trAuctionPublishingDateRow", 
                    IsVisible = 
                    new DelegateValueWrapper<bool?>(() => 
                     {
                         // Without an AuctionPublishingDate the row is hidden, whatever the
                         // auction flags say.
                         if (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)
                             (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)
                             (this.Model.CurrentNotice)).Value)).AuctionPublishingDate.HasValue)
                         {
                             // With a date set, AllowAuction equal to true shows the row at once.
                             if (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)
                                 (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)
                                 (this.Model.CurrentNotice)).Value)).AllowAuction.HasValue &&
                                ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)
                                (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)
                                (this.Model.CurrentNotice)).Value)).AllowAuction.Value == true)
                                 return true;
                             // Otherwise AllowAuctionInfo decides when it is set. For example,
                             // AllowAuction false and AllowAuctionInfo true gives true, while both
                             // unset gives false.
                             if (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)
                                 (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)
                                 (this.Model.CurrentNotice)).Value)).AllowAuctionInfo.HasValue)
                                 return (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)
                                 (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)
                                 (this.Model.CurrentNotice)).Value)).AllowAuctionInfo.Value == true);
                             return false;
                         }
                         return false;
                     }), 
                    ParentElement = this._tblAuctionSettingsTable
                };
                // The Cells collection must exist before the Add calls below.
                this._trAuctionPublishingDateRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after the row field is assigned, so every new cell
                // takes this row as its ParentElement; cells are added in the order 1, 2, 3.
                this.InitializeAuctionPublishingDateRowCell1Element();
                this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell1);
                this.InitializeAuctionPublishingDateRowCell2Element();
                this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell2);
                this.InitializeAuctionPublishingDateRowCell3Element();
                this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell3);
            }
        }

        /// <summary>
        /// Auto initializes the 'trAuctionPublishingDateRow_tdCell1' element.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateRowCell1Element()
        {
            // Skips building when the cell already exists, leaving its children untouched.
            if (this._trAuctionPublishingDateRowTdCell1 == null)
            {
                // Label cell with an empty child collection, ready for the Add below.
                this._trAuctionPublishingDateRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "trAuctionPublishingDateRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = this._trAuctionPublishingDateRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned first, so a new label gets this cell as its
                // ParentElement.
                this.InitializeAuctionPublishingDateLabelElement();
                // Adds the label field as it stands after initialization, including a label
                // assigned beforehand.
                this._trAuctionPublishingDateRowTdCell1.ChildElements.Add(this._lblAuctionPublishingDateLabel);
            }
        }

        /// <summary>
        /// <para>Auto initializes the 'AuctionPublishingDateLabel' element.</para>
        /// <para>The element can be initialized beforehand and assigned to the _lblAuctionPublishingDateLabel field.</para>
        /// </summary>
        public virtual void InitializeAuctionPublishingDateLabelElement()
        {
            // Keeps a pre-assigned label; otherwise builds it the same way as the expected auction
            // end date label.
            if (this._lblAuctionPublishingDateLabel == null)
            {
                // One wrapper holds the label's help text, title and visible text.
                StringValueWrapper lblAuctionPublishingDateLabel_helpText = new StringValueWrapper(@"Auction Publishing Date");
                List<object> listValues_for_lblAuctionPublishingDateLabel_sentence = new List<object>();
                // Parented to _trAuctionPublishingDateRowTdCell1 as it is at this moment, which is
                // null if the cell is not built yet.
                this._lblAuctionPublishingDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAuctionPublishingDateLabel")
                {
                    Controller = this, 
                    Id = "lblAuctionPublishingDateLabel", 
                    ParentElement = this._trAuctionPublishingDateRowTdCell1, 
                    HelpText = lblAuctionPublishingDateLabel_helpText, 
                    Title = lblAuctionPublishingDateLabel_helpText, 
                    Text = lblAuctionPublishingDateLabel_helpText
                };
                // The sentence attribute is set only for a StringFormatValueWrapper text;
                // otherwise nothing is added.
                if (this._lblAuctionPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    StringFormatValueWrapper stringFormatValueWrapper = this._lblAuctionPublishingDateLabel.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormatValueWrapper.Values)
                    {
                        // Missing format values become empty strings, each entry with an empty
                        // Path.
                        listValues_for_lblAuctionPublishingDateLabel_sentence.Add(
                        new
                        {
                            Path = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        }
                        );
                    }
                    // The entries are stored under data-sentencevalues as JSON prepared by
                    // JsonHelper for use in an HTML attribute.
                    this._lblAuctionPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues_for_lblAuctionPublishingDateLabel_sentence);
                }
            }
        }

        /// <summary>
        /// Auto initializes the 'trAuctionPublishingDateRow_tdCell2' element.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateRowCell2Element()
        {
            // Builds the field cell only once.
            if (this._trAuctionPublishingDateRowTdCell2 == null)
            {
                // Field cell with an empty child collection for the date box.
                this._trAuctionPublishingDateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "trAuctionPublishingDateRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._trAuctionPublishingDateRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is already assigned when this runs, so the value element can use
                // it as its parent.
                this.InitializeAuctionPublishingDateValueElement();
                // Adds whatever _dtmbAuctionPublishingDateValue holds after the call above.
                this._trAuctionPublishingDateRowTdCell2.ChildElements.Add(this._dtmbAuctionPublishingDateValue);
            }
        }
    }
}
