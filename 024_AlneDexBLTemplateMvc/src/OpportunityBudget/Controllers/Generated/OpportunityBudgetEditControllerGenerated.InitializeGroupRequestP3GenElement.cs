/*
 * Builds view elements for the budget edit page: a read-only checkbox and an edit link for each
 * row of the budget-group matching results, and, once per controller, the second row of the groups
 * categorization table with a button line holding two buttons. The per-row methods build a new
 * element on every call, keyed by the row index, and hand it back to the caller. The table methods
 * fill controller fields lazily: each builds its element only while its field is null, calls its
 * child's initializer and adds the child field to its own collection. The chain therefore runs
 * top-down (row, cell, button line, buttons), so each child can point at a parent field that is
 * already set, and calling any of them again does nothing once its field is filled.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Called once per result row; the row index makes the element unique, e.g. row 3 gives
        /// "chkGroupRequestP3Gen_3" as both Id and Name.
        /// </summary>
        public virtual MVCViewCheckBox InitializeGroupRequestP3GenElement(MVCViewElement groupRequestColumn, BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults)
        {
            // One empty wrapper instance is assigned to both HelpText and Title.
            var __emptyStringWrapper = new StringValueWrapper("");
            var _chkGroupRequestP3Gen = new MVCViewCheckBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.chkGroupRequestP3Gen@");
            _chkGroupRequestP3Gen.Controller = this;
            _chkGroupRequestP3Gen.Id = string.Format("chkGroupRequestP3Gen_{0}", rowIdxBudgetGroupMatchingResults);
            _chkGroupRequestP3Gen.Name = string.Format("chkGroupRequestP3Gen_{0}", rowIdxBudgetGroupMatchingResults);
            // A lambda rather than a value, so the node is read from item whenever the element
            // asks for it, not only at build time.
            _chkGroupRequestP3Gen.ValueNode = () => item.Value.IsRequestGroup;
            // The checkbox is always disabled and only displays the flag; this does not depend on
            // the node's own IsEnabled tested below.
            _chkGroupRequestP3Gen.IsEnabled = false;
            _chkGroupRequestP3Gen.ParentElement = groupRequestColumn;
            _chkGroupRequestP3Gen.HelpText = __emptyStringWrapper;
            _chkGroupRequestP3Gen.Title = __emptyStringWrapper;
            // The node identifier is attached only when the item has a value, the IsRequestGroup
            // node exists and that node is enabled; otherwise the node's NodeId is left as it was.
            if(item.HasValue && item.Value.IsRequestGroup != null && item.Value.IsRequestGroup.IsEnabled)
            {
                 var __nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsRequestGroup);
                 // Uses the same formatted name as the checkbox, so the model node and the element
                 // carry the same name for this row.
                 __nodeIdentifier.Name = string.Format("chkGroupRequestP3Gen_{0}", rowIdxBudgetGroupMatchingResults);
                 item.Value.IsRequestGroup.NodeId = __nodeIdentifier;
            }
            return _chkGroupRequestP3Gen;
        }

        /// <summary>
        /// One link per result row, with the row index as the Id suffix; clicking it opens the
        /// budget-group modal in update mode for that row's group.
        /// </summary>
        public virtual MVCViewLink InitializeUpdateBudgetGroupP3GenElement(MVCViewElement editBudgetGroupColumn, BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults)
        {
            // A single wrapper instance serves as help text, title and visible link text.
            var __stringValueWrapper = new StringValueWrapper("Edit");
            var _lnkUpdateBudgetGroupP3Gen = new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkUpdateBudgetGroupP3Gen@");
            _lnkUpdateBudgetGroupP3Gen.Controller = this;
            _lnkUpdateBudgetGroupP3Gen.Id = string.Format("lnkUpdateBudgetGroupP3Gen_{0}", rowIdxBudgetGroupMatchingResults);
            _lnkUpdateBudgetGroupP3Gen.ParentElement = editBudgetGroupColumn;
            _lnkUpdateBudgetGroupP3Gen.HelpText = __stringValueWrapper;
            _lnkUpdateBudgetGroupP3Gen.Title = __stringValueWrapper;
            _lnkUpdateBudgetGroupP3Gen.Text = __stringValueWrapper;
            // The delegate returns false every time it is read, so the link never opens in a new
            // window.
            _lnkUpdateBudgetGroupP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
            // object with an empty key and either its value or an empty string when it has none.
            // For example, two values where the second is empty give [{key:"", value:v1}, {key:"",
            // value:""}]. The list is then serialized into the data-sentencevalues attribute.
            if (_lnkUpdateBudgetGroupP3Gen.Text is StringFormatValueWrapper)
            {
                var _stringFormatValuesP3Gen = new List<object>();
                var _stringFormatP3Gen = _lnkUpdateBudgetGroupP3Gen.Text as StringFormatValueWrapper;
                foreach(var _stringFormatValueP3Gen in _stringFormatP3Gen.Values)
                {   
                    _stringFormatValuesP3Gen.Add(
                        new 
                        {
                            key = string.Empty,
                            
                value = _stringFormatValueP3Gen.HasValue ? _stringFormatValueP3Gen.Value : string.Empty,
                        }
                    );
                }
                
            _lnkUpdateBudgetGroupP3Gen.Attributes["data-sentencevalues"] = _stringFormatValuesP3Gen.SerializeToHtmlAttribute();
            }
            
            // The trigger opens the "CreateBudgetGroupModal" dialog on the Update action of
            // CreateBudgetGroupSupport in this controller's area. Esc cannot close it, but the
            // modal close control can, and the iframe gets a scroll bar.
            _lnkUpdateBudgetGroupP3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "CreateBudgetGroupModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "CreateBudgetGroupSupport",
                ActionName = "Update",
                
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // The id is read from item.Value.Id once, when the link is built, unlike
                        // the checkbox value, which is read through a lambda.
                        Name = "budgetGroupId",
                        Value = item.Value.Id,
                    },
                }),
            });
            return _lnkUpdateBudgetGroupP3Gen;
        }

        /// <summary>
        /// Guarded by a null check, so repeated calls neither rebuild the row nor add its cell a
        /// second time.
        /// </summary>
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableRow2Element()
        {

            if(_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2 == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // has to be assigned before this method runs.
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable_trRow2",
                    ParentElement = _fdsGroupsCategorizationTblGroupsCategorizationTable
                };
                            
                // The collection is created before the child initializer runs, so the Add below
                // has somewhere to put the cell.
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                // Must come after the row field is assigned, because the cell initializer reads
                // that field as its parent.
                InitializeGroupsCategorizationGroupsCategorizationTableRow2Cell1Element();
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2.Cells.Add(_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableRow2Cell1Element()
        {

            // Same lazy guard as the row; the parent comes from the row field, which is set just
            // before this method is called from the row initializer.
            if(_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1 == null)
            {
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable_trRow2_tdCell1",
                    ParentElement = _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2
                };
                            
                // Created before the button line is built so the Add below works.
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeGroupsCategorizationGroupsCategorizationTableRow2Cell1ButtonLineElement();
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1.ChildElements.Add(_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine);
            }
        }
        
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableRow2Cell1ButtonLineElement()
        {

            // Builds the div only once; the "FenlalioButtonLine" CSS class is set here, and its
            // children are the two buttons added below.
            if(_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine == null)
            {
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable_trRow2_tdCell1_divButtonLine",
                    CssClass="FenlalioButtonLine",
                    ParentElement = _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1
                };
                            
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The call order fixes the button order in the collection: "Create Requests for
                // selected Groups" first, then "Create Group".
                InitializeCreateRequestsForSelectedGroupGenElement();
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnCreateRequestsForSelectedGroupGen);
                InitializeCreateGroupGenElement();
                _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnCreateGroupGen);
            }
        }
        
        public virtual void InitializeCreateRequestsForSelectedGroupGenElement()
        {
            // Lazy guard, so the click trigger below is attached only once and repeated calls do
            // not stack handlers.
            if(_btnCreateRequestsForSelectedGroupGen == null)
            {
                var __stringValueWrapper = new StringValueWrapper("Create Requests for selected Groups");
                _btnCreateRequestsForSelectedGroupGen = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnCreateRequestsForSelectedGroupGen")
                {
                    Controller = this,
                    Id = "btnCreateRequestsForSelectedGroupGen",
                    ParentElement = _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine,
                    HelpText = __stringValueWrapper,
                    Title = __stringValueWrapper,
                    Text = __stringValueWrapper,
                };
                
                // Same serialization as in the edit link: it applies only if Text is a
                // StringFormatValueWrapper, and values without content become empty strings.
                if(_btnCreateRequestsForSelectedGroupGen.Text is StringFormatValueWrapper)
            {
                var _stringFormatValuesP3Gen = new List<object>();
                var _stringFormatP3Gen = _btnCreateRequestsForSelectedGroupGen.Text as StringFormatValueWrapper;
                foreach(var _stringFormatValueP3Gen in _stringFormatP3Gen.Values)
                {   
                    _stringFormatValuesP3Gen.Add(
                        new 
                        {
                            key = string.Empty,
                            
                value = _stringFormatValueP3Gen.HasValue ? _stringFormatValueP3Gen.Value : string.Empty,
                        }
                    );
                }
                
            _btnCreateRequestsForSelectedGroupGen.Attributes["data-sentencevalues"] = _stringFormatValuesP3Gen.SerializeToHtmlAttribute();
            }
            
                // Clicking posts to OpportunityBudgetEdit/CreateRequests over Ajax with HTTP POST
                // and blocks the form while the request runs.
                _btnCreateRequestsForSelectedGroupGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityBudgetEdit",
                    ActionName = "CreateRequests",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Sends the selection of the grid whose id comes from
                            // GetId("grdBudgetGroupMatchingResults"), with multi-selection on, so
                            // every selected row is included.
                            Name = "grdBudgetGroupMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("grdBudgetGroupMatchingResults"),
                                MultiSelection = true,
                            }
                        },
                    }),
                });
                        
                // Runs after the trigger is added and passes the
                // "OpportunityBudgetEdit.CreateRequests" action key together with the button.
                GetServiceActionConfiguration(new [] { "OpportunityBudgetEdit.CreateRequests" }, _btnCreateRequestsForSelectedGroupGen);
            }
        }
        
        /// <summary>
        /// Built once, like the other button. It opens the same modal dialog as the per-row edit
        /// link but targets the Create action and passes no arguments.
        /// </summary>
        public virtual void InitializeCreateGroupGenElement()
        {
            if(_btnCreateGroupGen == null)
            {
                var __stringValueWrapper = new StringValueWrapper("Create Group");
                _btnCreateGroupGen = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnCreateGroupGen")
                {
                    Controller = this,
                    Id = "btnCreateGroupGen",
                    ParentElement = _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine,
                    HelpText = __stringValueWrapper,
                    Title = __stringValueWrapper,
                    Text = __stringValueWrapper,
                };
                
                // Same format-value serialization as above, into data-sentencevalues, when Text is
                // a StringFormatValueWrapper.
                if(_btnCreateGroupGen.Text is StringFormatValueWrapper)
            {
                var _stringFormatValuesP3Gen = new List<object>();
                var _stringFormatP3Gen = _btnCreateGroupGen.Text as StringFormatValueWrapper;
                foreach(var _stringFormatValueP3Gen in _stringFormatP3Gen.Values)
                {   
                    _stringFormatValuesP3Gen.Add(
                        new 
                        {
                            key = string.Empty,
                            
                value = _stringFormatValueP3Gen.HasValue ? _stringFormatValueP3Gen.Value : string.Empty,
                        }
                    );
                }
                
            _btnCreateGroupGen.Attributes["data-sentencevalues"] = _stringFormatValuesP3Gen.SerializeToHtmlAttribute();
            }
            
                // The modal settings match the edit link's (no scroll bar, no Esc close, title
                // shown), so both paths open "CreateBudgetGroupModal" the same way.
                _btnCreateGroupGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                { 
                    ModalDialogId = "CreateBudgetGroupModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "CreateBudgetGroupSupport",
                    ActionName = "Create",
                });
            }
        }
    }
}
