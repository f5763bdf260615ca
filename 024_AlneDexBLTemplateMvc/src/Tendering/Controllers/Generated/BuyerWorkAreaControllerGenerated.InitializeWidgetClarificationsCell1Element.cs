/*
 * Builds, per widget row, the view-element trees for the clarifications widget and the
 * team-management widget of the buyer work area. Each method creates one element, sets this
 * controller as its Controller, links it to the parent it was given, builds its children by
 * calling the next method down and returns it to the caller. The row index rowIdxWidgets and the
 * region node item are passed down unchanged at every level, and each child is built with the
 * element just created as its parent. The index goes into every element Id, so the same widget can
 * appear in several rows with distinct Ids. The leaf includes and the button read state from
 * this.Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    /// Base controller implementation for the ctrBuyerWorkArea class
    /// </summary>
    /// <remarks>
    /// This impplementation class is used to contain and reference all elements at the controller level (ex: models and views).
    /// Also, note that this class is used by the framework at the later stages to perform AJAX calls and render controls.
    /// </remarks>
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaModel> {

        #region WidgetClarifications
        /// <summary>
        /// Creates the single cell of a clarifications row and puts the clarifications include
        /// inside it as its only child. The cell's ChildElements collection is created before the
        /// child is built, so the Add call further down always has a collection to add to.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell WidgetClarificationsCell1 = new MVCViewTableCell();
            WidgetClarificationsCell1.Controller = this;
            // The Id holds the row index, so rowIdxWidgets = 2 gives
            // "trWidgetClarifications_2_tdCell1". Cells built for different rows therefore get
            // different Ids.
            WidgetClarificationsCell1.Id = string.Format("trWidgetClarifications_{0}_tdCell1", rowIdxWidgets);
            WidgetClarificationsCell1.ParentElement = parent;
            WidgetClarificationsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The include is built with this cell as its parent, which gives the child a
            // back-reference that matches the collection it is added to next.
            MVCViewInclude<WidgetClarificationsController
                , WidgetClarificationsModel
                , BuyerWorkAreaModel> incClarificationsWidget = InitializeClarificationsWidgetElement(WidgetClarificationsCell1, item, rowIdxWidgets);
            WidgetClarificationsCell1.ChildElements.Add(incClarificationsWidget);
            return WidgetClarificationsCell1;
        }

        /// <summary>
        /// Builds the include that embeds the clarifications widget controller and model inside
        /// this work area. The include takes its model from a model creator rather than being
        /// handed a finished model.
        /// </summary>
        public virtual MVCViewInclude<WidgetClarificationsController
            , WidgetClarificationsModel
            , BuyerWorkAreaModel> InitializeClarificationsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewInclude<WidgetClarificationsController
            , WidgetClarificationsModel
            , BuyerWorkAreaModel> result = new MVCViewInclude<WidgetClarificationsController
            , WidgetClarificationsModel
            , BuyerWorkAreaModel>(String.Empty);
            result.Controller = this;
            // Id and Name use the same indexed string; for row 0 both are
            // "incClarificationsWidget_0".
            result.Id = string.Format("incClarificationsWidget_{0}", rowIdxWidgets);
            result.Name = string.Format("incClarificationsWidget_{0}", rowIdxWidgets);
            result.ParentElement = parent;
            // Unlike the Id, this render target is a constant string and does not depend on
            // rowIdxWidgets, so includes built for different rows all get the same value here.
            result.RenderElementId = "WidgetClarificationsContainer";
            // Sets the model creator. 
            result.ModelCreator = new BuyerWorkAreaClarificationsWidgetModelCreator(this.Model, item, rowIdxWidgets);
            return result;
        }
        #endregion

        #region WidgetTeamManagement
        /// <summary>
        /// Creates the team-management row. The row holds exactly one cell, which is added to the
        /// Cells collection created just before the child is built.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetTeamManagementElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow WidgetTeamManagement = new MVCViewTableRow();
            WidgetTeamManagement.Controller = this;
            WidgetTeamManagement.Id = string.Format("trWidgetTeamManagement_{0}", rowIdxWidgets);
            WidgetTeamManagement.ParentElement = parent;
            WidgetTeamManagement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell WidgetTeamManagementCell1 = InitializeWidgetTeamManagementCell1Element(WidgetTeamManagement, item, rowIdxWidgets);
            WidgetTeamManagement.Cells.Add(WidgetTeamManagementCell1);
            return WidgetTeamManagement;
        }

        /// <summary>
        /// Creates the row's only cell and places the team-management summary widget in it as its
        /// single child.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell WidgetTeamManagementCell1 = new MVCViewTableCell();
            WidgetTeamManagementCell1.Controller = this;
            WidgetTeamManagementCell1.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1", rowIdxWidgets);
            WidgetTeamManagementCell1.ParentElement = parent;
            WidgetTeamManagementCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget WidgetTeamManagementCell1TeamManagement = InitializeWidgetTeamManagementCell1TeamManagementElement(WidgetTeamManagementCell1, item, rowIdxWidgets);
            WidgetTeamManagementCell1.ChildElements.Add(WidgetTeamManagementCell1TeamManagement);
            return WidgetTeamManagementCell1;
        }

        /// <summary>
        /// Builds the summary widget, which holds two separate child collections. The header
        /// collection receives the Change button and the body collection receives the request-list
        /// table. Both collections are created before their children are built, so the later Add
        /// calls have a target.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper wrapper1 = new StringValueWrapper("Team Management");
            MVCViewSummaryWidget WidgetTeamManagementCell1TeamManagement = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkArea.trWidgetTeamManagement@_tdCell1_sumTeamManagement");
            WidgetTeamManagementCell1TeamManagement.Controller = this;
            WidgetTeamManagementCell1TeamManagement.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement", rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagement.ParentElement = parent;
            // HelpText and Title refer to the same wrapper instance. WidgetTitle, set below, gets
            // its own wrapper that holds the same text.
            WidgetTeamManagementCell1TeamManagement.HelpText = wrapper1;
            WidgetTeamManagementCell1TeamManagement.Title = wrapper1;
            WidgetTeamManagementCell1TeamManagement.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            WidgetTeamManagementCell1TeamManagement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            WidgetTeamManagementCell1TeamManagement.WidgetTitle = new StringValueWrapper("Team Management");
            WidgetTeamManagementCell1TeamManagement.UseElevator = BooleanValueWrapper.FALSE;
            WidgetTeamManagementCell1TeamManagement.ShowTitle = BooleanValueWrapper.TRUE;
            WidgetTeamManagementCell1TeamManagement.OpenContentPosition = SummaryWidgetOpenContentPosition.RIGHT;
            // The button goes into HeaderChildElements and the table into ChildElements, so the
            // button is kept in the header list and apart from the body content.
            MVCViewButton btnChangeGenCell1TeamManagement = InitializeChangeGenElement(WidgetTeamManagementCell1TeamManagement, item, rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagement.HeaderChildElements.Add(btnChangeGenCell1TeamManagement);
            MVCViewTable WidgetTeamManagementCell1TeamManagementRequestList = InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(WidgetTeamManagementCell1TeamManagement, item, rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagement.ChildElements.Add(WidgetTeamManagementCell1TeamManagementRequestList);
            return WidgetTeamManagementCell1TeamManagement;
        }

        /// <summary>
        /// Builds the request-list table inside the summary widget. It has one row, which in turn
        /// has one cell holding the workflow include.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {

            MVCViewTable WidgetTeamManagementCell1TeamManagementRequestList = new MVCViewTable();
            WidgetTeamManagementCell1TeamManagementRequestList.Controller = this;
            // Each nesting level appends its own suffix to the parent's Id pattern. For row 1 this
            // gives "trWidgetTeamManagement_1_tdCell1_sumTeamManagement_tblRequestList".
            WidgetTeamManagementCell1TeamManagementRequestList.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList", rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestList.CssClass = "PaddingTable";
            WidgetTeamManagementCell1TeamManagementRequestList.ParentElement = parent;
            WidgetTeamManagementCell1TeamManagementRequestList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow WidgetTeamManagementCell1TeamManagementRequestListRow1 = InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(WidgetTeamManagementCell1TeamManagementRequestList, item, rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestList.ChildElements.Add(WidgetTeamManagementCell1TeamManagementRequestListRow1);
            return WidgetTeamManagementCell1TeamManagementRequestList;
        }

        /// <summary>
        /// Creates the table's only row and builds its single cell with this row as the parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow WidgetTeamManagementCell1TeamManagementRequestListRow1 = new MVCViewTableRow();
            WidgetTeamManagementCell1TeamManagementRequestListRow1.Controller = this;
            WidgetTeamManagementCell1TeamManagementRequestListRow1.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1", rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestListRow1.ParentElement = parent;
            WidgetTeamManagementCell1TeamManagementRequestListRow1.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1 = InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(WidgetTeamManagementCell1TeamManagementRequestListRow1, item, rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestListRow1.Cells.Add(WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1);
            return WidgetTeamManagementCell1TeamManagementRequestListRow1;
        }

        /// <summary>
        /// Creates the innermost cell and puts the procedure workflow include into it. This is the
        /// deepest element of the team-management tree.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1 = new MVCViewTableCell();
            WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1.Controller = this;
            WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1.Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1", rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1.ParentElement = parent;
            WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController
                , AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel
                , BuyerWorkAreaModel> incProcedureWorkflowViewWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1 = InitializeProcedureWorkflowViewElement(WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1, item, rowIdxWidgets);
            WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1.ChildElements.Add(incProcedureWorkflowViewWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1);
            return WidgetTeamManagementCell1TeamManagementRequestListRow1Cell1;
        }

        /// <summary>
        /// Builds the include for the procedure workflow view in the same way as the clarifications
        /// include. It sets the same indexed Id and Name, a constant render target and a model
        /// creator given the work-area model, the node and the row index.
        /// </summary>
        public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController
            , AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel
            , BuyerWorkAreaModel> InitializeProcedureWorkflowViewElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController
            , AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel
            , BuyerWorkAreaModel> result = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController
            , AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel
            , BuyerWorkAreaModel>(String.Empty);
            result.Controller = this;
            result.Id = string.Format("incProcedureWorkflowView_{0}", rowIdxWidgets);
            result.Name = string.Format("incProcedureWorkflowView_{0}", rowIdxWidgets);
            result.ParentElement = parent;
            result.RenderElementId = "TeamConfigurationTable";
            // Sets the model creator. 
            result.ModelCreator = new BuyerWorkAreaProcedureWorkflowViewModelCreator(this.Model, item, rowIdxWidgets);
            return result;
        }

        /// <summary>
        /// Builds the Change button that sits in the team-management header. Its visibility and
        /// enabled state come from flags on the work-area model, and a click opens a modal support
        /// view.
        /// </summary>
        public virtual MVCViewButton InitializeChangeGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper wrapper1 = new StringValueWrapper("Change");
            // The constructor key is a fixed string, while the Id below holds the row index, for
            // example "btnChangeGen_3" for row 3.
            MVCViewButton btnChangeGen = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnChangeGen@");
            btnChangeGen.Controller = this;
            btnChangeGen.Id = string.Format("btnChangeGen_{0}", rowIdxWidgets);
            btnChangeGen.CssClass = "btn btn-sm btn-secondary pull-right";
            // The visibility check sits in a delegate, so it is worked out from the model each
            // time the wrapper is read, not when the button is built. It yields true only when
            // both UsingTeams and HasAccessToManageTeam are true.
            btnChangeGen.IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(((bool?)(this.Model.UsingTeams.Value)).Value == true && ((bool?)(this.Model.HasAccessToManageTeam.Value)).Value == true));
            // Unlike IsVisible, this expression is worked out once, here, from CanChangeTeam at
            // build time. Later changes to the model do not reach it.
            btnChangeGen.IsEnabled = ((bool?)(this.Model.CanChangeTeam.Value)).Value == true;
            btnChangeGen.ParentElement = parent;
            // The same wrapper holding "Change" is used for the help text, the title and the
            // button text.
            btnChangeGen.HelpText = wrapper1;
            btnChangeGen.Title = wrapper1;
            btnChangeGen.Text = wrapper1;
            // This block runs only when the button text is a format wrapper. It then turns each
            // value of the wrapper into an object with an empty type and the value's text, using
            // an empty string for a value that has none. The list is serialized into the
            // data-sentencevalues attribute.
            if (btnChangeGen.Text is StringFormatValueWrapper) {
                List<Object> btnChangeGenSentenceValues = new List<Object>();
                StringFormatValueWrapper btnChangeGenStringFormatWrapper = btnChangeGen.Text as StringFormatValueWrapper;
                // The loop variable is named item2 because C# does not let a nested local reuse
                // the name of the item parameter.
                foreach (IValueWrapper<string> item2 in btnChangeGenStringFormatWrapper.Values) {
                    btnChangeGenSentenceValues.Add(new {
                        type = string.Empty,
                        value = (item2.HasValue ? item2.Value : string.Empty)
                    });
                }
                btnChangeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnChangeGenSentenceValues);
            }
            // The click trigger opens the Index action of ChangeProcTeamBuyerWorkAreaSupport in
            // this controller's area as a 600 by 300 modal dialog. The dialog has a title and a
            // scrollable iframe, and Esc does not close it.
            btnChangeGen.OnClick.Add(//Open popup newer version
                new MVCViewElementOpenNewModalSupportViewTrigger() {
                    ModalDialogId = "ChangeProcTeamBuyerWorkAreaModalId",
                    DialogHeight = 300,
                    DialogWidth = 600,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "ChangeProcTeamBuyerWorkAreaSupport",
                    ActionName = "Index"
                });
            // The caller gets the button fully configured, with its click trigger already added.
            return btnChangeGen;
        }

        #endregion
    }
}
