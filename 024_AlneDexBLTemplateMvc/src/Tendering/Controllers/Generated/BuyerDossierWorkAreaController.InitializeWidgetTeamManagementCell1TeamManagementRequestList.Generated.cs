/*
 * Builds part of the buyer dossier work area's view element tree for one widget row index. It
 * produces a request list table whose single row and cell include a separate procedure workflow
 * dossier view, a Change button that opens a modal support dialog, and a suppliers interested row
 * that wraps a summary widget around a padded div. Each Initialize method creates one element and
 * sets its controller, an Id derived from rowIdxWidgets, and its parent. It then calls the next
 * method down and adds the returned child, so calling the top method yields the whole linked
 * subtree. The same item and rowIdxWidgets pass unchanged through every level, and every method is
 * virtual so a derived controller can replace any single node.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    
    /// <summary>
    /// Represents the base generated class for <see cref="BuyerDossierWorkAreaController">BuyerDossierWorkAreaController</see>
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow childRow1;
            // The table is the root of the request list subtree: its parent is the caller's
            // element and it holds exactly one row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            element.Controller = this;
            // rowIdxWidgets keeps the Ids distinct when the widget set is built more than once.
            // With rowIdxWidgets 2 the Id becomes
            // "trWidgetTeamManagement_2_tdCell1_sumTeamManagement_tblRequestList", and each child
            // below appends its own suffix to this prefix.
            element.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList", rowIdxWidgets);
            element.CssClass = "PaddingTable";
            element.ParentElement = parent;
            // The child collection is created here, before the row is added to it.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // Nested items from Row
            childRow1 = InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(element, item, rowIdxWidgets);
            // The row already received this table as its parent, so this Add completes the link in
            // both directions.
            element.ChildElements.Add(childRow1);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childCell1;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            // Same prefix as the table plus "_trRow1", so for row index 2 the Id keeps the 2
            // inside the prefix and ends in "_tblRequestList_trRow1".
            element.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1", rowIdxWidgets);
            element.ParentElement = parent;
            // Rows keep their children in Cells rather than ChildElements, so the cell is added to
            // this collection.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            // Nested items from Cell
            childCell1 = InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(element, item, rowIdxWidgets);
            element.Cells.Add(childCell1);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> childFWIncProcedureWorkflowDossierView;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // Appends "_tdCell1" to the row Id, giving the deepest Id of the request list chain.
            element.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1", rowIdxWidgets);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // Nested items from Include
            childFWIncProcedureWorkflowDossierView = InitializeProcedureWorkflowDossierViewElement(element, item, rowIdxWidgets);
            // The include is the only child of the cell, so the request list is a one-cell table
            // around the included view.
            element.ChildElements.Add(childFWIncProcedureWorkflowDossierView);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> InitializeProcedureWorkflowDossierViewElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The include is typed by the included view's controller and model plus this work
            // area's model. It is constructed with an empty string, unlike the button and widget
            // here, which get a resource-style key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, BuyerDossierWorkAreaModel>("");
            element.Controller = this;
            // Id and Name share the value "incProcedureWorkflowDossierView_{index}" and do not
            // carry the team management prefix, e.g. "incProcedureWorkflowDossierView_2".
            element.Id = string.Format("incProcedureWorkflowDossierView_{0}", rowIdxWidgets);
            element.Name = string.Format("incProcedureWorkflowDossierView_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            // RenderElementId is a fixed value, the same for every row index.
            element.RenderElementId = "TeamConfigurationTable";
            // The model creator captures this controller's Model together with this row's item and
            // index, so the included view's model is built from the current widget row.
            element.ModelCreator = new BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreator(Model, item, rowIdxWidgets);
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeChangeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper holding "Change" is shared by the button's help text, title and text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change");
            
            // ASSIGNMENTS
            var generatedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnChangeGen@");
            // The key passed to the button constructor is fixed, while the Id carries the row
            // index, e.g. "btnChangeGen_2".
            generatedElement.Controller = this;
            generatedElement.Id = string.Format("btnChangeGen_{0}", rowIdxWidgets);
            // Visibility is a delegate, so it is evaluated each time the wrapper is read and
            // follows later model changes. The button shows only when UsingTeams and
            // HasAccessToManageTeam are both true, and a false or null in either hides it.
            generatedElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
            {
                if (Model.UsingTeams.Value.Value == true && Model.HasAccessToManageTeam.Value.Value == true)
                    return true;
                        
                return false;
            });
            // The enabled state, by contrast, is computed once when the element is built. A null
            // CanChangeTeam compares unequal to true and leaves the button disabled.
            generatedElement.IsEnabled = Model.CanChangeTeam.Value.Value == true;
            generatedElement.ParentElement = parent;
            generatedElement.HelpText = stringValueExpression;
            generatedElement.Title = stringValueExpression;
            generatedElement.Text = stringValueExpression;
            
            // The as-cast yields null unless Text holds a string-format wrapper. In that case the
            // block below is skipped and no data attribute is written.
            var textStringFormat = generatedElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            
            if (textStringFormat != null)
            {
                var jsArray = new List<object>();
                foreach (var textValueExpression in textStringFormat.Values)
                {
                    // Each format value becomes an object with an empty a, and b set to the value
                    // or to an empty string when it has none. For example, values "X" and none
                    // give [{a:"",b:"X"},{a:"",b:""}].
                    jsArray.Add(new
                    {
                        a = String.Empty,
                        b = (textValueExpression.HasValue ? textValueExpression.Value : String.Empty)
                    });
                }
                
                // The array is serialized with the HTML-attribute helper and stored as
                // data-sentencevalues on the button.
                generatedElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsArray);
            }
            
            // Links
            generatedElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ChangeProcTeamBuyer",
                DialogHeight = 300,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ChangeProcTeamBuyerSupport",
                ActionName = "Index"
            });
            
            // The click trigger added above opens the ChangeProcTeamBuyer modal at 600 by 300,
            // loading the Index action of ChangeProcTeamBuyerSupport in this controller's area.
            // Esc does not close it, ModalClose is set, and the title is shown.
            return generatedElement;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetSuppliersInterestedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childCell1;
            // The suppliers interested row is a root separate from the request list table. It is
            // built by its own chain of row, cell, summary widget and padded div.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            // Its Id starts a new prefix, "trWidgetSuppliersInterested_{index}", which every
            // descendant extends.
            element.Id = string.Format("trWidgetSuppliersInterested_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            // Nested items from Cell
            childCell1 = InitializeWidgetSuppliersInterestedCell1Element(element, item, rowIdxWidgets);
            // The single cell goes into Cells, as for the request list row.
            element.Cells.Add(childCell1);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetSuppliersInterestedCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget childFWSumSuppliersInterested;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // For index 2 this gives "trWidgetSuppliersInterested_2_tdCell1".
            element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1", rowIdxWidgets);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // Nested items from Widget
            childFWSumSuppliersInterested = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedElement(element, item, rowIdxWidgets);
            // The summary widget is the cell's only child.
            element.ChildElements.Add(childFWSumSuppliersInterested);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetSuppliersInterestedCell1SuppliersInterestedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            // VARIABLES
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv childTextDivPadding;
            // This caption is shared by help text and title, while the widget title below gets its
            // own wrapper with the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Suppliers Interested");;
            
            // ASSIGNMENTS
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetSuppliersInterested@_tdCell1_sumSuppliersInterested");
            element.Controller = this;
            // The Id is built from the row index, while the key given to the constructor stays
            // fixed with its "@" in place.
            element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested", rowIdxWidgets);
            // The fixed pixel width does not depend on the row index.
            element.Width = new System.Web.UI.WebControls.Unit("300px");
            element.ParentElement = parent;
            element.HelpText = stringValueExpression;
            element.Title = stringValueExpression;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();;
            element.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Suppliers Interested");;
            element.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            element.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            // Content starts open and is placed on the line after the title; the elevator is off
            // and the title is shown.
            element.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            element.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.TitleNextLine;;
            
            // Nested items from Text
            childTextDivPadding = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingElement(element, item, rowIdxWidgets);
            // The padded div is the widget's only direct child, and the empty-list span and the
            // list table sit inside it.
            element.ChildElements.Add(childTextDivPadding);
            
            return element;
        }

        /// <summary>
        /// Initializes the model element 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            
            // VARIABLES
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childSpanNoSuppliersInterestedListGen;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable childGTableSuppliersInterestedList;
            
            // ASSIGNMENTS
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
            element.Controller = this;
            // Appends "_divPadding" to the widget Id.
            element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding", rowIdxWidgets);
            // The inline overflow style is added as an extra attribute keyed by a "style" wrapper,
            // alongside the PaddingTable class.
            element.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow:hidden");
            element.CssClass = "PaddingTable";
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // Nested items from Span
            childSpanNoSuppliersInterestedListGen = InitializeNoSuppliersInterestedListGenElement(element, item, rowIdxWidgets);
            // The span is added first and the table second, so the span comes before the table in
            // ChildElements.
            element.ChildElements.Add(childSpanNoSuppliersInterestedListGen);
            
            // Nested items from Table
            childGTableSuppliersInterestedList = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListElement(element, item, rowIdxWidgets);
            // Both children receive this div as their parent and the same item and row index that
            // every method here passes down.
            element.ChildElements.Add(childGTableSuppliersInterestedList);
            
            return element;
        }
    }
}

#pragma warning restore 1591
