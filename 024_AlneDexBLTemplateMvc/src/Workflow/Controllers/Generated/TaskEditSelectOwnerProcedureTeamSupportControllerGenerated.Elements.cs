/*
 * Lazily builds part of the view-element tree for a user search table: the field and button cells
 * of a search widget row, a text box bound to the owner search input, a "Go" button that sends
 * that input to the SearchUsers action, a separator row, and a second row that holds the
 * matching-results grid. Each Initialize method creates its element only while its backing field
 * is null, links it to a parent field, calls the initializer of its child, and then adds that
 * child to its own collection. A parent's field is read when the child is built, so a parent must
 * be initialized before its children for ParentElement to be set. Once a field is assigned,
 * repeated calls do nothing, so no child is added twice.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Definitions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
        #region Elements

        /// <summary>
        /// InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element
        /// </summary>		
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            // The null guard makes repeated calls no-ops, so the text box is never added to this
            // cell twice.
            if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
            {
                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell field is assigned before this call, so the text box built here gets
                // this cell as its ParentElement; it is then added to the cell's children.
                this.InitializeUserCodeGenElement();

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtUserCodeGen);
            }
        }
        /// <summary>
        /// InitializeUserCodeGenElement
        /// </summary>		
        public virtual void InitializeUserCodeGenElement()
        {
            if (_txtUserCodeGen == null)
            {
                // One wrapper holding an empty string serves as both the help text and the title.
                StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the current Model whenever it is evaluated,
                // while Value takes the input node as it is now.
                _txtUserCodeGen = new MVCViewTextBox("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.txtUserCodeGen")
                {
                    Controller = this,
                    Id = "txtUserCodeGen",
                    Name = "txtUserCodeGen",
                    ValueNode = () => Model.OwnerSearchParameters.Value.InputText,
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
                    HelpText = _emptyStringValueWrapper,
                    Title = _emptyStringValueWrapper,
                    Value = Model.OwnerSearchParameters.Value.InputText
                };
                // The checks short-circuit from left to right. The input node gets an identifier
                // only when search parameters exist, the input node is non-null and it is enabled.
                // The identifier is named after the text box, which ties the model node to this
                // element.
                if (Model.OwnerSearchParameters.HasValue && Model.OwnerSearchParameters.Value.InputText != null && Model.OwnerSearchParameters.Value.InputText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeId1 = new MVCViewElementNodeIdentifier(Model.OwnerSearchParameters.Value.InputText);
                    _nodeId1.Name = "txtUserCodeGen";
                    Model.OwnerSearchParameters.Value.InputText.NodeId = _nodeId1;
                }
            }
        }
        /// <summary>
        /// InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element
        /// </summary>		
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
            {
                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeGoGenElement();

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(_btnGoGen);
            }
        }
        /// <summary>
        /// InitializeGoGenElement
        /// </summary>		
        public virtual void InitializeGoGenElement()
        {
            if (_btnGoGen == null)
            {
                // Despite the variable name, this wrapper holds "Go" and is shared as the button's
                // help text, title and caption.
                StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("Go");
                _btnGoGen = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.btnGoGen")
                {
                    Controller = this,
                    Id = "btnGoGen",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3,
                    HelpText = _emptyStringValueWrapper,
                    Title = _emptyStringValueWrapper,
                    Text = _emptyStringValueWrapper
                };
                // This branch runs only when the button text is a format wrapper. Each of its
                // values then becomes an entry with an empty Name, and a missing value becomes an
                // empty string. For example, the values "a" and one with no value give
                // [{Name:"",Value:"a"},{Name:"",Value:""}]. The list is serialized into the
                // data-sentencevalues attribute.
                if (_btnGoGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentencesValue = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnGoGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentencesValue.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnGoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValue);
                }
                // A click calls SearchUsers on this area and controller with an Ajax GET and
                // blocks the form while the call is pending.
                _btnGoGen.OnClick.Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "SearchUsers",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    // The text box is reached through a lambda, so its content is
                                    // read when the button is clicked, not when it is built.
                                    // AddEncodeUri asks for the text to be URI-encoded before it
                                    // is sent under this name.
                                    Name = "inputText",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtUserCodeGen,
                                        AddEncodeUri = true
                                    }
                                }
                            }
                        }
                    );
                // Passes the SearchUsers service action key and the button to
                // GetServiceActionConfiguration after the click trigger is attached.
                GetServiceActionConfiguration(
                        new string[]
                        {
                            "TaskEditSelectOwnerProcedureTeamSupport.SearchUsers"
                        },
                        _btnGoGen);
            }
        }
        /// <summary>
        /// InitializeUsersTableRowSeparator2Element
        /// </summary>		
        public virtual void InitializeUsersTableRowSeparator2Element()
        {
            // The separator row is built only once, with the users table field as its parent, so
            // that field must already be set.
            if (_tblUsersTableTrRowSeparator2 == null)
            {
                _tblUsersTableTrRowSeparator2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblUsersTable_trRowSeparator2",
                    ParentElement = _tblUsersTable,
                };
                // The cell collection must exist before the cell initializer runs, because the Add
                // below writes into it.
                _tblUsersTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRowSeparator2Cell1Element();

                _tblUsersTableTrRowSeparator2.Cells.Add(_tblUsersTableTrRowSeparator2TdCell1);
            }
        }
        /// <summary>
        /// InitializeUsersTableRowSeparator2Cell1Element
        /// </summary>		
        public virtual void InitializeUsersTableRowSeparator2Cell1Element()
        {
            // The separator cell is a leaf: it gets no ChildElements collection and adds no
            // children.
            if (_tblUsersTableTrRowSeparator2TdCell1 == null)
            {
                _tblUsersTableTrRowSeparator2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblUsersTable_trRowSeparator2_tdCell1",
                    ParentElement = _tblUsersTableTrRowSeparator2,
                };

            }
        }
        /// <summary>
        /// InitializeUsersTableRow2Element
        /// </summary>		
        public virtual void InitializeUsersTableRow2Element()
        {
            // The second row follows the same pattern as the separator row: build the row once,
            // create its cells, then add its only cell.
            if (_tblUsersTableTrRow2 == null)
            {
                _tblUsersTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblUsersTable_trRow2",
                    ParentElement = _tblUsersTable,
                };
                // The collection is created here, after the row object is assigned, so the cell
                // built next sees this row as its parent.
                _tblUsersTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRow2Cell1Element();

                _tblUsersTableTrRow2.Cells.Add(_tblUsersTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// InitializeUsersTableRow2Cell1Element
        /// </summary>		
        public virtual void InitializeUsersTableRow2Cell1Element()
        {
            if (_tblUsersTableTrRow2TdCell1 == null)
            {
                _tblUsersTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblUsersTable_trRow2_tdCell1",
                    ParentElement = _tblUsersTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The results grid is built first so that its field is non-null when it is added
                // as this cell's only child.
                this.InitializeUsersMatchingResultsElement();

                _tblUsersTableTrRow2TdCell1.ChildElements.Add(_grdUsersMatchingResults);
            }
        }
        #endregion
     }
    
}
