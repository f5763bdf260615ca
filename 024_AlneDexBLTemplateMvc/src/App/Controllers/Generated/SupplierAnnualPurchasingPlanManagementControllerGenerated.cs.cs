/*
 * Builds the per-row elements for the state, detail and download cells of a supplier annual
 * purchasing plan grid; each method takes the column element as parent, the row's value node and
 * the row index. Every element Id ends with the row index, so row 3 yields ids such as
 * "spnGridAppStateSpan1_3", keeping elements distinct across rows. Each method follows one order:
 * create the element with parent and texts, copy any format-wrapper values into a
 * data-sentencevalues attribute, then attach click triggers and pass the target action names to
 * GetServiceActionConfiguration. The two state spans use complementary visibility delegates, so
 * for a given row exactly one of them is visible.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Loaders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Storages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.ViewPresenterBundles;
using AlneDex.BLTemplate.Mvc.App.ViewPresenterBundles.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
  {
    
    // Begin InitializeGridAppStateSpan1Element
    public virtual MVCViewSpan InitializeGridAppStateSpan1Element(MVCViewElement gridAppColumnStateColumn,
 SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
    {
      



      // This runs once per row, so the add-if-new form is used rather than a plain add of the
      // AppState screen code.
      IncludedScreenCodes.AddIfNew("Community.App.AppState");






      // The resource key is the AppState prefix joined to the string form of the row's state node,
      // and IsVisible is a delegate, so visibility is judged when it is read, not when the span is
      // built.
      var spnGridAppStateSpan1 = new MVCViewSpan("Community.App.AppState." + item.Value.State)
                        {
                          Controller = this,
                          Id = string.Format("spnGridAppStateSpan1_{0}", rowIdxGridAPP),
                          ValueNode = () => item.Value.State,
                          IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.State != null && item.Value.State.HasValue),
                          ParentElement = gridAppColumnStateColumn
                        };






      // Text is the state node itself, cast to a string wrapper, when both the row and its state
      // have values; otherwise Text is null, and the format check below then fails and is skipped.
      spnGridAppStateSpan1.Text = (IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
      // Only a format wrapper carries placeholder values; each one becomes a pair with an empty
      // key and its value, or an empty string when the value is missing, and the list is
      // serialized into the data-sentencevalues attribute.
      if (spnGridAppStateSpan1.Text is StringFormatValueWrapper)
      {
        var systemStringFormatValueWrapperActionParams = new List<Object>();
        var systemStringFormatValueWrapperExpression = spnGridAppStateSpan1.Text as StringFormatValueWrapper;
        if (systemStringFormatValueWrapperExpression != null)
          foreach (var sentenceValParameter in systemStringFormatValueWrapperExpression.Values)
            systemStringFormatValueWrapperActionParams.Add(new { key = string.Empty, value = sentenceValParameter.HasValue ? sentenceValParameter.Value : string.Empty });

        spnGridAppStateSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(systemStringFormatValueWrapperActionParams);
      }



      // For an enabled state, the node gets an identifier named exactly like the span's Id, tying
      // the model node to this row's element.
      if ((item.HasValue && item.Value.State != null) && item.Value.State.IsEnabled)
      {
        var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
        nodeId.Name = string.Format("spnGridAppStateSpan1_{0}", rowIdxGridAPP);
        item.Value.State.NodeId = nodeId;
      }



      return spnGridAppStateSpan1;
    }
    // End InitializeGridAppStateSpan1Element
    
    
    // Begin InitializeGridAppStateSpan2Element
    public virtual MVCViewSpan InitializeGridAppStateSpan2Element(MVCViewElement gridAppColumnStateColumn,
 SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
    {
      // One dash wrapper serves as help text, title and text, so the fallback span reads "-"
      // wherever it is shown.
      var helpText = new StringValueWrapper("-");



      // Visibility is the exact negation of the first span's condition, so this dash appears only
      // when the row has no state value.
      var spnGridAppStateSpan2 = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppStateSpan2@")
                        {
                          Controller = this,
                          Id = string.Format("spnGridAppStateSpan2_{0}", rowIdxGridAPP),
                          IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.State == null || !item.Value.State.HasValue),
                          ParentElement = gridAppColumnStateColumn,
                          HelpText = helpText,
                          Title = helpText,
                          Text = helpText
                        };



      // Same attribute step as the first span; it takes effect only when Text is a format wrapper.
      if (spnGridAppStateSpan2.Text is StringFormatValueWrapper)
      {
        var systemStringFormatValueWrapperActionParams = new List<Object>();
        var systemStringFormatValueWrapperExpression = spnGridAppStateSpan2.Text as StringFormatValueWrapper;
        if (systemStringFormatValueWrapperExpression != null)
          foreach (var sentenceValParameter in systemStringFormatValueWrapperExpression.Values)
            systemStringFormatValueWrapperActionParams.Add(new { key = string.Empty, value = sentenceValParameter.HasValue ? sentenceValParameter.Value : string.Empty });

        spnGridAppStateSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(systemStringFormatValueWrapperActionParams);
      }



      return spnGridAppStateSpan2;
    }
    // End InitializeGridAppStateSpan2Element
    
    
    // Begin InitializeGridAppDetailLinkElement
    public virtual MVCViewLink InitializeGridAppDetailLinkElement(MVCViewElement gridAppColumnDetailColumn,
 SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
    {
      // A single "Detail" wrapper is shared by help text, title and text of the link.
      var helpText = new StringValueWrapper("Detail");




      var lnkGridAppDetailLink = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lnkGridAppDetailLink@")
                        {
                          Controller = this,
                          Id = string.Format("lnkGridAppDetailLink_{0}", rowIdxGridAPP),
                          ParentElement = gridAppColumnDetailColumn,
                          HelpText = helpText,
                          Title = helpText,
                          Text = helpText,
                          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                        };



      // The same format-value serialization, guarded by the type check on Text.
      if (lnkGridAppDetailLink.Text is StringFormatValueWrapper)
      {
        var systemStringFormatValueWrapperActionParams = new List<Object>();
        var systemStringFormatValueWrapperExpression = lnkGridAppDetailLink.Text as StringFormatValueWrapper;
        if (systemStringFormatValueWrapperExpression != null)
          foreach (var sentenceValParameter in systemStringFormatValueWrapperExpression.Values)
            systemStringFormatValueWrapperActionParams.Add(new { key = string.Empty, value = sentenceValParameter.HasValue ? sentenceValParameter.Value : string.Empty });

        lnkGridAppDetailLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(systemStringFormatValueWrapperActionParams);
      }



      
      
      // Clicking redirects to the View action of AnnualPurchasingPlanEditSupplier in this
      // controller's area, passing the row's Id as the "id" argument.
      lnkGridAppDetailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "AnnualPurchasingPlanEditSupplier",
          ActionName = "View",
          Arguments = new MVCViewArgumentCollection(
            new MVCViewArgument
            {
              Name = "id", Value = item.Value.Id
            }
            )
        });
      // The action name in "Controller.Action" form matches the redirect target above, and the
      // link itself is passed along so the configuration is applied to it.
      GetServiceActionConfiguration<MVCViewLink>(new List<String>
        
                                                       {
                                                         "AnnualPurchasingPlanEditSupplier.View"
                                                         
                                                       }, lnkGridAppDetailLink);



      



      return lnkGridAppDetailLink;
    }
    // End InitializeGridAppDetailLinkElement
    
    
    // Begin InitializeGridAppDownloadLinkElement
    public virtual MVCViewLink InitializeGridAppDownloadLinkElement(MVCViewElement gridAppColumnDownloadColumn,
 SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
    {
      // "Download" is shared as help text, title and text, as with the detail link.
      var helpText = new StringValueWrapper("Download");




      var lnkGridAppDownloadLink = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lnkGridAppDownloadLink@")
                        {
                          Controller = this,
                          Id = string.Format("lnkGridAppDownloadLink_{0}", rowIdxGridAPP),
                          ParentElement = gridAppColumnDownloadColumn,
                          HelpText = helpText,
                          Title = helpText,
                          Text = helpText,
                          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                        };



      // Format values of the link text are serialized into the same attribute used by the other
      // elements.
      if (lnkGridAppDownloadLink.Text is StringFormatValueWrapper)
      {
        var systemStringFormatValueWrapperActionParams = new List<Object>();
        var systemStringFormatValueWrapperExpression = lnkGridAppDownloadLink.Text as StringFormatValueWrapper;
        if (systemStringFormatValueWrapperExpression != null)
          foreach (var sentenceValParameter in systemStringFormatValueWrapperExpression.Values)
            systemStringFormatValueWrapperActionParams.Add(new { key = string.Empty, value = sentenceValParameter.HasValue ? sentenceValParameter.Value : string.Empty });

        lnkGridAppDownloadLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(systemStringFormatValueWrapperActionParams);
      }



      
      // Unlike the detail link, this trigger calls ExportAll on this same controller through Ajax
      // with a GET request, blocking the form while it runs, and sends both the row's Id and its
      // PPI value.
      var lnkGridAppDownloadLinkExportAllTrigger
         = new MVCViewElementCallActionTrigger
             {
               AreaName = AREA_NAME,
               ControllerName = "SupplierAnnualPurchasingPlanManagement",
               ActionName = "ExportAll",
               UseAjax = true,
               BlockForm = true,
               Method = HttpVerbs.Get,
               Arguments = new MVCViewArgumentCollection(
                 new MVCViewArgument
                   {
                     Name = "id", Value = item.Value.Id
                   },
                 new MVCViewArgument
                   {
                     Name = "pPI", Value = item.Value.PPI
                   }
                 )
             };
      
      // Adding the trigger to OnClick is what connects the export call to the link; building the
      // trigger alone has no effect on the element.
      lnkGridAppDownloadLink.OnClick.Add(lnkGridAppDownloadLinkExportAllTrigger);
      // The configured action name must match the trigger's controller and action,
      // "SupplierAnnualPurchasingPlanManagement.ExportAll", for the link to be configured against
      // the call it makes.
      GetServiceActionConfiguration<MVCViewLink>(new List<String>
        
                                                       {
                                                         "SupplierAnnualPurchasingPlanManagement.ExportAll"
                                                         
                                                       }, lnkGridAppDownloadLink);



      



      // The caller receives the link with its trigger attached; the parent column is set on the
      // element but the link is not added to the column here.
      return lnkGridAppDownloadLink;
    }
    // End InitializeGridAppDownloadLinkElement
    
    
    
    
    
  }
}
