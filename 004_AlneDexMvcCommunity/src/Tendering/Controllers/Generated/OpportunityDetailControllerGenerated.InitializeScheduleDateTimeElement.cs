/*
 * Builds the view-element tree for the renewable-contract part of the opportunity detail page,
 * plus the per-row date box and validation cell for schedule rows. The renewable-contract methods
 * are lazy: each one fills a shared field only while it is still null, so later calls reuse the
 * same element. Parents are built top-down. A parent assigns its own field, then calls each child
 * initializer and adds the child's field to its collection. Children read that parent field for
 * their ParentElement, so the calling order matters. The schedule methods instead return a new
 * element on every call, keyed by row index.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Generated class with additional metadata used for Opportunity Detail
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Gets the dtmbScheduleDateTime control input
        /// </summary>
        /// <param name="parent">The element's parent control</param>
        /// <param name="item">The element's generic parameter</param>
        /// <param name="rowIdxSchedule">Index parameter for specifying control identifiers</param>
        /// <returns>The dtmbScheduleDateTime control input</returns>
        public virtual MVCViewDateTimeBox InitializeScheduleDateTimeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
            // One empty wrapper instance serves as both HelpText and Title, so both stay empty for
            // this box.
            StringValueWrapper helpText = new StringValueWrapper("");
            MVCViewDateTimeBox result;
            // Id and Name embed the row index so repeated schedule rows stay distinct;
            // rowIdxSchedule 2 gives "dtmbScheduleDateTime_2". ValueNode is a lambda read later,
            // while Value takes the current node now. IsEnabled false renders the box read-only,
            // and TimeZoneCode comes from the model's current notice.
            result = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbScheduleDateTime@")
            {
                Controller = this,
                Id = string.Format("dtmbScheduleDateTime_{0}", rowIdxSchedule),
                Name = string.Format("dtmbScheduleDateTime_{0}", rowIdxSchedule),
                ValueNode = () => item.Value.SelectedDateTime,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Value = item.Value.SelectedDateTime,
                TimeZoneCode = Model.CurrentNotice.Value.TimeZone,
            };
            // The box is passed in, so it must be fully built first. The boolean from
            // ValidateWorkingHours is wrapped so the element can hold it as a value wrapper.
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_SelectedDateTime"));
            // The checks run left to right and short-circuit, so SelectedDateTime is only
            // dereferenced once the item has a value and the node is non-null. Disabled nodes get
            // no identifier.
            if (item.HasValue && item.Value.SelectedDateTime != null && item.Value.SelectedDateTime.IsEnabled)
            {
                // The identifier ties the model node back to this row's control.
                var scheduleDateTimeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SelectedDateTime);
                // The name differs from the element Id by a "_txt" segment; row 2 gives
                // "dtmbScheduleDateTime_txt_2" against Id "dtmbScheduleDateTime_2".
                scheduleDateTimeIdentifier.Name = $"dtmbScheduleDateTime_txt_{rowIdxSchedule}";
                // The label comes from the row's own date item, so each row's identifier carries
                // that row's label.
                scheduleDateTimeIdentifier.Label = item.Value.Label;
                item.Value.SelectedDateTime.NodeId = scheduleDateTimeIdentifier;
            }

            return result;
        }

        /// <summary>
        /// Gets the trScheduleDateRow_tdCell3 control input
        /// </summary>
        /// <param name="parent">The element's parent control</param>
        /// <param name="item">The element's generic parameter</param>
        /// <param name="rowIdxSchedule">Index parameter for specifying control identifiers</param>
        /// <returns>The trScheduleDateRow_tdCell3 control input</returns>
        public virtual MVCViewTableCell InitializeScheduleDateRowCell3Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
           	// A new empty validation cell is made per call and is not cached. Row 2 gets Id
           	// "trScheduleDateRow_2_tdCell3", and it has no child elements.
           	MVCViewTableCell result= new MVCViewTableCell(null) 
           	{ Controller = this,
           		Id = string.Format("trScheduleDateRow_{0}_tdCell3",rowIdxSchedule),
           		CssClass = "Validation",

           		ParentElement = parent
           	}; return result;
        }

        /// <summary>
        /// Initialize the fdsFullSchedulingP2Gen_tblDetailRenewableContract element
        /// </summary>
        public virtual void InitializeFullSchedulingP2GenDetailRenewableContractElement()
        {
            // This guard makes repeated calls no-ops once the table exists, so its rows are built
            // and added only once.
            if (_fdsFullSchedulingP2GenTblDetailRenewableContract == null)
            {
                // ParentElement reads _fdsFullSchedulingP2Gen at this moment. If that field has
                // not been set yet, the table's parent stays null.
                _fdsFullSchedulingP2GenTblDetailRenewableContract = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsFullSchedulingP2Gen_tblDetailRenewableContract",
                    CssClass = "Form",
                    ParentElement = _fdsFullSchedulingP2Gen
                };
                // The collection must exist before the rows are added below.
                _fdsFullSchedulingP2GenTblDetailRenewableContract.ChildElements = new MVCViewElementCollection();
                // The row initializer assigns _trRowRenewableContract, so Add must come after it
                // or a null would be added. The table field is already set, so the row can use it
                // as its parent.
                InitializeRowRenewableContractElement();
                _fdsFullSchedulingP2GenTblDetailRenewableContract.ChildElements.Add(_trRowRenewableContract);
                // The due-date row comes second, so it renders below the renewable-contract row.
                InitializeDueDateRenewingContractElement();
                _fdsFullSchedulingP2GenTblDetailRenewableContract.ChildElements.Add(_trDueDateRenewingContract);
            }
        }

        /// <summary>
        /// Initialize the trRowRenewableContract element
        /// </summary>
        public virtual void InitializeRowRenewableContractElement()
        {
            if (_trRowRenewableContract == null)
            {
                // IsVisible wraps a delegate, so visibility is judged when read, not now. The row
                // shows only while RenewableContract has a value.
                _trRowRenewableContract = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowRenewableContract",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.RenewableContract.HasValue),
                    ParentElement = _fdsFullSchedulingP2GenTblDetailRenewableContract
                };
                // Cells are added in label, field, validation order, which sets their column order
                // in the row.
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
        /// Initialize the trRowRenewableContract_tdCell1 element
        /// </summary>
        public virtual void InitializeRowRenewableContractCell1Element()
        {
            if (_trRowRenewableContractTdCell1 == null)
            {
                // The "Label" cell holds only the renewable-contract label.
                _trRowRenewableContractTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRenewableContract_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowRenewableContract
                };
                _trRowRenewableContractTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeRenewableContractLabelElement();
                _trRowRenewableContractTdCell1.ChildElements.Add(_lblRenewableContractLabel);
            }
        }

        /// <summary>
        /// Initialize the lblRenewableContractLabel element
        /// </summary>
        public virtual void InitializeRenewableContractLabelElement()
        {
            if (_lblRenewableContractLabel == null)
            {
                // One wrapper instance supplies HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper stringvaluewrapper = new StringValueWrapper("Renewable Contract");
                _lblRenewableContractLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblRenewableContractLabel")
                {
                    Controller = this,
                    Id = "lblRenewableContractLabel",
                    ParentElement = _trRowRenewableContractTdCell1,
                    HelpText = stringvaluewrapper,
                    Title = stringvaluewrapper,
                    Text = stringvaluewrapper,
                };
                // This branch runs only when the label's Text is a StringFormatValueWrapper. It
                // then exposes that wrapper's format values on the element.
                if (_lblRenewableContractLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valuesLblRenewableContractLabelText = new List<object>();
                    StringFormatValueWrapper checkLblRenewableContractLabelText = _lblRenewableContractLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty key. A value without content
                    // becomes an empty string, so values "3" and none yield {key:"",value:"3"} and
                    // {key:"",value:""}, in the same order.
                    foreach (var value in checkLblRenewableContractLabelText.Values)
                    {
                        valuesLblRenewableContractLabelText.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute.
                    _lblRenewableContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesLblRenewableContractLabelText);
                }
            }
        }

        /// <summary>
        /// Initialize the trRowRenewableContract_tdCell2 element
        /// </summary>
        public virtual void InitializeRowRenewableContractCell2Element()
        {
            if (_trRowRenewableContractTdCell2 == null)
            {
                // The "Field" cell holds the radio group that shows the renewable-contract value.
                _trRowRenewableContractTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRenewableContract_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowRenewableContract
                };
                _trRowRenewableContractTdCell2.ChildElements = new MVCViewElementCollection();
                InitializeRenewableContractRadioElement();
                _trRowRenewableContractTdCell2.ChildElements.Add(_rdbgRenewableContractRadio);
            }
        }

        /// <summary>
        /// Initialize the rdbgRenewableContractRadio element
        /// </summary>
        public virtual void InitializeRenewableContractRadioElement()
        {
            // This wrapper is created on every call, even when the radio group already exists and
            // it goes unused.
            StringValueWrapper helpText = new StringValueWrapper("");
            if (_rdbgRenewableContractRadio == null)
            {
                // The group is bound to Model.RenewableContract through a lambda and is disabled,
                // so it only displays the stored answer.
                _rdbgRenewableContractRadio = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgRenewableContractRadioFalseText")
                {
                    Controller = this,
                    Id = "rdbgRenewableContractRadio",
                    Name = "rdbgRenewableContractRadio",
                    ValueNode = () => Model.RenewableContract,
                    IsEnabled = false,
                    ParentElement = _trRowRenewableContractTdCell2,
                    HelpText = helpText,
                    Title = helpText
                };
                // The item creator builds the two choices from the boolean node, "Yes" and "No",
                // each with its own resource key for true and false text.
                _rdbgRenewableContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator
                (
                    _rdbgRenewableContractRadio, Model.RenewableContract, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgRenewableContractRadioTrueText", "Community.Tendering.OpportunityDetail.rdbgRenewableContractRadioFalseText"
                );
                // The identifier is attached only when the node exists and is enabled. Its name
                // matches the element Id with no row suffix, because there is a single instance.
                if (Model.RenewableContract != null && Model.RenewableContract.IsEnabled)
                {
                    var scheduleDateTimeIdentifier = new MVCViewElementNodeIdentifier(Model.RenewableContract);
                    scheduleDateTimeIdentifier.Name = $"rdbgRenewableContractRadio";
                    Model.RenewableContract.NodeId = scheduleDateTimeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initialize the trRowRenewableContract_tdCell3 element
        /// </summary>
        public virtual void InitializeRowRenewableContractCell3Element()
        {
            if (_trRowRenewableContractTdCell3 == null)
            {
                // This validation cell gets no child elements.
                _trRowRenewableContractTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRenewableContract_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowRenewableContract
                };
            }
        }

        /// <summary>
        /// Initialize the trDueDateRenewingContract element
        /// </summary>
        public virtual void InitializeDueDateRenewingContractElement()
        {
            if (_trDueDateRenewingContract == null)
            {
                // The row shows only when the due date has a value and RenewableContract is
                // non-null, has a value and is true. For example, with RenewableContract false the
                // row stays hidden even if a due date is set.
                _trDueDateRenewingContract = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDueDateRenewingContract",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DueDateRenewingContract.HasValue && Model.RenewableContract != null && Model.RenewableContract.HasValue && Model.RenewableContract.Value == true ),
                    ParentElement = _fdsFullSchedulingP2GenTblDetailRenewableContract
                };
                // Cells follow the same label, field, validation order as the renewable-contract
                // row. Each initializer runs before its field is added.
                _trDueDateRenewingContract.Cells = new MVCViewTableCellCollection();
                InitializeDueDateRenewingContractCell1Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell1);
                InitializeDueDateRenewingContractCell2Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell2);
                InitializeDueDateRenewingContractCell3Element();
                _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell3);
            }
        }

        /// <summary>
        /// Initialize the trDueDateRenewingContract_tdCell1 element
        /// </summary>
        public virtual void InitializeDueDateRenewingContractCell1Element()
        {
            if (_trDueDateRenewingContractTdCell1 == null)
            {
                // The "Label" cell holds only the due-date label.
                _trDueDateRenewingContractTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDueDateRenewingContract_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trDueDateRenewingContract
                };
                _trDueDateRenewingContractTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeDueDateRenewingContractLabelElement();
                _trDueDateRenewingContractTdCell1.ChildElements.Add(_lblDueDateRenewingContractLabel);
            }
        }

        /// <summary>
        /// Initialize the lblDueDateRenewingContractLabel element
        /// </summary>
        public virtual void InitializeDueDateRenewingContractLabelElement()
        {
            if (_lblDueDateRenewingContractLabel == null)
            {
                // As with the renewable-contract label, one wrapper backs HelpText, Title and
                // Text.
                StringValueWrapper stringvaluewrapper = new StringValueWrapper("Due Date for Renewing Contract");
                _lblDueDateRenewingContractLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblDueDateRenewingContractLabel")
                {
                    Controller = this,
                    Id = "lblDueDateRenewingContractLabel",
                    ParentElement = _trDueDateRenewingContractTdCell1,
                    HelpText = stringvaluewrapper,
                    Title = stringvaluewrapper,
                    Text = stringvaluewrapper,
                };
                // This applies the same format-value export as the renewable-contract label. Pairs
                // have empty keys, and absent values become empty strings.
                if (_lblDueDateRenewingContractLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valuesLblDueDateRenewingContractLabelText = new List<object>();
                    StringFormatValueWrapper checkLblDueDateRenewingContractLabelText = _lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper;
                    foreach (var value in checkLblDueDateRenewingContractLabelText.Values)
                    {
                        valuesLblDueDateRenewingContractLabelText.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The serialized pairs are stored in data-sentencevalues on the due-date
                    // label.
                    _lblDueDateRenewingContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesLblDueDateRenewingContractLabelText);
                }
            }
        }

        /// <summary>
        /// Initialize the trDueDateRenewingContract_tdCell3 element
        /// </summary>
        public virtual void InitializeDueDateRenewingContractCell3Element()
        {
            if (_trDueDateRenewingContractTdCell3 == null)
            {
                // This validation cell closes the due-date row and is created only once.
                _trDueDateRenewingContractTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDueDateRenewingContract_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDueDateRenewingContract
                };
            }
        }
    }
}
