/*
 * Builds and serves an iframe widget that lists contract-notice opportunities for one widget code.
 * A GET to Index stores the widget code and creates the model with the Index perspective.
 * InitModelInternal then asks TenderingServiceClient for the widget's data, and FillModel copies
 * it into the model along with per-field display flags. InitializeElements builds the view-element
 * tree: a form with a title span and a fixed-height div holding a repeater, whose per-row delegate
 * nests a clickable table of logo, buyer, request, location, date and deadline cells. Row ids
 * carry the row index, cell visibility reads widget-wide model flags, and clicking a row opens a
 * detail modal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using System.Reflection;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  /// <summary>
  /// The four element fields are created lazily and shared by the Initialize*Element methods; each
  /// sets the children's ParentElement from the field built just before it. The per-row elements
  /// are never stored in fields: the repeater delegate rebuilds them through the row-level
  /// Initialize* methods, each taking the parent element, the row's value node and the row index.
  /// </summary>
  public abstract class OpportunitiesWidgetControllerGenerated : CommunityControllerBase<OpportunitiesWidgetModel>
  {
    private const string AREA_NAME = "Tendering";
    private const string CONTROLLER_NAME = "OpportunitiesWidget";
    private const string VIEW_NAME = "OpportunitiesWidget";
    /// <summary>
    /// Root of the element tree; InitializemainFormElement creates it before its children, so the
    /// title span and scrolling div can point their ParentElement at it.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmmainForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnTitle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divscrollingDiv;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptrptWidgetContent;
    /// <summary>
    /// Remains null until Index finds no model and sets it to Index; CreateModel passes it through
    /// unchanged, so a call made before that point hands the model a null perspective.
    /// </summary>
    private OpportunitiesWidgetPerspectiveEnum? _currentPerspective;
    /// <summary>
    /// Set from the Index query argument as the first step of Index, before any init call.
    /// FillInitModelRequestMessage reads its .Value, so Index needs a widgetCode: on an empty Guid?
    /// that read throws InvalidOperationException.
    /// </summary>
    private Guid? _indexWidgetCode;
    /// <summary>
    /// Created on first use by BreadCrumbAvailabledScreenCodes and empty until something adds to
    /// it.
    /// </summary>
    private List<string> availableScreenCodes;

    public override string ReleaseName { get { return "Community"; } }

    public override string AreaName { get { return AREA_NAME; } }

    public override string ControllerName { get { return CONTROLLER_NAME; } }

    public override string ViewName { get { return VIEW_NAME; } }

    /// <summary>
    /// Also the key passed with "Opportunities" to GetScreenLabelSentenceValue to build
    /// Model.CurrentPageName, both in Index and in InitModelInternal.
    /// </summary>
    public override string ScreenCode { get { return "Community.Tendering.OpportunitiesWidget"; } }

    /// <summary>
    /// Index reads this flag to decide how the model is created; with false, the model is built
    /// through InitializeModel only while Model is still null.
    /// </summary>
    public override bool ModelStorageEnabled { get { return false; } }

    protected override string MasterPageName
    {
      get
      {
        return "IFrame";
      }

    }

    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // Lazy creation means every call on this controller instance returns the same list object,
      // so entries a caller adds stay visible to later callers.
      if (availableScreenCodes == null)
      {
        availableScreenCodes = new List<string>();  
      }
      return availableScreenCodes;
    }

    protected override Boolean DisableAccessValidation()
    {
      
      return true;
    }

    /// <summary>
    /// The null check makes repeated calls reuse the existing tree until CleanElements clears the
    /// fields. The form is assigned before its children are initialized, because
    /// InitializespnTitleElement and InitializescrollingDivElement copy _frmmainForm into
    /// ParentElement; calling either of them first would leave that parent null.
    /// </summary>
    public virtual void InitializemainFormElement()
    {
      if (_frmmainForm == null)
      {
        _frmmainForm = new MVCViewForm()
        {
          Controller = this,
          Id = "frmmainForm",
          CssClass = "formContainer"
        };
        // Children are added title first and scrolling div second, which fixes their order in the
        // form's collection.
        _frmmainForm.ChildElements = new MVCViewElementCollection();
        InitializespnTitleElement();
        _frmmainForm.ChildElements.Add(_spnspnTitle);
        InitializescrollingDivElement();
        _frmmainForm.ChildElements.Add(_divscrollingDiv);
        // The view reads the finished form from ViewData under this key, so the key must match the
        // one the view uses.
        ViewData["frmmainForm"] = _frmmainForm;
      }
    }

    public virtual void InitializespnTitleElement()
    {
      if (_spnspnTitle == null)
      {
       // The span's ValueNode lambda reads Model.WidgetTitle lazily, while Text below takes the
       // wrapper once at build time.
       _spnspnTitle = new MVCViewSpan()
{
Controller = this,
Id = "spnspnTitle",
ValueNode = () => Model.WidgetTitle,
ParentElement = _frmmainForm
};
// Text is the title wrapper only when it holds a value; otherwise Text is null and the span has no
// text from the model.
this._spnspnTitle.Text = Model.WidgetTitle.HasValue ? Model.WidgetTitle : null;
        // When the text is a format wrapper, its argument values are also serialized into a
        // data-sentencevalues attribute so they reach the page alongside the span.
        if (this._spnspnTitle.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (this._spnspnTitle.Text as StringFormatValueWrapper);
          // Each format argument becomes an object with an empty Code and its value, or an empty
          // string when that argument has no value. For two arguments where only the first is set,
          // the attribute holds two entries, the second with an empty Value.
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          this._spnspnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
 // Inline style is added through AddAttributes under the "style" key rather than through CssClass.
 this._spnspnTitle.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:16px; color:#212121; font-weight: bold; margin-bottom:5px;");
 // Only an existing, enabled title node gets a NodeId, whose name matches the span id
 // "spnspnTitle" and so ties the model node to this element.
 if (!object.ReferenceEquals(Model.WidgetTitle, null) && Model.WidgetTitle.IsEnabled)
 {
   MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.WidgetTitle);
   nodeId.Name = "spnspnTitle";
   Model.WidgetTitle.NodeId = nodeId;
 }
      }
    }

    /// <summary>
    /// This div is position: relative with overflow hidden and a 195px height. The row tables built
    /// below are position: absolute with the same 195px height and no offset, so this div is the
    /// box they are placed in and clipped to.
    /// </summary>
    public virtual void InitializescrollingDivElement()
    {
      if (_divscrollingDiv == null)
      {
        _divscrollingDiv = new MVCViewDiv()
        {
          Controller = this,
          Id = "divscrollingDiv",
          ParentElement = _frmmainForm
        };
        _divscrollingDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 5px; overflow: hidden; height: 195px; width:100%; position: relative");
        _divscrollingDiv.ChildElements = new MVCViewElementCollection();
        // The div is created and assigned before this call so the repeater's ParentElement picks
        // it up; the repeater is then its only child.
        InitializerptWidgetContentElement();
        _divscrollingDiv.ChildElements.Add(_rptrptWidgetContent);
      }
    }

    public virtual void InitializerptWidgetContentElement()
    {
      if (_rptrptWidgetContent == null)
      {
       // The repeater's ValueNode points at the opportunity list on the model; the rows themselves
       // come from the element creator set below.
       _rptrptWidgetContent = new MVCViewRepeater()
{
Controller = this,
Id = "rptrptWidgetContent",
ValueNode = () => Model.CurrentOpportunities,
ParentElement = _divscrollingDiv
};
// Per-row builder: given a row index and one result-set item node, it creates a repeater element
// for that index, one item inside it, and the row's clickable table. Every row-level Initialize*
// method below is reached only through this delegate, and each gets the same index, so all ids in
// one row share the same numeric suffix.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode> rptrptWidgetContentElementCreator = (rowIdxrptWidgetContent, item) =>
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement resultrptWidgetContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptrptWidgetContent, rowIdxrptWidgetContent)
{
Controller = this
};
// The item is the repeater element's only entry and becomes the parent of the row table.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem itemrptWidgetContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(resultrptWidgetContent)
{
ParentElement = resultrptWidgetContent
};
resultrptWidgetContent.Items.Add(itemrptWidgetContent);
// The row table receives the item as its parent, the item node for its data and the index for its
// id, e.g. index 0 gives "tblopportunitiesList_0".
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblopportunitiesListElement = InitializeopportunitiesListElement(itemrptWidgetContent, item, rowIdxrptWidgetContent);
itemrptWidgetContent.Elements.Add(tblopportunitiesListElement);
return resultrptWidgetContent;
};
// The creator object binds the delegate to Model.CurrentOpportunities as it stands when the
// repeater is first built. Because of the null check above, a rebuilt list needs CleanElements
// first to get a new creator.
_rptrptWidgetContent.ElementCreator = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel> (Model.CurrentOpportunities, rptrptWidgetContentElementCreator);
        // Same NodeId rule as the title: only a non-null, enabled list node is named, here after
        // the repeater id.
        if (!object.ReferenceEquals(Model.CurrentOpportunities, null) && Model.CurrentOpportunities.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentOpportunities);
          nodeId.Name = "rptrptWidgetContent";
          Model.CurrentOpportunities.NodeId = nodeId;
        }
      }
    }

    /// <summary>
    /// Builds one row's outer table. Its id has the index suffix, e.g. row 3 gives
    /// "tblopportunitiesList_3", which keeps ids unique across rows. Its click trigger and its
    /// single table row are both attached here.
    /// </summary>
    public virtual MVCViewTable  InitializeopportunitiesListElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTable tblopportunitiesListElement = new MVCViewTable()
      {
        Controller = this,
        Id = String.Format("tblopportunitiesList_{0}", rowIdxrptWidgetContent),
        CssClass = "opportunitiesWidgetTable Pointer",
        ParentElement = parent
      };
      tblopportunitiesListElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-bottom:5px; border-bottom: 1px dotted gray; padding-bottom: 5px; position: absolute; height:195px;width:100%;");
      // Clicking the row opens a 600 by 600 modal with the id "RedirectSupportViewWidgetModal",
      // without page scrollbar but with iframe scrolling and a title. Its content is the
      // RedirectToOpportunityDetail action of RedirectSupportViewWidgetSupport in this same area.
      MVCViewElementOpenNewModalSupportViewTrigger vewtriggerOpenModaltblopportunitiesListElement = new MVCViewElementOpenNewModalSupportViewTrigger()
      {
        ModalDialogId = "RedirectSupportViewWidgetModal",
        DialogHeight = 600,
        DialogWidth = 600,
        ScrollBar = false,
        EscClose = false,
        ModalClose = true,
        ShowTitle = true,
        IframeScrollBar = true,
        AreaName = AREA_NAME,
        ControllerName = "RedirectSupportViewWidgetSupport",
        ActionName = "RedirectToOpportunityDetail",
        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
// noticeUID comes from this row's item, while widgetGuid is the widget-wide Model.WidgetCode, so
// all rows send the same widgetGuid and differ only by notice.
Name = "noticeUID",
Value = item.Value.RequestUniqueIdentifier}, new MVCViewArgument() {
Name = "widgetGuid",
Value = Model.WidgetCode}
})
      };
        // The trigger is attached before the children are built; the row body is a single table
        // row with the logo and content cells.
        tblopportunitiesListElement.OnClick.Add(vewtriggerOpenModaltblopportunitiesListElement);
        tblopportunitiesListElement.ChildElements = new MVCViewElementCollection();
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowContentrptWidgetContent = InitializerowContentElement(tblopportunitiesListElement, item, rowIdxrptWidgetContent);
        tblopportunitiesListElement.ChildElements.Add(rowContentrptWidgetContent);
        return tblopportunitiesListElement;
    }

    /// <summary>
    /// Two cells in order: the logo cell first, then the content cell holding the nested detail
    /// table.
    /// </summary>
    public virtual MVCViewTableRow  InitializerowContentElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTableRow rowContentrptWidgetContent = new MVCViewTableRow()
      {
        Controller = this,
        Id = String.Format("trrowContent_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      rowContentrptWidgetContent.Cells = new MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellLogorowContentrptWidgetContent = InitializecellLogoElement(rowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      rowContentrptWidgetContent.Cells.Add(cellLogorowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellContentrowContentrptWidgetContent = InitializecellContentElement(rowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        rowContentrptWidgetContent.Cells.Add(cellContentrowContentrptWidgetContent);
        return rowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellLogoElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Visibility is evaluated through a delegate on the widget-wide BuyerCompanyLogo flag, not
      // on the row item, so every row shows or hides its logo together. The delegate reads
      // .Value.Value, so the flag must hold a value when visibility is evaluated; FillModel sets
      // it only when the service returned one.
      MVCViewTableCell cellLogorowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellLogo_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.BuyerCompanyLogo.Value.Value),
        ParentElement = parent
      };
      cellLogorowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone imgBuyerCompanyLogocellLogorowContentrptWidgetContent = InitializecellLogoimgBuyerCompanyLogoElement(cellLogorowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellLogorowContentrptWidgetContent.ChildElements.Add(imgBuyerCompanyLogocellLogorowContentrptWidgetContent);

        return cellLogorowContentrptWidgetContent;
    }

    public virtual MVCViewContentZone  InitializecellLogoimgBuyerCompanyLogoElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // The logo is not rendered here: the content zone points at the CompanyLogo action of
      // "CommonLibrary.Businesscards.CompanyBusinessCard". It passes the row's company code plus
      // the current user's language and culture from UserContext, read when the row is built.
      MVCViewContentZone imgBuyerCompanyLogocellLogorowContentrptWidgetContent = new MVCViewContentZone()
      {
        Controller = this,
        Id = String.Format("tdcellLogo_{0}_ctzimgBuyerCompanyLogo", rowIdxrptWidgetContent),
        ParentElement = parent,
        Mode = ContentZoneModeEnum.ActionContentZone,
        MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
        ActionName = "CompanyLogo",
        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
Name = "code",
Value = item.Value.CompanyCode}, new MVCViewArgument() {
Name = "currentLanguage",
Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {
Name = "currentCulture",
Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
})
      };
      // The zone and all its arguments are complete before being passed to
      // GetServiceActionConfiguration under the "CompanyBusinessCard.CompanyLogo" key, and the
      // zone is returned afterwards.
      GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.CompanyLogo" }, imgBuyerCompanyLogocellLogorowContentrptWidgetContent);
        return imgBuyerCompanyLogocellLogorowContentrptWidgetContent;
    }

    /// <summary>
    /// Holds only the nested opportunity table, so the row's detail fields sit beside the logo cell
    /// in one column.
    /// </summary>
    public virtual MVCViewTableCell  InitializecellContentElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTableCell cellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellContent_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      cellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable opportunityContentcellContentrowContentrptWidgetContent = InitializeopportunityContentElement(cellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellContentrowContentrptWidgetContent.ChildElements.Add(opportunityContentcellContentrowContentrptWidgetContent);

        return cellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// Four rows in fixed order: buyer name, request name, location and publish date, reply
    /// deadline. Their column counts differ: 2+1=3 for buyer (name spans 2, flag 1), 2 for request,
    /// 3 for location/date (three single cells) and 2 for the deadline (label plus a cell spanning
    /// 1).
    /// </summary>
    public virtual MVCViewTable  InitializeopportunityContentElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTable opportunityContentcellContentrowContentrptWidgetContent = new MVCViewTable()
      {
        Controller = this,
        Id = String.Format("tblopportunityContent_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      opportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = InitializerowBuyerNameElement(opportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      opportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowRequestNameopportunityContentcellContentrowContentrptWidgetContent = InitializerowRequestNameElement(opportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        opportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(rowRequestNameopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializerowLocationAndDateElement(opportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        opportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = InitializerowReplyDeadlineElement(opportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        opportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent);

        return opportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// Buyer name cell first, then the flag cell, on the same line.
    /// </summary>
    public virtual MVCViewTableRow  InitializerowBuyerNameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTableRow rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableRow()
      {
        Controller = this,
        Id = String.Format("trrowBuyerName_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Cells = new MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = InitializecellBuyerNameElement(rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = InitializecellFlagElement(rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent);

        return rowBuyerNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellBuyerNameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Spans two columns, and its visibility follows the widget-wide BuyerName flag through
      // .Value.Value, so the flag must have a value whenever visibility is read.
      MVCViewTableCell cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellBuyerName_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.BuyerName.Value.Value),
        ParentElement = parent,
        ColumnSpan = new IntValueWrapper(2)
      };
      cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = InitializespnBuyernameElement(cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent);

      cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.ColumnSpan = new IntValueWrapper(2);
      return cellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// Same text, sentence-value and NodeId steps as the title span, applied to this row's
    /// BuyerName.
    /// </summary>
    public virtual MVCViewSpan  InitializespnBuyernameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewSpan spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan()
      {
        Controller = this,
        Id = String.Format("spnspnBuyername_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.BuyerName,
        ParentElement = parent
      };
      // Text is null when the row item has no value or its BuyerName is empty, so an empty row or
      // field renders no text.
      spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Text = item.HasValue && item.Value.BuyerName.HasValue ? item.Value.BuyerName : null;
        if (spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:12px; color:#212121; font-weight: bold;");
      // The NodeId name repeats the span id with the row suffix, e.g. "spnspnBuyername_3" for row
      // 3, so each row's model node maps to its own element.
      if (item.HasValue && !object.ReferenceEquals(item.Value.BuyerName, null) && item.Value.BuyerName.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.BuyerName);
        nodeId.Name = string.Format("spnspnBuyername_{0}", rowIdxrptWidgetContent);
        item.Value.BuyerName.NodeId = nodeId;
      }
      return spnBuyernamecellBuyerNamerowBuyerNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellFlagElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Shown or hidden for all rows through the widget-wide ContractLocationCountryFlag flag read
      // with .Value.Value.
      MVCViewTableCell cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellFlag_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractLocationCountryFlag.Value.Value),
        ParentElement = parent
      };
      cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = InitializeimgFlagElement(cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent);

        return cellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// The flag is shown in a disabled text box that has an empty help text and title.
    /// </summary>
    public virtual MVCViewTextBox  InitializeimgFlagElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
  var strimgFlagHelpText = new StringValueWrapper("");
      // The constructor argument is this element's key string under the screen code; Id and Name
      // both get the row suffix, e.g. "txtimgFlag_2".
      MVCViewTextBox imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTextBox("Community.Tendering.OpportunitiesWidget.txtimgFlag@")
      {
        Controller = this,
        Id = String.Format("txtimgFlag_{0}", rowIdxrptWidgetContent),
        Name = String.Format("txtimgFlag_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.ContractLocationCountryFlag,
        IsEnabled = false,
        ParentElement = parent,
        HelpText = strimgFlagHelpText,
        Title = strimgFlagHelpText
      };
      // When the row has a country flag code, its value is looked up in LocationRefDataCache, cast
      // to LocationRefDataModel, and that entry's HtmlCode becomes the box value. Without a code
      // the value is an empty string. The lookup runs once per row build.
      imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.Value = new StringValueWrapper(item.Value.ContractLocationCountryFlag.HasValue ? ((LocationRefDataModel)LocationRefDataCache.Instance.Get(item.Value.ContractLocationCountryFlag.Value)).HtmlCode.Value : string.Empty);
      imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent.MaxLength = 100;
      // NodeId is set only for an existing, enabled flag node, named after the text box id with
      // the row suffix.
      if (item.HasValue && !object.ReferenceEquals(item.Value.ContractLocationCountryFlag, null) && item.Value.ContractLocationCountryFlag.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ContractLocationCountryFlag);
        nodeId.Name = string.Format("txtimgFlag_{0}",rowIdxrptWidgetContent);
        item.Value.ContractLocationCountryFlag.NodeId = nodeId;
      }
      return imgFlagcellFlagrowBuyerNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// A single cell holding the request name.
    /// </summary>
    public virtual MVCViewTableRow  InitializerowRequestNameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTableRow rowRequestNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableRow()
      {
        Controller = this,
        Id = String.Format("trrowRequestName_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      rowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Cells = new MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent = InitializecellRequestNameElement(rowRequestNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      rowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent);

        return rowRequestNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellRequestNameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Spans two columns and follows the widget-wide RequestName flag through .Value.Value.
      MVCViewTableCell cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellRequestName_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.RequestName.Value.Value),
        ParentElement = parent,
        ColumnSpan = new IntValueWrapper(2)
      };
      cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent = InitializespnResquestnameElement(cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent);

      cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.ColumnSpan = new IntValueWrapper(2);
      return cellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnResquestnameElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Same pattern as the buyer span, bound to this row's RequestName, with id
      // "spnspnResquestname_" plus the row index.
      MVCViewSpan spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan()
      {
        Controller = this,
        Id = String.Format("spnspnResquestname_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.RequestName,
        ParentElement = parent
      };
      // Null text when the item or its RequestName has no value.
      spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Text = item.HasValue && item.Value.RequestName.HasValue ? item.Value.RequestName : null;
        if (spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:12px; color:#0F7FCB; font-weight: regular;");
      // Only an existing, enabled RequestName node gets an id, named after the span with the row
      // suffix.
      if (item.HasValue && !object.ReferenceEquals(item.Value.RequestName, null) && item.Value.RequestName.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.RequestName);
        nodeId.Name = string.Format("spnspnResquestname_{0}", rowIdxrptWidgetContent);
        item.Value.RequestName.NodeId = nodeId;
      }
      return spnResquestnamecellRequestNamerowRequestNameopportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// Three single cells in order: location, publish-date label, publish date.
    /// </summary>
    public virtual MVCViewTableRow  InitializerowLocationAndDateElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewTableRow rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableRow()
      {
        Controller = this,
        Id = String.Format("trrowLocationAndDate_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Cells = new MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializecellLocationElement(rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializecellPublishDateLabelElement(rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializecellPublishDateElement(rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        return rowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellLocationElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Follows the widget-wide ContractLocation flag through .Value.Value, independently of the
      // date cells next to it.
      MVCViewTableCell cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellLocation_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractLocation.Value.Value),
        ParentElement = parent
      };
      cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializespnContractLocationElement(cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        return cellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnContractLocationElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewSpan spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan()
      {
        Controller = this,
        Id = String.Format("spnspnContractLocation_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.ContractLocation,
        ParentElement = parent
      };
      // Null text when the item or its ContractLocation has no value.
      spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text = item.HasValue && item.Value.ContractLocation.HasValue ? item.Value.ContractLocation : null;
        if (spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:11px; color:#4d4d4d; font-weight: regular;");
      // Names the ContractLocation node after this span, e.g. "spnspnContractLocation_0" for the
      // first row, when that node exists and is enabled.
      if (item.HasValue && !object.ReferenceEquals(item.Value.ContractLocation, null) && item.Value.ContractLocation.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ContractLocation);
        nodeId.Name = string.Format("spnspnContractLocation_{0}", rowIdxrptWidgetContent);
        item.Value.ContractLocation.NodeId = nodeId;
      }
      return spnContractLocationcellLocationrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellPublishDateLabelElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Uses the same RequestPublishDate flag as the date cell, so the label and the date appear
      // or disappear together.
      MVCViewTableCell cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellPublishDateLabel_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.RequestPublishDate.Value.Value),
        ParentElement = parent
      };
      cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializespnRequestPublishdateLabelElement(cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        return cellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnRequestPublishdateLabelElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
  // One wrapper serves as help text, title and text, so all three show the same label.
  var strspnRequestPublishdateLabelHelpText = new StringValueWrapper("Published at:");
      // The constructor argument is the label's key string; it does not bind to row data, so it
      // has no ValueNode and, unlike the data spans, gets no NodeId.
      MVCViewSpan spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan("Community.Tendering.OpportunitiesWidget.spnspnRequestPublishdateLabel@")
      {
        Controller = this,
        Id = String.Format("spnspnRequestPublishdateLabel_{0}", rowIdxrptWidgetContent),
        ParentElement = parent,
        HelpText = strspnRequestPublishdateLabelHelpText,
        Title = strspnRequestPublishdateLabelHelpText,
        Text = strspnRequestPublishdateLabelHelpText
      };
        // The text is the constant wrapper set above, so the sentence-values attribute is written
        // only if that wrapper is a format wrapper.
        if (spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:11px; color:#4d4d4d; font-weight: bold;");
      return spnRequestPublishdateLabelcellPublishDateLabelrowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellPublishDateElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Visibility follows the widget-wide RequestPublishDate flag through .Value.Value, the same
      // flag as the label cell before it.
      MVCViewTableCell cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellPublishDate_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.RequestPublishDate.Value.Value),
        ParentElement = parent
      };
      cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = InitializespnRequestPublishdateElement(cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent);

        return cellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnRequestPublishdateElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewSpan spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan()
      {
        Controller = this,
        Id = String.Format("spnspnRequestPublishdate_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.RequestPublishDate,
        ParentElement = parent
      };
      // Null text when the item or its RequestPublishDate has no value.
      spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text = item.HasValue && item.Value.RequestPublishDate.HasValue ? item.Value.RequestPublishDate : null;
        if (spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:11px; color:#4d4d4d; font-weight: regular;");
      // NodeId name follows the span id, e.g. "spnspnRequestPublishdate_1" for row 1, and is set
      // only for an enabled node.
      if (item.HasValue && !object.ReferenceEquals(item.Value.RequestPublishDate, null) && item.Value.RequestPublishDate.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.RequestPublishDate);
        nodeId.Name = string.Format("spnspnRequestPublishdate_{0}", rowIdxrptWidgetContent);
        item.Value.RequestPublishDate.NodeId = nodeId;
      }
      return spnRequestPublishdatecellPublishDaterowLocationAndDateopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableRow  InitializerowReplyDeadlineElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Two cells: the constant label and the deadline value.
      MVCViewTableRow rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableRow()
      {
        Controller = this,
        Id = String.Format("trrowReplyDeadline_{0}", rowIdxrptWidgetContent),
        ParentElement = parent
      };
      rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Cells = new MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = InitializecellReplyElement(rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent);

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = InitializecellReplyDeadlineElement(rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
        rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Cells.Add(cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent);

        return rowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellReplyElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Shares the ReplySubmissionDeadlineDate flag with the value cell so the label never shows
      // without its date.
      MVCViewTableCell cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellReply_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.ReplySubmissionDeadlineDate.Value.Value),
        ParentElement = parent
      };
      cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = InitializespnReplyLblElement(cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent);

        return cellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnReplyLblElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
  // As with the publish label, one wrapper holds text, title and help text, and the span has a key
  // string but no data binding.
  var strspnReplyLblHelpText = new StringValueWrapper("Reply Deadline: ");
      MVCViewSpan spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan("Community.Tendering.OpportunitiesWidget.spnspnReplyLbl@")
      {
        Controller = this,
        Id = String.Format("spnspnReplyLbl_{0}", rowIdxrptWidgetContent),
        ParentElement = parent,
        HelpText = strspnReplyLblHelpText,
        Title = strspnReplyLblHelpText,
        Text = strspnReplyLblHelpText
      };
        if (spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:11px; color:#4d4d4d; font-weight: bold;");
      return spnReplyLblcellReplyrowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewTableCell  InitializecellReplyDeadlineElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      // Spans one column and reads the same ReplySubmissionDeadlineDate flag through .Value.Value.
      MVCViewTableCell cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = new MVCViewTableCell()
      {
        Controller = this,
        Id = String.Format("tdcellReplyDeadline_{0}", rowIdxrptWidgetContent),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.ReplySubmissionDeadlineDate.Value.Value),
        ParentElement = parent,
        ColumnSpan = new IntValueWrapper(1)
      };
      cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.ChildElements = new MVCViewElementCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = InitializespnReplySubmissionDateElement(cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent, item, rowIdxrptWidgetContent);
      cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.ChildElements.Add(spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent);

      cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.ColumnSpan = new IntValueWrapper(1);
      return cellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent;
    }

    public virtual MVCViewSpan  InitializespnReplySubmissionDateElement(MVCViewElement parent, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode item, int rowIdxrptWidgetContent)
    {
      MVCViewSpan spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent = new MVCViewSpan()
      {
        Controller = this,
        Id = String.Format("spnspnReplySubmissionDate_{0}", rowIdxrptWidgetContent),
        ValueNode = () => item.Value.ReplySubmissionDeadlineDate,
        ParentElement = parent
      };
      // Null text when the item or its deadline has no value.
      spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Text = item.HasValue && item.Value.ReplySubmissionDeadlineDate.HasValue ? item.Value.ReplySubmissionDeadlineDate : null;
        if (spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Text is StringFormatValueWrapper)
        {
          List<Object> strSentenceFormValues = new List<Object>();
          StringFormatValueWrapper strSentenceText = (spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Text as StringFormatValueWrapper);
          foreach (var v in strSentenceText.Values)
            strSentenceFormValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
          spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceFormValues);
        }
      spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size:11px; color:#4d4d4d; font-weight: regular;");
      // Same NodeId rule: an existing, enabled deadline node is named after the span with the row
      // suffix.
      if (item.HasValue && !object.ReferenceEquals(item.Value.ReplySubmissionDeadlineDate, null) && item.Value.ReplySubmissionDeadlineDate.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ReplySubmissionDeadlineDate);
        nodeId.Name = string.Format("spnspnReplySubmissionDate_{0}", rowIdxrptWidgetContent);
        item.Value.ReplySubmissionDeadlineDate.NodeId = nodeId;
      }
      return spnReplySubmissionDatecellReplyDeadlinerowReplyDeadlineopportunityContentcellContentrowContentrptWidgetContent;
    }

    /// <summary>
    /// Base elements are initialized first, then the form tree; OnAfterInitializeElements runs
    /// last, when the form, title, div and repeater fields are all set.
    /// </summary>
    public override void InitializeElements()
    {
      base.InitializeElements();
      InitializemainFormElement();
      OnAfterInitializeElements();
    }

  /// <summary>
  /// The switch has cases only for Default and Index, and both break, so the result stays null for
  /// every perspective.
  /// </summary>
  protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
  {
      IValueWrapper<string> result = null;
      switch (Model.CurrentPerspective)
      {
        case OpportunitiesWidgetPerspectiveEnum.Default:
          break;
        case OpportunitiesWidgetPerspectiveEnum.Index:
          break;
      }
      return result;
  }

  protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
  {
      IValueWrapper<string> result = null;
      switch (Model.CurrentPerspective)
      {
        case OpportunitiesWidgetPerspectiveEnum.Default:
          break;
        case OpportunitiesWidgetPerspectiveEnum.Index:
          break;
      }
      return result;
  }

  protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
  {
      IValueWrapper<string> result = null;
      switch (Model.CurrentPerspective)
      {
        case OpportunitiesWidgetPerspectiveEnum.Default:
          break;
        case OpportunitiesWidgetPerspectiveEnum.Index:
          break;
      }
      return result;
  }

    /// <summary>
    /// Clearing these fields makes the next `Initialize*Element` call rebuild the form, title,
    /// scrolling div and repeater instead of reusing them.
    /// </summary>
    protected virtual void CleanElements()
    {
      _frmmainForm = null;
      _spnspnTitle = null;
      _divscrollingDiv = null;
      _rptrptWidgetContent = null;
    }

    protected override void SetModelDefaultValues()
    {
    }

    protected override void InitializeModelAttributes()
    {
    }

    public virtual void FillModelWithmainFormFormData(FormCollection frmData)
    {
    }

        private void mainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void mainFormExtensibleAttributesUpdate()
    {
    }

    /// <summary>
    /// Always starts with the Index init action and passes _currentPerspective as it is, null
    /// included.
    /// </summary>
    protected override OpportunitiesWidgetModel CreateModel()
    {
      return new OpportunitiesWidgetModel(OpportunitiesWidgetInitActionEnum.Index, this._currentPerspective);
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index(Guid? widgetCode)
    {
        // Stored first because InitModelInternal later reads it through
        // FillInitModelRequestMessage.
        _indexWidgetCode = widgetCode;
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        this.Model = new OpportunitiesWidgetModel(OpportunitiesWidgetInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : OpportunitiesWidgetPerspectiveEnum.Index);
        AfterModelInstanciation();
        InitializeModelAttributes();
        ProcessIndexBoundArguments();
        SetModelDefaultValues();
        UpdateCurrentContextUrl();
      }
      
      // With ModelStorageEnabled false, this runs only while no model exists yet. The perspective
      // falls back to Index, the model is initialized with ProcessIndexBoundArguments, and the
      // page name is filled from the screen's "Opportunities" label.
      if (!ModelStorageEnabled && this.Model == null)
      {
        if (!_currentPerspective.HasValue)
        {
          _currentPerspective = OpportunitiesWidgetPerspectiveEnum.Index;
        }
        InitializeModel(true, ProcessIndexBoundArguments, null, null);
        this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Opportunities"));
      }
      ActionResult result = new EmptyResult();
      
      // The before-action hook gates the action: when it succeeds, IndexInternal produces the
      // result and the after-action hook runs; when it fails, neither of those runs.
      if (ExecuteBeforeActionMetaAction("Index"))
      {
        result = IndexInternal();
        ExecuteAfterActionMetaAction("Index");
      }
      else
      {
          AddExecuteBeforeActionFailedMessage("Index");
          // After a failed before-action, a non-Ajax request still gets the full view with freshly
          // built elements, while an Ajax request gets the EmptyResult set above.
          if (!AjaxRequestExtensions.IsAjaxRequest(this.Request))
          {
            InitializeElements();
            result = this.View(ViewName, this.Model);
          }
      }

      return result;
    }

    protected virtual ActionResult IndexInternal()
    {
        // InitModel runs first; if the request is being redirected after it, an empty result is
        // returned and no elements or view actions are built.
        this.InitModel();
        if (this.IsRequestBeingRedirected)
        {
          return new EmptyResult();
        }

        // When AvoidInitializingElements is set, the view is returned without building elements or
        // view actions.
        if (!AvoidInitializingElements)
        {
        InitializeElements();
        InitializeViewActions();
        }

        return View(ViewName, Model);
    }

    protected virtual void ProcessIndexBoundArguments()
    {
    }

    /// <summary>
    /// Relative link to this action with the perspective as a query value; for the Index
    /// perspective it yields "Tendering/OpportunitiesWidget/Index?Perspective=Index".
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
      StringBuilder result = new StringBuilder();
      result.Append("Tendering/OpportunitiesWidget/Index");
      result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
      return result.ToString();
    }

    protected override string GetHyperLink()
    {
      string result = null;
      // A link is produced only for a model created with the Index init action; otherwise, or with
      // no model, the result is null.
      if (Model != null && Model.InitAction == OpportunitiesWidgetInitActionEnum.Index)
      {
        result = GetIndexHyperLink();
      }
      return result;
    }

    protected override string GetPageId()
    {
      string result = null;
      if (Model != null)
      {
        // Maps the two perspectives to fixed page ids; any other perspective gives null. With no
        // model, the Default id is returned.
        if (Model.CurrentPerspective == OpportunitiesWidgetPerspectiveEnum.Default)
        {
          result = "12003976";
        }
        else if (Model.CurrentPerspective == OpportunitiesWidgetPerspectiveEnum.Index)
        {
          result = "12003985";
        }
      }
      else
      {
        result = "12003976";
      }
      return result;
    }
    
    protected override string GetPackageId()
    {
      string result = null;
      // Uses the same ids as GetPageId with a "tendering." prefix; unlike GetPageId, a missing
      // model or another perspective gives null.
      if (Model != null)
      {
        if (Model.CurrentPerspective == OpportunitiesWidgetPerspectiveEnum.Default)
        {
          result = "tendering.12003976";
        }
        else if (Model.CurrentPerspective == OpportunitiesWidgetPerspectiveEnum.Index)
        {
          result = "tendering.12003985";
        }
      }
      return result;
    }
   
    protected override void InitModelInternal()
    {
      // With AvoidCallingInitTransaction set, no service call is made and the model keeps its
      // current values.
      if (!this.AvoidCallingInitTransaction)
      {
        InitOpportunitiesWidgetModelResponseMessage response = null;
        // The service client lives only inside this using block and is disposed after the call
        // returns; the response is filled into the model after that. Any exception from the call
        // propagates out of this method.
        using (TenderingServiceClient client = new TenderingServiceClient())
        {
        
        InitOpportunitiesWidgetModelRequestMessage request = new InitOpportunitiesWidgetModelRequestMessage(this.CurrentUserContext);
        // The request is filled after the user-context constructor, so the widget code and init
        // action name are added before sending.
        FillInitModelRequestMessage(request);
        response = client.InitOpportunitiesWidgetModel(request);
        
        }
        FillModel(response);
        // Set after FillModel, so the page name overrides any CurrentPageName the fill might have
        // set.
        this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Opportunities"));
      }
    }
    
    protected virtual void FillModel(InitOpportunitiesWidgetModelResponseMessage resp)
    {
            // The widget code is copied even when empty, and OriginalValue is set equal to Value
            // so the loaded value starts out unchanged.
            this.Model.WidgetCode.Value = resp.WidgetCode;
            this.Model.WidgetCode.OriginalValue = this.Model.WidgetCode.Value;
            // A null or empty opportunity list leaves the model's current list untouched.
            // Otherwise the adapter transforms the response into the existing list value, and
            // OriginalValue is synced.
            if (resp.CurrentOpportunities != null && resp.CurrentOpportunities.Count > 0)
            {
              this.Model.CurrentOpportunities.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentOpportunities.Value, resp.CurrentOpportunities);
              this.Model.CurrentOpportunities.OriginalValue = this.Model.CurrentOpportunities.Value;
            }
            // Each display flag is copied only when the response carries a value; a missing flag
            // keeps its earlier model value, which the visibility delegates later read with
            // .Value.Value.
            if (resp.WidgetTitle != null)
            {
              this.Model.WidgetTitle.Value = resp.WidgetTitle;
              this.Model.WidgetTitle.OriginalValue = this.Model.WidgetTitle.Value;
            }
            bool? BuyerNameResp = resp.BuyerName;
            if (BuyerNameResp.HasValue)
            {
              this.Model.BuyerName.Value = resp.BuyerName;
              this.Model.BuyerName.OriginalValue = this.Model.BuyerName.Value;
            }
            bool? BuyerCompanyLogoResp = resp.BuyerCompanyLogo;
            if (BuyerCompanyLogoResp.HasValue)
            {
              this.Model.BuyerCompanyLogo.Value = resp.BuyerCompanyLogo;
              this.Model.BuyerCompanyLogo.OriginalValue = this.Model.BuyerCompanyLogo.Value;
            }
            bool? ContractLocationResp = resp.ContractLocation;
            if (ContractLocationResp.HasValue)
            {
              this.Model.ContractLocation.Value = resp.ContractLocation;
              this.Model.ContractLocation.OriginalValue = this.Model.ContractLocation.Value;
            }
            bool? ContractLocationCountryFlagResp = resp.ContractLocationCountryFlag;
            if (ContractLocationCountryFlagResp.HasValue)
            {
              this.Model.ContractLocationCountryFlag.Value = resp.ContractLocationCountryFlag;
              this.Model.ContractLocationCountryFlag.OriginalValue = this.Model.ContractLocationCountryFlag.Value;
            }
            bool? RequestNameResp = resp.RequestName;
            if (RequestNameResp.HasValue)
            {
              this.Model.RequestName.Value = resp.RequestName;
              this.Model.RequestName.OriginalValue = this.Model.RequestName.Value;
            }
            bool? RequestPublishDateResp = resp.RequestPublishDate;
            if (RequestPublishDateResp.HasValue)
            {
              this.Model.RequestPublishDate.Value = resp.RequestPublishDate;
              this.Model.RequestPublishDate.OriginalValue = this.Model.RequestPublishDate.Value;
            }
            bool? ReplySubmissionDeadlineDateResp = resp.ReplySubmissionDeadlineDate;
            if (ReplySubmissionDeadlineDateResp.HasValue)
            {
              this.Model.ReplySubmissionDeadlineDate.Value = resp.ReplySubmissionDeadlineDate;
              this.Model.ReplySubmissionDeadlineDate.OriginalValue = this.Model.ReplySubmissionDeadlineDate.Value;
            }
            // The description is copied like the flags, only when the response value is set, and
            // is not bound by any element built here.
            if (resp.RequestDescription.HasValue)
            {
              this.Model.RequestDescription.Value = resp.RequestDescription;
              this.Model.RequestDescription.OriginalValue = this.Model.RequestDescription.Value;
            }
        // Runs after every field copy, so the hook sees the fully filled model.
        OnAfterFillModel();
    }
    
    protected virtual void FillInitModelRequestMessage(InitOpportunitiesWidgetModelRequestMessage req)
    {
      // Only the Index init action fills the request. Its WidgetCode comes from
      // _indexWidgetCode.Value, which requires Index to have been called with a widgetCode, and
      // its action name is the enum's name, "Index".
      if (this.Model.InitAction == OpportunitiesWidgetInitActionEnum.Index)
      {
          req.WidgetCode = _indexWidgetCode.Value;
          req.ControllerInitActionName = OpportunitiesWidgetInitActionEnum.Index.ToString();
      }
    }

  }
}
