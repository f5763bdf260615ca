/*
 * Builds part of the award edit form's view-element tree: the internal-comment text area, a break
 * line, and the attachments table with its list row and cell. Each Initialize method creates its
 * element once, keeping it in a backing field. It sets the element's ParentElement from a parent
 * field and registers the element by name through AddViewElementInstance. Containers call each
 * child's Initialize method and then add that child's field to their own collection, so
 * InitializeAwardAttachmentsTableElement builds the table, then the row, the cell and the
 * attachments grid, top-down.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class AwardEditControllerGenerated.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> 
    {
        #region Public Properties
        #endregion

        #region Methods

        #region Initialize Elements
        /// <summary>
        /// Initializes the AwardCommentValueElement element.
        /// </summary>
        public virtual void InitializeAwardCommentValueElement()
        {
            // A second call keeps the existing instance and skips wiring and registration again,
            // so the change trigger is not added twice.
            if (_txaAwardCommentValue != null)
                return;
            // One wrapper instance serves as both HelpText and Title, so the tooltip and help text
            // always match.
            var helpText = new StringValueWrapper("");
            // IsEnabled and Value are read once, when the element is built, while ValueNode is a
            // delegate read later. The area is disabled in the ViewAward perspective or when the
            // award's BaseState equals any of the three numeric states 20, 5 or 10. For example,
            // state 5 in an edit perspective gives false.
            _txaAwardCommentValue = new MVCViewTextArea(@"BusinessLine.Tendering.AwardEdit.txaAwardCommentValue")
            {
                Controller = this,
                Id = @"txaAwardCommentValue",
                Name = @"txaAwardCommentValue",
                ValueNode = () => { return this.Model.CurrentAward.Value.AwardInternalComments; },
                IsEnabled = !(object.Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)) && !(object.Equals(this.Model.CurrentAward.Value.BaseState.Value, (AwardStateDataContract)20)) && !(object.Equals(this.Model.CurrentAward.Value.BaseState.Value, (AwardStateDataContract)5)) && !(object.Equals(this.Model.CurrentAward.Value.BaseState.Value, (AwardStateDataContract)10)),
                ParentElement = _tdAwardCommentCellValueGEN,
                HelpText = helpText,
                Title = helpText,
                Value = this.Model.CurrentAward.Value.AwardInternalComments,
                MaxLength = 5000,
                Rows = new ShortValueWrapper((short)5),
            };
            // The inline style is keyed by the attribute name "style", so a later assignment under
            // the same key replaces this string.
            _txaAwardCommentValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("vertical-align:top;line-height:11px;width:600px;white-space:pre-wrap;");
            // On each change, an Ajax POST goes to AwardEdit/OnCommentChanged with the form
            // blocked until it returns. Its single argument "value" is read from this text area
            // and URI-encoded before sending.
            _txaAwardCommentValue.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"AwardEdit",
                ActionName = @"OnCommentChanged",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument()
                    { Name = @"value",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txaAwardCommentValue,
                            AddEncodeUri = true,
                        },
                    },
                }
            }
            );
            // The checks short-circuit left to right, so AwardInternalComments is only read after
            // HasValue and the null check pass. A disabled comments node gets no node id.
            if (this.Model.CurrentAward.Value.HasValue && this.Model.CurrentAward.Value.AwardInternalComments != null && this.Model.CurrentAward.Value.AwardInternalComments.IsEnabled)
            {
                // The identifier's Name equals the text area's Id, which ties the model node to
                // this element.
                var variable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.AwardInternalComments) { Name = "txaAwardCommentValue" } ;
                this.Model.CurrentAward.Value.AwardInternalComments.NodeId = variable;
            }
            // The service action configuration is looked up by the key
            // "AwardEdit.OnCommentChanged", the same action the change trigger calls.
            GetServiceActionConfiguration(new []{@"AwardEdit.OnCommentChanged"}, _txaAwardCommentValue);
            AddViewElementInstance(@"AwardCommentValue", _txaAwardCommentValue);
        }

        /// <summary>
        /// Initializes the AwardInternalCommentsGENBreakLine9Element element.
        /// </summary>
        public virtual void InitializeAwardInternalCommentsGENBreakLine9Element()
        {
            // Same create-once guard as the other initializers.
            if (_fdsAwardInternalCommentsGENBrkBreakLine9 != null)
                return;
            // The break line has no label key and only an Id and a parent, the internal comments
            // fieldset field.
            _fdsAwardInternalCommentsGENBrkBreakLine9 = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = @"fdsAwardInternalCommentsGEN_brkBreakLine9",
                ParentElement = _fdsAwardInternalCommentsGEN,
            };
            AddViewElementInstance(@"AwardInternalCommentsGENBreakLine9", _fdsAwardInternalCommentsGENBrkBreakLine9);
        }

        /// <summary>
        /// Initializes the AwardAttachmentsTableElement element.
        /// </summary>
        public virtual void InitializeAwardAttachmentsTableElement()
        {
            // A second call returns early, so the child rows are not added to the collection
            // again.
            if ( _tblAwardAttachmentsTable != null)
                return;
            // IsVisible wraps a delegate, so the table hides whenever Attachments has zero child
            // nodes at the time the value is read.
            _tblAwardAttachmentsTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = @"tblAwardAttachmentsTable",
                CssClass = @"Form",
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Attachments.Value.ChildNodesCount > 0),
                ParentElement = _fdsAwardInternalCommentsGEN,
            };
            // The field is assigned before the row initializers run, so each row's ParentElement
            // reads this table and not null.
            _tblAwardAttachmentsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The row order in the collection follows the Add calls: the list row first, then the
            // actions row.
            InitializeAwardAttachmentsTableAwardAttachmentsListRowElement();
            _tblAwardAttachmentsTable.ChildElements.Add(_tblAwardAttachmentsTableTrAwardAttachmentsListRow);
            // If this row was already created elsewhere, its initializer returns at once, but the
            // field is still added here.
            InitializeAwardAttachmentsTableContractAttachmentsActionsRowElement();
            _tblAwardAttachmentsTable.ChildElements.Add(_tblAwardAttachmentsTableTrContractAttachmentsActionsRow);
            AddViewElementInstance(@"AwardAttachmentsTable", _tblAwardAttachmentsTable);
        }

        
        /// <summary>
        /// Initializes the AwardAttachmentsTableAwardAttachmentsListRowElement element.
        /// </summary>
        public virtual void InitializeAwardAttachmentsTableAwardAttachmentsListRowElement()
        {
            if (_tblAwardAttachmentsTableTrAwardAttachmentsListRow != null)
                return;
            // ParentElement copies _tblAwardAttachmentsTable as it stands now, so calling this
            // before the table exists leaves the row without a parent.
            _tblAwardAttachmentsTableTrAwardAttachmentsListRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"tblAwardAttachmentsTable_trAwardAttachmentsListRow",
                ParentElement = _tblAwardAttachmentsTable,
            };
            // The cell collection must exist before the cell is added below.
            _tblAwardAttachmentsTableTrAwardAttachmentsListRow.Cells = new MVCViewTableCellCollection();
            InitializeAwardAttachmentsTableAwardAttachmentsListRowAwardAttachmentsListCellElement();
            _tblAwardAttachmentsTableTrAwardAttachmentsListRow.Cells.Add(_tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell);
            AddViewElementInstance(@"AwardAttachmentsTableAwardAttachmentsListRow", _tblAwardAttachmentsTableTrAwardAttachmentsListRow);
        }

        /// <summary>
        /// Initializes the AwardAttachmentsTableAwardAttachmentsListRowAwardAttachmentsListCellElement element.
        /// </summary>
        public virtual void InitializeAwardAttachmentsTableAwardAttachmentsListRowAwardAttachmentsListCellElement()
        {
            if (_tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell != null)
                return;
            // The parent link depends on the list row field already being set, as with the row
            // above.
            _tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tblAwardAttachmentsTable_trAwardAttachmentsListRow_tdAwardAttachmentsListCell",
                ParentElement = _tblAwardAttachmentsTableTrAwardAttachmentsListRow,
            };
            _tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The attachments grid is created, or reused if it already exists, before
            // _grdAwardAttachments is added as the cell's only child.
            InitializeAwardAttachmentsElement();
            _tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell.ChildElements.Add(_grdAwardAttachments);
            AddViewElementInstance(@"AwardAttachmentsTableAwardAttachmentsListRowAwardAttachmentsListCell", _tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell);
        }
        #endregion

    #endregion
    }
}
