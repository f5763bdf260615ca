/*
 * Builds part of the view element tree for a procedure workflow page, each element only when first
 * needed. One part is a table cell holding a team-membership warning, made of an image, a spacer
 * and a label. The other is a table row whose cell wraps a table around a repeater over the
 * current dossier's team approval workflow hooks. Each cached initializer creates its element only
 * while its backing field is null, and a parent assigns its own field before calling its child
 * initializers, so each child can read that field as its ParentElement before being appended.
 * Per-hook rows are not cached: the repeater's element creator builds them anew for each row
 * index.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;



namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel>
    {
        #region Element Declarations


        #endregion Element Declarations

        #region Element Initializers

        /// <summary>
        /// Initializes the TeamUserAlert element.
        /// </summary>
        public virtual void InitializeTeamUserAlertElement()
        {
            // The null guard makes repeated calls reuse the existing cell and its children instead
            // of rebuilding them.
            if (_tdTeamUserAlert == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // ParentElement reads _trTeamUserAlertRow as it stands at this moment, so the row
                // must be assigned before this runs or the cell is created with a null parent.
                _tdTeamUserAlert = new MVCViewTableCell(null)
    {
        Controller = this,
        Id = "tdTeamUserAlert",
        ParentElement = _trTeamUserAlertRow,
        ColumnSpan = new IntValueWrapper(2),
    };
                // The collection exists before the child initializers run, and children are
                // appended in call order, so the cell holds image, spacer and label in that
                // sequence.
                _tdTeamUserAlert.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The children are initialized only after _tdTeamUserAlert has been assigned,
                // because each of them copies that field into its ParentElement.
                InitializeImageTeamUserAlertElement();
                _tdTeamUserAlert.ChildElements.Add(_imgImageTeamUserAlert);
                InitializeTeamUserAlertSpacer1Element();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertLitSpacer1);
                InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlert.ChildElements.Add(_lblImageTeamUserAlertText);
                _tdTeamUserAlert.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the ImageTeamUserAlert element.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertElement()
        {
            if (_imgImageTeamUserAlert == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // Called on its own before InitializeTeamUserAlertElement, this would create the
                // image with a null parent, and the null guard would then keep that instance on
                // later calls.
                _imgImageTeamUserAlert = new MVCViewImage(null)
    {
        Controller = this,
        Id = "imgImageTeamUserAlert",
        ParentElement = _tdTeamUserAlert,
        Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (35).png")),
    };
            }
        }

        /// <summary>
        /// Initializes the TeamUserAlertSpacer1 element.
        /// </summary>
        public virtual void InitializeTeamUserAlertSpacer1Element()
        {
            if (_tdTeamUserAlertLitSpacer1 == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // A literal non-breaking space keeps the alert image and the warning label apart
                // in the rendered cell.
                _tdTeamUserAlertLitSpacer1 = new MVCViewLiteral(null)
    {
        Controller = this,
        Id = "tdTeamUserAlert_litSpacer1",
        ParentElement = _tdTeamUserAlert,
        Text = new StringValueWrapper("&nbsp;"),
    };


                // Only a format wrapper gets the extra attribute: each of its values, in order,
                // becomes an entry with an empty TranslatableText, and a value lacking HasValue
                // becomes an empty string. For example, values "A" and one without a value yield
                // two entries, with Value "A" and Value "".
                if (_tdTeamUserAlertLitSpacer1.Text is StringFormatValueWrapper)
				{
                    var attribute = new List<object>();
                    var stringFormat = _tdTeamUserAlertLitSpacer1.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        attribute.Add(new {
                            TranslatableText = string.Empty,
                            Value = item.HasValue? item.Value : string.Empty
                        });
			        }
                    // The list is serialized into a single HTML attribute value, replacing any
                    // earlier data-sentencevalues entry on this element.
                    _tdTeamUserAlertLitSpacer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
                }
            }
        }

        /// <summary>
        /// Initializes the ImageTeamUserAlertText element.
        /// </summary>
        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            if (_lblImageTeamUserAlertText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same warning markup, including its bold tag.
                StringValueWrapper imageTeamUserAlertTextHelpText = new StringValueWrapper(@"<b>Warning:</b> You are not part of the selected team. If you continue you will not be able to execute any action in this  dossier");
                ProcedureWorkflowViewControllerGenerated thisController = this;

                _lblImageTeamUserAlertText = new MVCViewLabel("BusinessLine.Workflow.ProcedureWorkflowView.lblImageTeamUserAlertText")
    {
        Controller = this,
        Id = "lblImageTeamUserAlertText",
        ParentElement = _tdTeamUserAlert,
        HelpText = imageTeamUserAlertTextHelpText,
        Title = imageTeamUserAlertTextHelpText,
        Text = imageTeamUserAlertTextHelpText,
    };


                // The same format-wrapper rule as the spacer applies: values are copied in order
                // into data-sentencevalues, and missing values become empty strings.
                if (_lblImageTeamUserAlertText.Text is StringFormatValueWrapper)
				{
                    var attribute = new List<object>();
                    var stringFormat = _lblImageTeamUserAlertText.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        attribute.Add(new {
                            TranslatableText = string.Empty,
                            Value = item.HasValue? item.Value : string.Empty
                        });
			        }
                    _lblImageTeamUserAlertText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
                }
            }
        }

        /// <summary>
        /// Initializes the TeamConfigurationTableDefinedWorkflowRow element.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRow == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // The row takes _tblTeamConfigurationTable as its parent, so that table must
                // already be assigned when this runs.
                _tblTeamConfigurationTableTrDefinedWorkflowRow = new MVCViewTableRow(null)
    {
        Controller = this,
        Id = "tblTeamConfigurationTable_trDefinedWorkflowRow",
        ParentElement = _tblTeamConfigurationTable,
    };
                // Cells must exist before the cell initializer runs, because the new cell is added
                // here and also reads this row's field as its parent.
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells = new MVCViewTableCellCollection();

                InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell);
            }
        }

        /// <summary>
        /// Initializes the TeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCell element.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // The cell spans two columns and is the single cell of the defined-workflow row.
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = new MVCViewTableCell(null)
    {
        Controller = this,
        Id = "tblTeamConfigurationTable_trDefinedWorkflowRow_tdDefinedWorkflowCell",
        ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRow,
        ColumnSpan = new IntValueWrapper(2),
    };
                // The cell's only child is the workflows table, created next with this cell
                // already assigned as its parent.
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTableWorflowsElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(_tblTableWorflows);
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the TableWorflows element.
        /// </summary>
        public virtual void InitializeTableWorflowsElement()
        {
            if (_tblTableWorflows == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // The table gets the Form CSS class, and its single child is the workflows
                // repeater.
                _tblTableWorflows = new MVCViewTable(null)
    {
        Controller = this,
        Id = "tblTableWorflows",
        CssClass = @"Form",
        ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell,
    };
                _tblTableWorflows.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeWorkflowsElement();
                _tblTableWorflows.ChildElements.Add(_rptWorkflows);
            }
        }

        /// <summary>
        /// Initializes the Workflows element.
        /// </summary>
        public virtual void InitializeWorkflowsElement()
        {
            if (_rptWorkflows == null)
            {
                ProcedureWorkflowViewControllerGenerated thisController = this;

                // ValueNode is a lambda, so the hook collection is looked up from Model each time
                // the repeater asks for it rather than being fixed here.
                _rptWorkflows = new MVCViewRepeater(null)
    {
        Controller = this,
        Id = "rptWorkflows",
        ValueNode = () => Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks,
        ParentElement = _tblTableWorflows,
    };
                // For a given row index and hook item, the creator builds one repeater element
                // holding one item. That item's elements are the hook's table row followed by the
                // steps repeater, and both receive the same item and row index.
                MVCViewRepeaterElementCreator<ProcedureWorkflowHookModelValueNode> rptWorkflows = 
                    (rowIdxWorkflows, item) =>
                    {
                        // The outer element is tied to _rptWorkflows and the row index, and the
                        // inner item names it as its ParentElement, so the row and steps hang
                        // under that item.
                        MVCViewRepeaterElement rpteHook = new MVCViewRepeaterElement(_rptWorkflows, rowIdxWorkflows, null)
    {
        Controller = this,
    };
                        MVCViewRepeaterElementItem rpteHook_Item = new MVCViewRepeaterElementItem(rpteHook, null)
    {
        ParentElement = rpteHook,
    };
                        rpteHook.Items.Add(rpteHook_Item);
                        
                        MVCViewTableRow trHook = InitializeWorkflowsHookHookElement(rpteHook_Item, item, rowIdxWorkflows);
                        rpteHook_Item.Elements.Add(trHook);
                        MVCViewRepeater rptSteps = InitializeWorkflowsHookStepsElement(rpteHook_Item, item, rowIdxWorkflows);
                        rpteHook_Item.Elements.Add(rptSteps);
                        return rpteHook;
                    };
                // Unlike ValueNode, this argument reads
                // Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks at the moment of
                // initialization and passes it with the per-row delegate to the value-node
                // creator.
                _rptWorkflows.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureWorkflowHookModelValueNode, ProcedureWorkflowHookModel>(Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks, rptWorkflows);
        
                // The node identifier is attached only when both dossier and team have values and
                // the hook collection is non-null and enabled; otherwise the collection's NodeId
                // is left unchanged.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Team.HasValue && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks != null && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rptWorkflows_NodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks);
                    // The node name equals the repeater's Id, linking the hook collection's node
                    // to this repeater.
                    rptWorkflows_NodeId.Name = "rptWorkflows";
                    Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.NodeId = rptWorkflows_NodeId;
                }
                
            }
        }

        /// <summary>
        /// Creates the WorkflowsHookHook element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item model</param>
        /// <param name="rowIdxWorkflows">The current row index</param>
        public virtual MVCViewTableRow InitializeWorkflowsHookHookElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // This method has no null guard and no backing field, so every call makes a new row.
            // The Id carries the row index: index 2 gives "rptWorkflows_rpteHook_trHook_2",
            // keeping rows from the same repeater distinct.
            MVCViewTableRow trHook = new MVCViewTableRow(null)
    {
        Controller = this,
        Id = string.Format(@"rptWorkflows_rpteHook_trHook_{0}", rowIdxWorkflows),
        ParentElement = parent,
    };
            // Cells are created before the cell initializer so the returned cell can be added to
            // this row.
            trHook.Cells = new MVCViewTableCellCollection();

            // The cell is built with trHook as its parent and then appended. The finished row is
            // returned to the repeater's creator, which adds it to the item's elements ahead of
            // the steps repeater.
            MVCViewTableCell tdHook = InitializeWorkflowsHookHookHookElement(trHook, item, rowIdxWorkflows);
            trHook.Cells.Add(tdHook);
            return trHook;
        }

        #endregion Element Initializers
    }
}
