/*
 * Builds the view elements for one task line inside the buyer dossier work area's tasks widget.
 * The line is a table row with two cells: a wide cell holding a link with the task subject, a line
 * break and a read-only date box bound to the task's LimitDate, and a narrow right-aligned cell
 * holding the priority label. Each Initialize method creates its element, sets ParentElement to
 * the parent it was given, builds its children with itself as parent and returns it. The widget
 * row index and the task row index are passed down every call and formatted into each Id so
 * repeated rows get distinct ids. Every method is virtual, so a derived controller can replace any
 * single element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  #pragma warning disable
  using System;
  using System.Collections.Generic;
  using System.Security.Principal;
  
  using System.Web;
  using System.Web.UI;
  using AlneDex.Services.Marketplace.Contracts;
  using Fenlalio.CommonLibrary;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using AlneDex.CommonBusiness.Services.Contracts;
  using Fenlalio.CommonLibrary.EntitiesBase;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.CommonBusiness.Mvc;
  using Fenlalio.Translator.Services.Contracts;
  using Fenlalio.CommonLibrary.MetaModels;
  using AlneDex.Services.Community.Contracts;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Authorization;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using AlneDex.ReferenceData.Mvc.Client;
  using Fenlalio.ReferenceData.Services.Contracts;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
  
  using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
  using AlneDex.Services.Marketplace.Contracts.Models;
  using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
  using Fenlalio.CommonLibrary.MvcLib.ResultSet;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
  using Fenlalio.BI.MvcLib.ViewElements.Elements;
  using Fenlalio.ReferenceData.Services.Contracts.Models;
  using Fenlalio.CommonLibrary.MvcLib.Tree;
  
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.Translator.Services.Contracts.Models;
  
  /// <summary> The generated code for the MVC controller <see cref="Controllers.BuyerDossierWorkAreaController" />. This class is responsible for managing access to its corresponding views via its actions.
  ///  </summary>
  public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
  {
      
      /// <summary> Initializes element Row1 of type <see cref="MVCViewTableRow">MVCViewTableRow</see> </summary>
      public virtual MVCViewTableRow InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Element(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // The Id embeds both indices, e.g. rowIdxWidgets 2 and rowIdxTasksList 5 give
        // "trWidgetTasks_2_..._trRow1_5_..._trRow1".
        MVCViewTableRow element = new MVCViewTableRow(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1", rowIdxWidgets, rowIdxTasksList)
          , ParentElement = parent 
        };
        // The collection must exist before the Add calls below, which put Cell1 first and
        // PriorityCell second.
        element.Cells = new MVCViewTableCellCollection();
        
        /// <summary> Initialize the element with the name <see cref="Cell1" </summary>
        var Cell1 = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        // Cells render in the order they are added, so swapping these Add calls swaps the columns.
        element.Cells.Add(Cell1);
        var PriorityCell = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellElement(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        // The same tasksListItem and indices reach both cells, so both describe the same task.
        element.Cells.Add(PriorityCell);
        
        // The row is returned with its cells attached; the caller places it under its own parent.
        return element;
      }
      
      /// <summary> Initializes element Cell1 of type <see cref="MVCViewTableCell">MVCViewTableCell</see> </summary>
      public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // Unit.Parse turns "200px" into a pixel width, giving this column a fixed size beside the
        // 1% priority column.
        MVCViewTableCell element = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1", rowIdxWidgets, rowIdxTasksList)
          , Width = System.Web.UI.WebControls.Unit.Parse("200px")
          , ParentElement = parent 
        };
        // Children are added in display order: link, line break, then date box.
        element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        /// <summary> Initialize the element with the name <see cref="ViewLink" </summary>
        var ViewLink = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        // The link sits above the date, separated by the break element added next.
        element.ChildElements.Add(ViewLink);
        
        /// <summary> Initialize the element with the name <see cref="br0" </summary>
        var br0 = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        element.ChildElements.Add(br0);
        // Unlike its siblings, the date box uses a short method name and an Id without the long
        // path prefix.
        var dtmbDateInterestedBoxGen = InitializeDateInterestedBoxGenElement(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        // Adding the date box last places it under the break, below the task subject.
        element.ChildElements.Add(dtmbDateInterestedBoxGen);
        
        return element;
      }
      
      /// <summary> Initializes element ViewLink of type <see cref="MVCViewLink">MVCViewLink</see> </summary>
      public virtual MVCViewLink InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // Text is read from the task's TaskSubject when the element is built, not on each render.
        MVCViewLink element = new MVCViewLink(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxTasksList)
          , CssClass = "WidgetLink AskForARecommendationCompanyLink"
          , ParentElement = parent 
          , Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).TaskSubject
          , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(delegate
          {
            // The delegate is evaluated lazily but always yields false, so the link opens in the
            // same window.
            return false;
          }) };
        // Only assigned inside the branch below; it is not used when Text is not a format wrapper.
        List<Object> sentenceAttributeValuesViewLink;
        // This branch runs only when the subject value is a StringFormatValueWrapper; otherwise no
        // data-sentencevalues attribute is set.
        if (element.Text is StringFormatValueWrapper)
        {
          sentenceAttributeValuesViewLink = new List<object>();
          StringFormatValueWrapper fmtViewLink = element.Text as StringFormatValueWrapper;
          // One entry is added per format value in order, so the list index matches the
          // placeholder position.
          foreach (IValueWrapper<string> valueViewLink in fmtViewLink.Values)
          {
            // A missing value becomes an empty string rather than being skipped, which keeps the
            // positions aligned.
            if (valueViewLink.HasValue)
              sentenceAttributeValuesViewLink.Add(new { Key = "", Value = valueViewLink.Value });
            else
              sentenceAttributeValuesViewLink.Add(new { Key = "", Value = String.Empty });
          }
          // The list of Key/Value pairs is serialized as JSON for an HTML attribute, e.g. two
          // values "A" and a missing one give two entries with Value "A" and "".
          element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttributeValuesViewLink);
        }
        
        // Clicking redirects to UpdateForDossier on UserTaskEdit in the Marketplace release,
        // passing the task's TaskId as id and the fixed text "BUYER" as dossierSide.
        element.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
            Controller = this, AreaName = AREA_NAME, ControllerName = "UserTaskEdit", ActionName = "UpdateForDossier", ReleaseName = "Marketplace", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
              new MVCViewArgument() { Name = "id", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).TaskId }, 
              new MVCViewArgument() { Name = "dossierSide", Value = new StringValueWrapper("BUYER") }}) });
        // The key "UserTaskEdit.UpdateForDossier" names the same controller and action as the
        // trigger above; change both together.
        this.GetServiceActionConfiguration(
        new string[]{"UserTaskEdit.UpdateForDossier"}, element);
        
        // The link is returned with its click trigger and action configuration already applied.
        return element;
      }
      
      /// <summary> Initializes element br0 of type <see cref="MVCViewBreakline">MVCViewBreakline</see> </summary>
      public virtual MVCViewBreakline InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // The break has no content or children; it only carries an Id tied to both row indices.
        MVCViewBreakline element = new MVCViewBreakline(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1_brkbr0", rowIdxWidgets, rowIdxTasksList)
          , ParentElement = parent 
        };
        
        // Nothing else is configured on the break before it is returned.
        return element;
      }
      
      /// <summary> Initializes element dtmbDateInterestedBoxGen of type <see cref="MVCViewDateTimeBox">MVCViewDateTimeBox</see> </summary>
      public virtual MVCViewDateTimeBox InitializeDateInterestedBoxGenElement(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // One empty wrapper is shared by HelpText and Title, so both show nothing.
        StringValueWrapper toolTip = new StringValueWrapper("");
        
        // Id and Name are the same string, e.g. indices 2 and 5 give
        // "dtmbDateInterestedBoxGen_2_5".
        var element = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbDateInterestedBoxGen@@")
        {
          Controller = this
          , Id = String.Format("dtmbDateInterestedBoxGen_{0}_{1}", rowIdxWidgets, rowIdxTasksList)
          , Name = String.Format("dtmbDateInterestedBoxGen_{0}_{1}", rowIdxWidgets, rowIdxTasksList)
          , ValueNode = new Func<INode>(delegate
          {
            // ValueNode re-reads LimitDate each time the delegate runs, while Value below is read
            // once at construction.
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate;
          })
          , IsEnabled = false
          , ParentElement = parent 
          , HelpText = toolTip
          , Title = toolTip
          ,Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate };
        // The box takes its time zone from the controller's current model.
        element.TimeZoneCode = base.Model.TimeZoneCode;
        // ValidateWorkingHours is called once here and its result is wrapped as a fixed boolean;
        // later changes are not picked up.
        element.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(element, "tasksListItem_LimitDate"));
        // The node id is set only when the task is present and its LimitDate is non-null and
        // enabled; otherwise NodeId is left unchanged.
        if (tasksListItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate.IsEnabled)
        {
          // The identifier wraps the LimitDate node itself.
          var dtmbDateInterestedBoxGen__AttributesExportDate = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate);
          // The name inserts "_txt_" before the indices, e.g. "dtmbDateInterestedBoxGen_txt_2_5",
          // so it differs from the box's Id.
          dtmbDateInterestedBoxGen__AttributesExportDate.Name = String.Format("dtmbDateInterestedBoxGen_txt_{0}_{1}", rowIdxWidgets, rowIdxTasksList);
          ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).LimitDate.NodeId = dtmbDateInterestedBoxGen__AttributesExportDate;
        }
        
        // The box is returned disabled; the task's LimitDate is shown but cannot be edited here.
        return element;
      }
      
      /// <summary> Initializes element PriorityCell of type <see cref="MVCViewTableCell">MVCViewTableCell</see> </summary>
      public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellElement(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // A 1% width shrinks the column to its content, and AlignRight places the priority at the
        // row's right edge.
        MVCViewTableCell element = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdPriorityCell", rowIdxWidgets, rowIdxTasksList)
          , CssClass = "AlignRight"
          , Width = System.Web.UI.WebControls.Unit.Parse("1%")
          , ParentElement = parent 
        };
        // The cell's only child is the priority span added below.
        element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        /// <summary> Initialize the element with the name <see cref="Priority" </summary>
        var Priority = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellPriorityElement(element
        , tasksListItem, rowIdxTasksList
        , item, rowIdxWidgets
        );
        // The span must be added to this cell's children to render inside it.
        element.ChildElements.Add(Priority);
        
        // The cell is returned to the row builder, which adds it after Cell1.
        return element;
      }
      
      /// <summary> Initializes element Priority of type <see cref="MVCViewSpan">MVCViewSpan</see> </summary>
      public virtual MVCViewSpan InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellPriorityElement(
        MVCViewElement parent
         , AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList
         , AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets
      )
      {
        // Text is the task's TaskPriorityLabel only when the task exists and the label has a
        // value; otherwise it is null and the span shows no priority.
        MVCViewSpan element = new MVCViewSpan(null)
        {
          Controller = this
          , Id = String.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdPriorityCell_spnPriority", rowIdxWidgets, rowIdxTasksList)
          , CssClass = "WidgetText"
          , ParentElement = parent 
          , Text = tasksListItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).TaskPriorityLabel.HasValue  ?  ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)tasksListItem.Value).TaskPriorityLabel : null };
        // Assigned only in the format-wrapper branch, as with the link above.
        List<Object> sentenceAttributeValuesPriority;
        // A null Text fails this type check, so a missing priority adds no attribute.
        if (element.Text is StringFormatValueWrapper)
        {
          sentenceAttributeValuesPriority = new List<object>();
          StringFormatValueWrapper fmtPriority = element.Text as StringFormatValueWrapper;
          // Values are walked in order so each JSON entry lines up with its placeholder.
          foreach (IValueWrapper<string> valuePriority in fmtPriority.Values)
          {
            // Absent values are stored as empty strings to keep one entry per placeholder.
            if (valuePriority.HasValue)
              sentenceAttributeValuesPriority.Add(new { Key = "", Value = valuePriority.Value });
            else
              sentenceAttributeValuesPriority.Add(new { Key = "", Value = String.Empty });
          }
          // The JSON goes in the same data-sentencevalues attribute name that the link uses.
          element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttributeValuesPriority);
        }
        
        // The span is returned with its text and optional sentence attribute set.
        return element;
      }
      
  }
  
  #pragma warning restore
}
