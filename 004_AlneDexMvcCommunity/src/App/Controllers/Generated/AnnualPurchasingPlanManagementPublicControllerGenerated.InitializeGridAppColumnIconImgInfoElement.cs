/*
 * Builds the per-row view elements for a grid of annual purchasing plan search results: an info
 * icon, a value span and a hyphen placeholder span for each of the entity and year columns, and a
 * read-only publishing date box. Each method takes the parent column element, the row's value node
 * and the row index. The row index is appended to every Id, so elements stay unique across rows.
 * The value span and its placeholder use complementary visibility predicates, so exactly one of
 * the pair shows for a given field. Those predicates are wrapped lambdas, so they read the item
 * when evaluated rather than when the element is built.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Pagers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.FileSystem;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.IO.Compression;
using AlneDex.Mvc.Community.App.Models;
namespace AlneDex.Mvc.Community.App.Controllers.Generated {
  /// <summary>
  /// Class representing the WebControllerGenerated for MVC Controller named 'AnnualPurchasingPlanManagementPublic'.
  /// It contains all the generated code that serves the page controller generation.
  /// 
  /// If you need to make modifications, it is recommended that you regenerate the code instead.
  /// </summary>
  public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel> {
    /// <summary>
    /// Creates the row's exclamation icon, visible only when the row's Version exceeds 1. For
    /// example, version 2 shows the icon and version 1 hides it. The image URL is resolved through
    /// GenerateContentUrl from a path relative to the content root.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeGridAppColumnIconImgInfoElement(MVCViewElement gridAppColumnIconColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var imgImgInfo = new MVCViewImage() {
        Controller = this,
        Id = string.Format("tdGridAppColumnIcon_imgImgInfo_{0}", rowIdxGridAPP),
        IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Version.Value > 1),
        ParentElement = gridAppColumnIconColumn,
        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\exclamation_frame.png"))
      };
      return imgImgInfo;
    }
      
    
    /// <summary>
    /// Creates the span that displays the row's Entity value. It is visible only when Entity is
    /// non-null and has a value, which is the exact complement of the placeholder span's predicate.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppEntitySpan1Element(MVCViewElement gridAppColumnEntityColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var spnGridAppEntitySpan1 = new MVCViewSpan() {
      Controller = this,
      Id = string.Format("spnGridAppEntitySpan1_{0}", rowIdxGridAPP),
      ValueNode = () => item.Value.Entity,
      IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Entity != null && item.Value.Entity.HasValue),
      ParentElement = gridAppColumnEntityColumn
      };
      // Text is assigned only when both the row node and Entity carry a value; otherwise it is
      // null. This matches the case where the visibility predicate hides the span.
      spnGridAppEntitySpan1.Text = item.HasValue && item.Value.Entity.HasValue ? item.Value.Entity : null;
      // For format-string text, each format argument becomes an entry in a data-sentencevalues
      // HTML attribute, with an empty label and the argument as its tooltip. Arguments without a
      // value get an empty tooltip, so two arguments "A" and unset yield
      // [{Label:"",Tooltip:""A""},{Label:"",Tooltip:""}].
      if (spnGridAppEntitySpan1.Text is StringFormatValueWrapper)
      {
        var attrSentenceValues = new List<object>();
        var stringStringFormat = (spnGridAppEntitySpan1.Text as StringFormatValueWrapper);
        foreach(var tempAttributeText in stringStringFormat.Values) {
          attrSentenceValues.Add(new { Label = string.Empty, Tooltip = tempAttributeText.HasValue ? tempAttributeText.Value : string.Empty });
        }
        spnGridAppEntitySpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
      }
      // Only enabled, non-null fields get a node identifier written back onto the model field. Its
      // Name equals the span's Id, so row 3 gets "spnGridAppEntitySpan1_3".
      if(item.HasValue && item.Value.Entity != null && item.Value.Entity.IsEnabled)
      {
        var spnGridAppEntitySpan1NodeId = new MVCViewElementNodeIdentifier(item.Value.Entity);
        spnGridAppEntitySpan1NodeId.Name = string.Format("spnGridAppEntitySpan1_{0}", rowIdxGridAPP);
        item.Value.Entity.NodeId = spnGridAppEntitySpan1NodeId;
      }
      return spnGridAppEntitySpan1;
    }

    /// <summary>
    /// Creates the "-" placeholder shown when Entity is null or has no value. Text, Title and
    /// HelpText share one wrapper instance.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppEntitySpan2Element(MVCViewElement gridAppColumnEntityColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var textHyphen = new StringValueWrapper("-");
      var spnGridAppEntitySpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAppEntitySpan2@") {
      Controller = this,
      Id = string.Format("spnGridAppEntitySpan2_{0}", rowIdxGridAPP),
      IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Entity == null || !item.Value.Entity.HasValue),
      ParentElement = gridAppColumnEntityColumn          ,
      HelpText = textHyphen,
      Title = textHyphen,
      Text = textHyphen
      };
      // Applies the same sentence-values serialization as the value span, here to the placeholder
      // text.
      if (spnGridAppEntitySpan2.Text is StringFormatValueWrapper)
      {
        var attrSentenceValues = new List<object>();
        var stringStringFormat = (spnGridAppEntitySpan2.Text as StringFormatValueWrapper);
        foreach(var tempAttributeText in stringStringFormat.Values) {
          attrSentenceValues.Add(new { Label = string.Empty, Tooltip = tempAttributeText.HasValue ? tempAttributeText.Value : string.Empty });
        }
        spnGridAppEntitySpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
      }
      return spnGridAppEntitySpan2;
    }

    /// <summary>
    /// Creates the span for the row's Year value, right-floated through the FloatRightImportant
    /// class. It is visible under the same non-null-and-has-value rule as the entity span.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppYearSpan1Element(MVCViewElement gridAppColumnYearColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var spnGridAppYearSpan1 = new MVCViewSpan() {
      Controller = this,
      Id = string.Format("spnGridAppYearSpan1_{0}", rowIdxGridAPP),
      ValueNode = () => item.Value.Year,
      CssClass = @"FloatRightImportant",
      IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Year != null && item.Value.Year.HasValue),
      ParentElement = gridAppColumnYearColumn
      };
      // A null Text here corresponds to the hidden state, as with the entity span.
      spnGridAppYearSpan1.Text = item.HasValue && item.Value.Year.HasValue ? item.Value.Year : null;
      if (spnGridAppYearSpan1.Text is StringFormatValueWrapper)
      {
        var attrSentenceValues = new List<object>();
        var stringStringFormat = (spnGridAppYearSpan1.Text as StringFormatValueWrapper);
        foreach(var tempAttributeText in stringStringFormat.Values) {
          attrSentenceValues.Add(new { Label = string.Empty, Tooltip = tempAttributeText.HasValue ? tempAttributeText.Value : string.Empty });
        }
        spnGridAppYearSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
      }
      // Links the enabled Year field to this span by a node identifier. The identifier's name
      // carries the same row suffix as the span's Id.
      if(item.HasValue && item.Value.Year != null && item.Value.Year.IsEnabled)
      {
        var spnGridAppYearSpan1NodeId = new MVCViewElementNodeIdentifier(item.Value.Year);
        spnGridAppYearSpan1NodeId.Name = string.Format("spnGridAppYearSpan1_{0}", rowIdxGridAPP);
        item.Value.Year.NodeId = spnGridAppYearSpan1NodeId;
      }
      return spnGridAppYearSpan1;
    }

    /// <summary>
    /// Creates the right-floated "-" placeholder for rows whose Year is null or has no value. It
    /// pairs with the year value span in the same column.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppYearSpan2Element(MVCViewElement gridAppColumnYearColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var textHyphen = new StringValueWrapper("-");
      var spnGridAppYearSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAppYearSpan2@") {
      Controller = this,
      Id = string.Format("spnGridAppYearSpan2_{0}", rowIdxGridAPP),
      CssClass = @"FloatRightImportant",
      IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Year == null || !item.Value.Year.HasValue),
      ParentElement = gridAppColumnYearColumn          ,
      HelpText = textHyphen,
      Title = textHyphen,
      Text = textHyphen
      };
      // The placeholder text goes through the same format-argument attribute step as the other
      // spans.
      if (spnGridAppYearSpan2.Text is StringFormatValueWrapper)
      {
        var attrSentenceValues = new List<object>();
        var stringStringFormat = (spnGridAppYearSpan2.Text as StringFormatValueWrapper);
        foreach(var tempAttributeText in stringStringFormat.Values) {
          attrSentenceValues.Add(new { Label = string.Empty, Tooltip = tempAttributeText.HasValue ? tempAttributeText.Value : string.Empty });
        }
        spnGridAppYearSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
      }
      return spnGridAppYearSpan2;
    }

    /// <summary>
    /// Creates a disabled date box that displays the publishing date in year-month-day order. Id
    /// and Name are both row-indexed. Value is copied from the item at construction, while
    /// visibility is checked through the wrapped lambda.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializeGridAppPublishingDateBox1Element(MVCViewElement gridAppColumnPublishingDateColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP) {
      var textEmpty = new StringValueWrapper("");
      var dtbGridAppPublishingDateBox1 = new MVCViewDateBox("Community.App.AnnualPurchasingPlanManagementPublic.dtbGridAppPublishingDateBox1@") {
      Controller = this,
      Id = string.Format("dtbGridAppPublishingDateBox1_{0}", rowIdxGridAPP),
      Name = string.Format("dtbGridAppPublishingDateBox1_{0}", rowIdxGridAPP),
      ValueNode = () => item.Value.PublishingDate,
      IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.PublishingDate != null && item.Value.PublishingDate.HasValue),
      IsEnabled = false,
      ParentElement = gridAppColumnPublishingDateColumn,
      HelpText = textEmpty,
      Title = textEmpty,
      Value = item.Value.PublishingDate,
      Pattern = MVCViewDateBox.DatePattern.YearMonthDay
      };
      // Guards against an absent row value or field before the identifier is written onto
      // PublishingDate.
      if(item.HasValue && item.Value.PublishingDate != null && item.Value.PublishingDate.IsEnabled)
      {
        var dtbGridAppPublishingDateBox1NodeId = new MVCViewElementNodeIdentifier(item.Value.PublishingDate);
        // This identifier name inserts "_txt_" before the row index, unlike the element Id. Row 0
        // therefore links to "dtbGridAppPublishingDateBox1_txt_0", while the element's Id is
        // "dtbGridAppPublishingDateBox1_0".
        dtbGridAppPublishingDateBox1NodeId.Name = string.Format("dtbGridAppPublishingDateBox1_txt_{0}", rowIdxGridAPP);
        item.Value.PublishingDate.NodeId = dtbGridAppPublishingDateBox1NodeId;
      }
      return dtbGridAppPublishingDateBox1;
    }
        
  }
}
