/*
 * Builds, on first request, the view elements for a no-results replies table. The table has three
 * rows: a message row, a row with a Create Reply button, and a purchase-credits row that shows
 * only when the model's points per use exceed its available points. Each Initialize method does
 * nothing if its field is already set. Otherwise it creates the element, gives it this controller
 * and its parent field, and then calls the initializers for its children and adds them. Calling
 * the table initializer therefore builds the whole subtree, and later calls reuse the same
 * instances.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Entry point for the subtree, and only the first call does any work. The rows are added
        /// in the order message, button, credits, which is the order the child collection holds
        /// them in.
        /// </summary>
        public virtual void InitializeNoResultsCreateProcedureReplyTableElement()
        {
            // The null check makes repeated calls safe. It also means that clearing this field
            // alone does not rebuild the rows, because their own fields are still set.
            if (_tblNoResultsCreateProcedureReplyTable == null)
            {
                // ParentElement takes whatever _divRepliesNoResultsDiv holds at this moment, so
                // that div field should be assigned before this runs.
                _tblNoResultsCreateProcedureReplyTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblNoResultsCreateProcedureReplyTable",
                    ParentElement = _divRepliesNoResultsDiv
                };
                this._tblNoResultsCreateProcedureReplyTable.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("width: 100%");
                // The collection is created before any child initializer runs, because each
                // initializer's result is added straight after the call.
                _tblNoResultsCreateProcedureReplyTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer reads _tblNoResultsCreateProcedureReplyTable as its
                // parent, and that field is already assigned above, so the children link to this
                // table instance.
                InitializeNoResultsCreateProcedureReplyMessageRowElement();
                _tblNoResultsCreateProcedureReplyTable.ChildElements.Add(_trNoResultsCreateProcedureReplyMessageRow);
                InitializeNoResultsCreateReplyButtonRowElement();
                _tblNoResultsCreateProcedureReplyTable.ChildElements.Add(_trNoResultsCreateReplyButtonRow);
                InitializeNoResultsPurchaseCreditsMessageRowElement();
                _tblNoResultsCreateProcedureReplyTable.ChildElements.Add(_trNoResultsPurchaseCreditsMessageRow);
            }
        }

        /// <summary>
        /// Creates the first row, which holds a single cell with the message span.
        /// </summary>
        public virtual void InitializeNoResultsCreateProcedureReplyMessageRowElement()
        {
            if (_trNoResultsCreateProcedureReplyMessageRow == null)
            {
                _trNoResultsCreateProcedureReplyMessageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trNoResultsCreateProcedureReplyMessageRow",
                    ParentElement = _tblNoResultsCreateProcedureReplyTable
                };
                // The row's cell collection must exist before the cell initializer's result is
                // added to it.
                _trNoResultsCreateProcedureReplyMessageRow.Cells = new MVCViewTableCellCollection();
                InitializeNoResultsCreateProcedureReplyMessageCellElement();
                _trNoResultsCreateProcedureReplyMessageRow.Cells.Add(_tdNoResultsCreateProcedureReplyMessageCell);
            }
        }

        /// <summary>
        /// Creates the cell for the message row and puts the message span inside it.
        /// </summary>
        public virtual void InitializeNoResultsCreateProcedureReplyMessageCellElement()
        {
            if (_tdNoResultsCreateProcedureReplyMessageCell == null)
            {
                _tdNoResultsCreateProcedureReplyMessageCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdNoResultsCreateProcedureReplyMessageCell",
                    ParentElement = _trNoResultsCreateProcedureReplyMessageRow
                };
                _tdNoResultsCreateProcedureReplyMessageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoResultsCreateProcedureReplyMessageLabelElement();
                _tdNoResultsCreateProcedureReplyMessageCell.ChildElements.Add(_spnNoResultsCreateProcedureReplyMessageLabel);
            }
        }

        /// <summary>
        /// Creates the message span; no text is assigned to it here.
        /// </summary>
        public virtual void InitializeNoResultsCreateProcedureReplyMessageLabelElement()
        {
            if (_spnNoResultsCreateProcedureReplyMessageLabel == null)
            {
                _spnNoResultsCreateProcedureReplyMessageLabel = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnNoResultsCreateProcedureReplyMessageLabel",
                    ParentElement = _tdNoResultsCreateProcedureReplyMessageCell
                };
                // Only formatted text gets sentence values. Each format value becomes an entry
                // with an empty label and either its value or an empty string when it has none.
                if (_spnNoResultsCreateProcedureReplyMessageLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValue = new List<object>();
                    var valueWrapper = (_spnNoResultsCreateProcedureReplyMessageLabel.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values)
                    {
                        // For example, values "3" and one with no value produce
                        // [{label:"",value:"3"},{label:"",value:""}].
                        sentenceValue.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues on the span.
                    _spnNoResultsCreateProcedureReplyMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValue);
                }
            }
        }

        /// <summary>
        /// Creates the second row, whose single cell holds the Create Reply button.
        /// </summary>
        public virtual void InitializeNoResultsCreateReplyButtonRowElement()
        {
            if (_trNoResultsCreateReplyButtonRow == null)
            {
                _trNoResultsCreateReplyButtonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trNoResultsCreateReplyButtonRow",
                    ParentElement = _tblNoResultsCreateProcedureReplyTable
                };
                _trNoResultsCreateReplyButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeNoResultsCreateReplyButtonCellElement();
                _trNoResultsCreateReplyButtonRow.Cells.Add(_tdNoResultsCreateReplyButtonCell);
            }
        }

        /// <summary>
        /// Creates the cell for the button row and adds the button to it.
        /// </summary>
        public virtual void InitializeNoResultsCreateReplyButtonCellElement()
        {
            if (_tdNoResultsCreateReplyButtonCell == null)
            {
                _tdNoResultsCreateReplyButtonCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdNoResultsCreateReplyButtonCell",
                    ParentElement = _trNoResultsCreateReplyButtonRow
                };
                _tdNoResultsCreateReplyButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoResultsCreateReplyElement();
                _tdNoResultsCreateReplyButtonCell.ChildElements.Add(_btnNoResultsCreateReply);
            }
        }

        /// <summary>
        /// Creates the Create Reply button, wires its click to the CreateReply action and passes it
        /// to the service action configuration.
        /// </summary>
        public virtual void InitializeNoResultsCreateReplyElement()
        {
            if (_btnNoResultsCreateReply == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and label all read the same value.
                StringValueWrapper localizableString = new StringValueWrapper("Create Reply");
                // The dotted string passed to the constructor is the key used for this button; the
                // Id below is the element id.
                _btnNoResultsCreateReply = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.btnNoResultsCreateReply")
                {
                    Controller = this,
                    Id = "btnNoResultsCreateReply",
                    CssClass = "buttonQuestionnaire",
                    ParentElement = _tdNoResultsCreateReplyButtonCell,
                    HelpText = localizableString,
                    Title = localizableString,
                    Text = localizableString
                };
                // Follows the same sentence-value rule as the spans: every value maps to an entry
                // with an empty label, and a missing value becomes an empty string.
                if (_btnNoResultsCreateReply.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValue = new List<object>();
                    var valueWrapper = (_btnNoResultsCreateReply.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValue.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnNoResultsCreateReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValue);
                }
                // The click posts to OpportunityDossierWorkspaceSpecificAreaGrids/CreateReply in
                // AREA_NAME using Ajax, and BlockForm is set for the duration of the call.
                _btnNoResultsCreateReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDossierWorkspaceSpecificAreaGrids",
                    ActionName = "CreateReply",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                }
                    );
                // Runs after the trigger is added, so the button passed in already carries its
                // click action. The action key matches the controller and action names in the
                // trigger.
                GetServiceActionConfiguration(new string[] { "OpportunityDossierWorkspaceSpecificAreaGrids.CreateReply" }, _btnNoResultsCreateReply);
            }
        }

        /// <summary>
        /// Creates the third row, which is shown only when the user lacks enough points for one
        /// use.
        /// </summary>
        public virtual void InitializeNoResultsPurchaseCreditsMessageRowElement()
        {
            if (_trNoResultsPurchaseCreditsMessageRow == null)
            {
                // IsVisible is a delegate rather than a fixed value, so Model is read each time
                // the wrapper is evaluated and not when the row is built.
                _trNoResultsPurchaseCreditsMessageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trNoResultsPurchaseCreditsMessageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.PointPerUse.HasValue && Model.AvailablePoints.HasValue && Model.PointPerUse.Value > Model.AvailablePoints.Value),
                    ParentElement = _tblNoResultsCreateProcedureReplyTable
                };
                // The row's cell collection must exist before the purchase-credits cell is added
                // to it.
                _trNoResultsPurchaseCreditsMessageRow.Cells = new MVCViewTableCellCollection();
                InitializePurchaseCreditsMessageCellElement();
                _trNoResultsPurchaseCreditsMessageRow.Cells.Add(_tdPurchaseCreditsMessageCell);
            }
        }

        /// <summary>
        /// Creates the purchase-credits cell. It holds, in order, the message span, a spacer span
        /// and the purchase link.
        /// </summary>
        public virtual void InitializePurchaseCreditsMessageCellElement()
        {
            if (_tdPurchaseCreditsMessageCell == null)
            {
                _tdPurchaseCreditsMessageCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdPurchaseCreditsMessageCell",
                    ParentElement = _trNoResultsPurchaseCreditsMessageRow
                };
                // The order of the three adds below is the order the children hold in the cell.
                _tdPurchaseCreditsMessageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoResultsPurchaseCreditsMessageLabelElement();
                _tdPurchaseCreditsMessageCell.ChildElements.Add(_spnNoResultsPurchaseCreditsMessageLabel);
                InitializeNoResultsRepliesCreditMessage_SpaceElement();
                _tdPurchaseCreditsMessageCell.ChildElements.Add(_spnNoResultsRepliesCreditMessage_Space);
                // Fills _lnkNoResultsPurchaseCreditsLink, and that field is then added as the
                // cell's last child.
                InitializeNoResultsPurchaseCreditsLinkElement();
                _tdPurchaseCreditsMessageCell.ChildElements.Add(_lnkNoResultsPurchaseCreditsLink);
            }
        }

        /// <summary>
        /// Creates the purchase-credits message span; no text is assigned to it here.
        /// </summary>
        public virtual void InitializeNoResultsPurchaseCreditsMessageLabelElement()
        {
            if (_spnNoResultsPurchaseCreditsMessageLabel == null)
            {
                _spnNoResultsPurchaseCreditsMessageLabel = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnNoResultsPurchaseCreditsMessageLabel",
                    ParentElement = _tdPurchaseCreditsMessageCell
                };
                // Applies the same empty-label sentence-value mapping used for the other spans and
                // the button.
                if (_spnNoResultsPurchaseCreditsMessageLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValue = new List<object>();
                    var valueWrapper = (_spnNoResultsPurchaseCreditsMessageLabel.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValue.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnNoResultsPurchaseCreditsMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValue);
                }
            }
        }

        /// <summary>
        /// Creates the spacer span that separates the credits message from the purchase link.
        /// </summary>
        public virtual void InitializeNoResultsRepliesCreditMessage_SpaceElement()
        {
            if (_spnNoResultsRepliesCreditMessage_Space == null)
            {
                _spnNoResultsRepliesCreditMessage_Space = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnNoResultsRepliesCreditMessage_Space",
                    ParentElement = _tdPurchaseCreditsMessageCell
                };
                // The text is a fixed non-breaking space entity, so it has no format values of its
                // own.
                _spnNoResultsRepliesCreditMessage_Space.Text = new StringValueWrapper("&nbsp;");
                // Only StringFormatValueWrapper text produces a data-sentencevalues attribute, and
                // this span's text is a StringValueWrapper.
                if (_spnNoResultsRepliesCreditMessage_Space.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValue = new List<object>();
                    var valueWrapper = (_spnNoResultsRepliesCreditMessage_Space.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValue.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnNoResultsRepliesCreditMessage_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValue);
                }
            }
        }
    }
}
