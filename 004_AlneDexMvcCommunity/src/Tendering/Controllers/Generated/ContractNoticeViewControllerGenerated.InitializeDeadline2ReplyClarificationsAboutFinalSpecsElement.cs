/*
 * Builds part of the element tree for the contract notice view: the date box for the deadline to
 * reply to clarifications about final specs, the full start-date-of-execution row, and the start
 * of the execution-term row. Each Initialize method creates its element only while its backing
 * field is null and stores it there, so repeated calls return without rebuilding. Row methods
 * create the row, store it, then call the cell methods in order; cell methods call the method for
 * their content. Children read their parent from these shared fields, so each parent must be
 * stored before its children are initialized.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts.DTO;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated abstract class representing the view controller for ContractNoticeView
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        #region Methods

        /// <summary>
        /// Builds a disabled date box bound to the notice's
        /// Deadline2ReplyClarificationsAboutFinalSpecs. It links the box to the label and cell held
        /// in fields, so those should already be initialized or the links stay null.
        /// </summary>
        public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsElement()
        {
            if (_dtmbDeadline2ReplyClarificationsAboutFinalSpecs == null)
            {
                // The same wrapper instance serves as both the help text and the title of the box.
                StringValueWrapper helpText = new StringValueWrapper(@"");
                ContractNoticeViewControllerGenerated controller = this;
                // ValueNode is a delegate and reads the current model each time it is called,
                // while Value is read once here. Because Value dereferences
                // Model.CurrentNotice.Value directly, the notice must already be loaded when this
                // runs.
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadline2ReplyClarificationsAboutFinalSpecs")
                {
                    Controller = this,
                    Id = @"dtmbDeadline2ReplyClarificationsAboutFinalSpecs",
                    Name = @"dtmbDeadline2ReplyClarificationsAboutFinalSpecs",
                    ValueNode = () => { return Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs; },
                    IsEnabled = false,
                    ParentElement = _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs,
                };
                
                // The field is assigned before the steps below because they read the box back
                // through the field rather than through the local.
                controller._dtmbDeadline2ReplyClarificationsAboutFinalSpecs = element;
                    
                _dtmbDeadline2ReplyClarificationsAboutFinalSpecs.AssociatedLabel = _lblDeadline2ReplyClarificationsAboutFinalSpecsLabel;
                // ValidateWorkingHours runs once, at initialization, with the box and its model
                // path; the wrapper holds that fixed result and is not recomputed if the model
                // changes later.
                _dtmbDeadline2ReplyClarificationsAboutFinalSpecs.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadline2ReplyClarificationsAboutFinalSpecs, @"Model_CurrentNotice_Deadline2ReplyClarificationsAboutFinalSpecs"));
                // A node identifier is attached only when the notice has a value, the deadline
                // field exists and it is enabled; in every other case the model field keeps
                // whatever NodeId it already had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs != null && Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs);
                    // The identifier name is the box Name plus "_txt", and the sentence code below
                    // matches the deadline label's sentence key.
                    nodeId.Name = @"dtmbDeadline2ReplyClarificationsAboutFinalSpecs_txt";
                    nodeId.Label = new StringValueWrapper(@"Deadline to reply to clarifications about final specifications");
                    nodeId.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractNoticeView.lblDeadline2ReplyClarificationsAboutFinalSpecsLabel");
                    Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the empty third cell of the deadline row with the Validation CSS class. It adds
        /// no children, and its parent is read from the row field, so the row must exist first.
        /// </summary>
        public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell3Element()
        {
            if (_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell3 == null)
            {
                _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trDeadline2ReplyClarificationsAboutFinalSpecsRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trDeadline2ReplyClarificationsAboutFinalSpecsRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the start-date row and its three cells: a label cell, a field cell and a
        /// validation cell.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractRowElement()
        {
            if (_trStartDateExecutionOfContractRow == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                MVCViewTableRow element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trStartDateExecutionOfContractRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.StartDateExecutionOfContract.HasValue; }),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                
                // The row is stored before its cells are built because each cell method sets its
                // ParentElement from this field; in the other order the cells would get a null
                // parent.
                controller._trStartDateExecutionOfContractRow = element;
                
                _trStartDateExecutionOfContractRow.Cells = new MVCViewTableCellCollection();
                
                // The cell order is needed: Cell1 creates the label, and the date box built from
                // Cell2 links to that label through its field.
                InitializeStartDateExecutionOfContractRowCell1Element();
                _trStartDateExecutionOfContractRow.Cells.Add(_trStartDateExecutionOfContractRowTdCell1);
                InitializeStartDateExecutionOfContractRowCell2Element();
                _trStartDateExecutionOfContractRow.Cells.Add(_trStartDateExecutionOfContractRowTdCell2);
                InitializeStartDateExecutionOfContractRowCell3Element();
                _trStartDateExecutionOfContractRow.Cells.Add(_trStartDateExecutionOfContractRowTdCell3);
                
            }
        }

        /// <summary>
        /// Creates the Label-class cell and fills it with the start-date label, storing the cell
        /// first so the label's ParentElement is this cell.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractRowCell1Element()
        {
            if (_trStartDateExecutionOfContractRowTdCell1 == null)
            {
                _trStartDateExecutionOfContractRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trStartDateExecutionOfContractRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trStartDateExecutionOfContractRow,
                };
                
                _trStartDateExecutionOfContractRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStartDateExecutionOfContractLabelElement();
                _trStartDateExecutionOfContractRowTdCell1.ChildElements.Add(_lblStartDateExecutionOfContractLabel);
                
            }
        }
        
        /// <summary>
        /// Creates the start-date label. Its AssociatedElementId is the Id of the date box built in
        /// the second cell, which ties the label to that input.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractLabelElement()
        {
            if (_lblStartDateExecutionOfContractLabel == null)
            {
                // One wrapper is shared as help text, title and visible text.
                StringValueWrapper sentenceValue = new StringValueWrapper(@"Start Date Execution Of Contract");
                _lblStartDateExecutionOfContractLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblStartDateExecutionOfContractLabel")
                {
                    Controller = this,
                    Id = @"lblStartDateExecutionOfContractLabel",
                    ParentElement = _trStartDateExecutionOfContractRowTdCell1,
                    HelpText = sentenceValue,
                    Title = sentenceValue,
                    Text = sentenceValue,
                    AssociatedElementId = @"dtmbStartDateExecutionOfContractBox",
                };
                // This runs only when the label text is a format wrapper with replacement values;
                // then those values are written to the data-sentencevalues attribute.
                if (_lblStartDateExecutionOfContractLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lstFormatValues = new List<object>();
                    StringFormatValueWrapper stringWithReplacements = _lblStartDateExecutionOfContractLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceVwValue in stringWithReplacements.Values)
                    {
                        // Each replacement becomes an object with an empty CodeOrString and its
                        // value, or an empty string when the wrapper has no value. For example,
                        // values "A" and one without a value give two entries whose Value fields
                        // are "A" and "".
                        lstFormatValues.Add(new
                        {
                            CodeOrString = string.Empty,
                            Value = sentenceVwValue.HasValue ? sentenceVwValue.Value : string.Empty
                        });
                    }
                    _lblStartDateExecutionOfContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstFormatValues);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the Field-class cell and fills it with the start-date box; the cell is stored
        /// before the box is built because the box reads its parent from this field.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractRowCell2Element()
        {
            if (_trStartDateExecutionOfContractRowTdCell2 == null)
            {
                _trStartDateExecutionOfContractRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trStartDateExecutionOfContractRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trStartDateExecutionOfContractRow,
                };
                
                _trStartDateExecutionOfContractRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStartDateExecutionOfContractBoxElement();
                _trStartDateExecutionOfContractRowTdCell2.ChildElements.Add(_dtmbStartDateExecutionOfContractBox);
                
            }
        }
        
        /// <summary>
        /// Builds a disabled date box for StartDateExecutionOfContract, in the same way as the
        /// deadline box above.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractBoxElement()
        {
            if (_dtmbStartDateExecutionOfContractBox == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"");
                ContractNoticeViewControllerGenerated controller = this;
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbStartDateExecutionOfContractBox")
                {
                    Controller = this,
                    Id = @"dtmbStartDateExecutionOfContractBox",
                    Name = @"dtmbStartDateExecutionOfContractBox",
                    ValueNode = () => { return Model.CurrentNotice.Value.StartDateExecutionOfContract; },
                    IsEnabled = false,
                    ParentElement = _trStartDateExecutionOfContractRowTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentNotice.Value.StartDateExecutionOfContract,
                };
                
                controller._dtmbStartDateExecutionOfContractBox = element;
                    
                // When called through the row method, Cell1 has already created this label, so the
                // link is set; when called on its own beforehand, the label field may still be
                // null.
                _dtmbStartDateExecutionOfContractBox.AssociatedLabel = _lblStartDateExecutionOfContractLabel;
                // The model path string names the bound property, and the result is fixed once at
                // initialization.
                _dtmbStartDateExecutionOfContractBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateExecutionOfContractBox, @"Model_CurrentNotice_StartDateExecutionOfContract"));
                // The guard checks HasValue, a non-null field and IsEnabled before the identifier
                // is attached.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.StartDateExecutionOfContract != null && Model.CurrentNotice.Value.StartDateExecutionOfContract.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.StartDateExecutionOfContract);
                    // The identifier name is the box Name plus "_txt", and the sentence code
                    // matches the start-date label's key, so the identifier and the label share
                    // one text source.
                    nodeId.Name = @"dtmbStartDateExecutionOfContractBox_txt";
                    nodeId.Label = new StringValueWrapper(@"Start Date Execution Of Contract");
                    nodeId.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractNoticeView.lblStartDateExecutionOfContractLabel");
                    Model.CurrentNotice.Value.StartDateExecutionOfContract.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the empty Validation-class third cell of the start-date row; it gets no child
        /// elements.
        /// </summary>
        public virtual void InitializeStartDateExecutionOfContractRowCell3Element()
        {
            if (_trStartDateExecutionOfContractRowTdCell3 == null)
            {
                _trStartDateExecutionOfContractRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trStartDateExecutionOfContractRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trStartDateExecutionOfContractRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the execution-term row in the same order as the start-date row: the row is stored
        /// first, then cells one to three are created and added.
        /// </summary>
        public virtual void InitializeExecutionOfContractTermRowElement()
        {
            if (_trExecutionOfContractTermRow == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                MVCViewTableRow element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trExecutionOfContractTermRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.ExecutionOfContractTerm.HasValue; }),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                
                // The row is stored before the cell methods run because they read their parent
                // from this field.
                controller._trExecutionOfContractTermRow = element;
                
                _trExecutionOfContractTermRow.Cells = new MVCViewTableCellCollection();
                
                InitializeExecutionOfContractTermRowCell1Element();
                _trExecutionOfContractTermRow.Cells.Add(_trExecutionOfContractTermRowTdCell1);
                InitializeExecutionOfContractTermRowCell2Element();
                _trExecutionOfContractTermRow.Cells.Add(_trExecutionOfContractTermRowTdCell2);
                InitializeExecutionOfContractTermRowCell3Element();
                _trExecutionOfContractTermRow.Cells.Add(_trExecutionOfContractTermRowTdCell3);
                
            }
        }

        /// <summary>
        /// Creates the Label-class cell of the execution-term row and adds the execution-term label
        /// as its only child.
        /// </summary>
        public virtual void InitializeExecutionOfContractTermRowCell1Element()
        {
            if (_trExecutionOfContractTermRowTdCell1 == null)
            {
                _trExecutionOfContractTermRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trExecutionOfContractTermRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trExecutionOfContractTermRow,
                };
                
                // The child collection is created before the label method runs, and the cell is
                // already stored in its field, so the label gets this cell as its parent.
                _trExecutionOfContractTermRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExecutionOfContractTermLabelElement();
                _trExecutionOfContractTermRowTdCell1.ChildElements.Add(_lblExecutionOfContractTermLabel);
                
            }
        }
        
        #endregion
    }
}
