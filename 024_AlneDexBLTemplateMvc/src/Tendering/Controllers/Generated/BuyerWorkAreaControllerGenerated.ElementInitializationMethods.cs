/*
 * Builds, for one widget row index, the view-element trees of three widgets on the buyer work
 * area: messages, tasks and amendments. Each widget is a table row holding one cell, and that cell
 * holds one child element. Each level's method creates its element, sets Controller and
 * ParentElement, and then calls the next level's method with the new element as parent and the
 * same item and rowIdxWidgets. Every Id includes rowIdxWidgets, so rows built for different
 * indexes get distinct ids. The messages and tasks cells host includes whose models come from
 * model-creator objects given this.Model, item and the index; the amendments cell hosts a summary
 * widget with a "see more" redirect and a padded body. Every method is virtual, so a derived
 * controller can replace any single level.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Exceptions;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Help;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        #region Element initialization methods

        
                #region Elements of widgetMessages
        /// <summary>
        /// Builds the messages row with a single cell; for rowIdxWidgets 2 the row Id is
        /// "trWidgetMessages_2". The row is given its Controller and ParentElement before its cell
        /// is built, and the cell is created with this row as its parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetMessagesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element1;
            MVCViewTableCell tableCellElement;
            element1 = new MVCViewTableRow(null);
            element1.Controller = this;
            element1.Id = string.Format("trWidgetMessages_{0}", rowIdxWidgets);
            element1.ParentElement = parent;
            // Cells gets a fresh collection here so the Add below has somewhere to put the cell.
            element1.Cells =
                new MVCViewTableCellCollection();
            tableCellElement = InitializeWidgetMessagesCell1Element(element1, item, rowIdxWidgets);
            element1.Cells.Add(tableCellElement);
            return element1;
        }

        /// <summary>
        /// The cell Id adds "_tdCell1" to the row Id, so index 2 gives
        /// "trWidgetMessages_2_tdCell1"; its only child is the message include.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetMessagesCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element0;
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, BuyerWorkAreaModel> elMessageBuyerWidget;
            element0 = new MVCViewTableCell(null);
            element0.Controller = this;
            element0.Id = string.Format("trWidgetMessages_{0}_tdCell1", rowIdxWidgets);
            element0.ParentElement = parent;
            // ChildElements is assigned a new collection before the include is added to it.
            element0.ChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            elMessageBuyerWidget = InitializeMessageBuyerWidgetElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(elMessageBuyerWidget);
            return element0;
        }

        /// <summary>
        /// Id and Name are both "incMessageBuyerWidget_{n}", but RenderElementId is a fixed
        /// "WidgetBuyerMessagesContainer" with no index, so includes built for different rows share
        /// that value.
        /// </summary>
        public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, BuyerWorkAreaModel> InitializeMessageBuyerWidgetElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, BuyerWorkAreaModel> element0;
            // The include is constructed with an empty string, while rows and cells in this class
            // are constructed with null.
            element0 = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, BuyerWorkAreaModel>("");
            element0.Controller = this;
            element0.Id = string.Format("incMessageBuyerWidget_{0}", rowIdxWidgets);
            element0.Name = string.Format("incMessageBuyerWidget_{0}", rowIdxWidgets);
            element0.ParentElement = parent;
            element0.RenderElementId = "WidgetBuyerMessagesContainer";
            // The model creator receives this controller's current Model plus the row's item and
            // index, so the included widget's model is derived from this row's data.
            element0.ModelCreator = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaMessageBuyerWidgetModelCreator(this.Model, item, rowIdxWidgets);
            return element0;
        }

        #endregion

                #region Elements of widgetTasks
        /// <summary>
        /// Builds the tasks row in the same shape as the messages row, with Ids "trWidgetTasks_{n}"
        /// and "trWidgetTasks_{n}_tdCell1".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetTasksElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element1;
            MVCViewTableCell tableCellElement;
            element1 = new MVCViewTableRow(null);
            element1.Controller = this;
            element1.Id = string.Format("trWidgetTasks_{0}", rowIdxWidgets);
            element1.ParentElement = parent;
            element1.Cells =
                new MVCViewTableCellCollection();
            tableCellElement = InitializeWidgetTasksCell1Element(element1, item, rowIdxWidgets);
            element1.Cells.Add(tableCellElement);
            return element1;
        }

        /// <summary>
        /// The single cell's only child is the tasks include built by InitializeTasksWidgetElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetTasksCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element0;
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, BuyerWorkAreaModel> elTasksWidget;
            element0 = new MVCViewTableCell(null);
            element0.Controller = this;
            element0.Id = string.Format("trWidgetTasks_{0}_tdCell1", rowIdxWidgets);
            element0.ParentElement = parent;
            element0.ChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            elTasksWidget = InitializeTasksWidgetElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(elTasksWidget);
            return element0;
        }

        /// <summary>
        /// Same pattern as the messages include: an indexed Id and Name "incTasksWidget_{n}", a
        /// fixed RenderElementId "WidgetTasksContainer", and a model creator fed from Model, item
        /// and index.
        /// </summary>
        public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, BuyerWorkAreaModel> InitializeTasksWidgetElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, BuyerWorkAreaModel> element0;
            element0 = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, BuyerWorkAreaModel>("");
            element0.Controller = this;
            element0.Id = string.Format("incTasksWidget_{0}", rowIdxWidgets);
            element0.Name = string.Format("incTasksWidget_{0}", rowIdxWidgets);
            element0.ParentElement = parent;
            element0.RenderElementId = "WidgetTasksContainer";
            element0.ModelCreator = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaTasksWidgetModelCreator(this.Model, item, rowIdxWidgets);
            return element0;
        }

        #endregion

                #region Elements of widgetAmendments
        /// <summary>
        /// Builds the amendments row; unlike the other two widgets, its cell holds a summary widget
        /// instead of an include.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetAmendmentsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element1;
            MVCViewTableCell tableCellElement;
            element1 = new MVCViewTableRow(null);
            element1.Controller = this;
            element1.Id = string.Format("trWidgetAmendments_{0}", rowIdxWidgets);
            element1.ParentElement = parent;
            element1.Cells =
                new MVCViewTableCellCollection();
            tableCellElement = InitializeWidgetAmendmentsCell1Element(element1, item, rowIdxWidgets);
            element1.Cells.Add(tableCellElement);
            return element1;
        }

        /// <summary>
        /// The cell's only child is the summary widget, whose Id continues the chain as
        /// "trWidgetAmendments_{n}_tdCell1_sumAmendments".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetAmendmentsCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element0;
            MVCViewSummaryWidget elAmendments;
            element0 = new MVCViewTableCell(null);
            element0.Controller = this;
            element0.Id = string.Format("trWidgetAmendments_{0}_tdCell1", rowIdxWidgets);
            element0.ParentElement = parent;
            element0.ChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            elAmendments = InitializeWidgetAmendmentsCell1AmendmentsElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(elAmendments);
            return element0;
        }

        /// <summary>
        /// Assembles the amendments summary widget: header settings, a "see more" redirect trigger,
        /// a header element and a padded body, added in that order.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetAmendmentsCell1AmendmentsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper widgetLabel;
            MVCViewSummaryWidget element0;
            MVCViewButton seeMore;
            MVCViewDiv amendmentsList;
            // One wrapper instance serves as both HelpText and Title; WidgetTitle below gets its
            // own wrapper with the same text.
            widgetLabel = new StringValueWrapper("Amendments");
            element0 = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkArea.trWidgetAmendments@_tdCell1_sumAmendments");
            element0.Controller = this;
            element0.Id = string.Format("trWidgetAmendments_{0}_tdCell1_sumAmendments", rowIdxWidgets);
            element0.ParentElement = parent;
            element0.HelpText = widgetLabel;
            element0.Title = widgetLabel;
            element0.HeaderChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            element0.ChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            element0.WidgetTitle = new StringValueWrapper("Amendments");
            // With these settings the widget has no elevator, shows its title, starts with its
            // content open, and places open content at the bottom of the summary.
            element0.UseElevator = BooleanValueWrapper.FALSE;
            element0.ShowTitle = BooleanValueWrapper.TRUE;
            element0.ContentStartsClosed =
                                                new BooleanValueWrapper(
                    false);
            element0.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.SummaryBottom;
            // Clicking SeeMore redirects to the Index action of RequestAmendmentManagement in
            // AREA_NAME. The argument values are read from this.Model while this initializer runs,
            // not when the user clicks, so they reflect the model as it is at build time.
            element0.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                                              {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "RequestAmendmentManagement",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection
                                                {
                        new MVCViewArgument
                                                    {
                            // The dossier's unique identifier is read through
                            // CurrentDossier.Value, so CurrentDossier must already hold a value
                            // when this widget is built.
                            Name = "docUniqueIdentifier",
                            Value = this.Model.CurrentDossier.Value.UniqueIdentifier
                        }
                        ,
                            new MVCViewArgument
                                                    {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }
                        ,
                            new MVCViewArgument
                                                    {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }
                    }
                });
            // Called only after the trigger is attached, with the same
            // "RequestAmendmentManagement.Index" controller and action pair that the trigger
            // targets, together with the SeeMore element.
            this.GetServiceActionConfiguration(new string[] {
                        "RequestAmendmentManagement.Index"
                    }, element0.SeeMore);
            // The element from InitializeNew7GenElement goes into the header children, and the
            // padding div goes into the body children.
            seeMore = InitializeNew7GenElement(element0, item, rowIdxWidgets);
            element0.HeaderChildElements.Add(seeMore);
            amendmentsList = InitializeWidgetAmendmentsCell1AmendmentsPaddingElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(amendmentsList);
            return element0;
        }

        /// <summary>
        /// The padding div adds the no-amendments span first and the amendments list table second,
        /// so the message comes before the table in the child order.
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetAmendmentsCell1AmendmentsPaddingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv element0;
            MVCViewSpan noAmendmentsList;
            MVCViewTable element21;
            element0 = new MVCViewDiv(null);
            element0.Controller = this;
            element0.Id = string.Format("trWidgetAmendments_{0}_tdCell1_sumAmendments_divPadding", rowIdxWidgets);
            // The div carries the CSS classes "PaddingTable" and "OverflowHidden".
            element0.CssClass = "PaddingTable OverflowHidden";
            element0.ParentElement = parent;
            element0.ChildElements =
                new MVCViewElementCollection<MVCViewElement>();
            noAmendmentsList = InitializeNoAmendmentsListGenElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(noAmendmentsList);
            element21 = InitializeAmendmentsListElement(element0, item, rowIdxWidgets);
            element0.ChildElements.Add(element21);
            return element0;
        }

        /// <summary>
        /// Builds the message shown when there are no amendments; its visibility is computed by a
        /// delegate, not stored as a fixed value.
        /// </summary>
        public virtual MVCViewSpan InitializeNoAmendmentsListGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same wrapper is assigned to HelpText, Title and Text below.
            StringValueWrapper
                noAmendmentsText = new StringValueWrapper(@"You do not have any amendment")
                                       ;
            MVCViewSpan
                element0 = new MVCViewSpan(@"BusinessLine.Tendering.BuyerWorkArea.spnNoAmendmentsListGen@")
                               ;
            element0.Controller = this;
            element0.Id = string.Format("spnNoAmendmentsListGen_{0}", rowIdxWidgets);
            element0.CssClass = "SummaryWidgetNoElementsMessage PaddingTable";
            // The delegate reads the model each time visibility is evaluated. It returns true when
            // AmendmentsList has no value or its ChildNodesCount equals 0. For example, a list
            // with 3 child nodes gives false and hides the span; an absent list gives true and
            // shows it.
            element0.IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                            // The HasValue test is checked first, and the || stops evaluation, so
                            // ChildNodesCount is read only when the list has a value.
                            return (
                                    !this.Model.AmendmentsList.HasValue
                                    ||
                                    object.Equals(
                                     this.Model.AmendmentsList.Value.ChildNodesCount
                                    ,
                                    0)
                                    )
                                    ;
                        }
                )
                                    ;
            element0.ParentElement = parent;
            element0.HelpText = noAmendmentsText;
            element0.Title = noAmendmentsText;
            element0.Text = noAmendmentsText;
            // This branch runs only when Text is a StringFormatValueWrapper; otherwise no
            // data-sentencevalues attribute is written.
            if (element0.Text is StringFormatValueWrapper)
            {
                                    List<object> sentenceValues = new List<object>();
                                    StringFormatValueWrapper
    sentenceValuesSource =
                                            element0.Text as StringFormatValueWrapper
                                            ;
                                    // Each format value becomes an object with an empty
                                    // DisplayText and its ExpressionValue, or an empty string when
                                    // the value has none. For example, values "A" and one without
                                    // a value give
                                    // [{DisplayText:"",ExpressionValue:"A"},{DisplayText:"",ExpressionValue:""}].
                                    foreach(IValueWrapper<string> drv in sentenceValuesSource.Values)
                                    {
                                        sentenceValues.Add(
                                            new{ DisplayText =string.Empty,
                                                 ExpressionValue =  drv.HasValue?drv.Value:string.Empty
                                                                           }
                                                                           );
                                    }
                                    ;
                                    // The list is serialized with
                                    // JsonHelper.SerializeToHtmlAttribute and stored in the
                                    // element's data-sentencevalues attribute.
                                    element0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            ;
            return element0;
        }

        #endregion

        #endregion

    }
}
