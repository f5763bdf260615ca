/*
 * Builds, once per controller instance, the company-author lookup for the feedback management
 * view: a composite control made of a hidden field holding the selected code, a text box showing
 * its text, a button that opens a company search popup, and an Ajax autocomplete list. The lookup
 * must exist before its children are built, because each child takes the lookup as its parent
 * element. The hidden field is bound to the search criteria's author code, and the text box to the
 * model's author text. The finished lookup is published through ViewData for the view to render.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using System.ServiceModel;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcBase.Common.Models;
  using AlneDex.Mvc.Community.Directory.Models;
  
  /// <summary>
  /// Defines common members in generated controller classes.
  /// </summary>
  public abstract partial class CompanyFeedbackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
  {










    public virtual void InitializeCompanyAuthorCodeElement()
    {
      // Lazy guard: later calls reuse the existing lookup, so the model values read below are
      // captured only on the first call.
      if (_lkpCompanyAuthorCode == null)
      {
        // One empty wrapper instance serves as both help text and title.
        StringValueWrapper emptyJsStatements = new StringValueWrapper("");
        _lkpCompanyAuthorCode = new MVCViewLookup { Controller = this,
          Id = "lkpCompanyAuthorCode", 
        ValueNode = () => Model.CompanyAuthorCodeText, 
          HelpText = emptyJsStatements, 
        Title = emptyJsStatements, 
        Value = Model.CompanyAuthorCodeText, 
        HiddenValue = (StringValueWrapper)Model.SearchCriteria.Value.CompanyAuthorCode, 
        RemoveInputText = true,};
        // The children are built only after the lookup is assigned so their ParentElement points
        // to it. Each child initializer does nothing when its field already exists, and such an
        // element keeps whatever parent it was built with.
        InitializeCompanyAuthorCodeHiddenElement();
        _lkpCompanyAuthorCode.HiddenField = _hdnCompanyAuthorCodeHidden;
        _lkpCompanyAuthorCode.HiddenField.Controller = this;
        InitializeCompanyAuthorCodeTextElement();
        _lkpCompanyAuthorCode.TextField = _txtCompanyAuthorCodeText;
        _lkpCompanyAuthorCode.TextField.Controller = this;
        InitializeCompanyAuthorCodeButtonElement();
        _lkpCompanyAuthorCode.OpenViewButton = _btnCompanyAuthorCodeButton;
        _lkpCompanyAuthorCode.OpenViewButton.Controller = this;
        // The autocomplete part comes from the lookup itself rather than from a child initializer,
        // so only its controller is wired here.
        _lkpCompanyAuthorCode.AutoComplete.Controller = this;
        // Typing in the text box issues an Ajax GET to this controller's autocomplete action. The
        // text box is passed as a lambda, so its value is read when the trigger runs, then
        // URI-encoded and sent as inputString.
        _lkpCompanyAuthorCode.BindTrigger = new MVCViewElementCallActionTrigger { 
          AreaName = AREA_NAME, 
          ControllerName = "CompanyFeedbackManagement", 
          ActionName = "CompanyAuthorCodeAutoCompleteAction",  
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Get, 
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument {Name = @"inputString", Value = new MVCViewFormElementArgumentValue
              {Element = () => _txtCompanyAuthorCodeText, 
              AddEncodeUri = true,}}}), };
        _lkpCompanyAuthorCode.DisplayButton = true;
        // Builds one row per item in the autocomplete datasource, using the row index the creator
        // supplies. Each row has one column whose data keys carry the item's Key as HiddenValue
        // and its Value as TextValue. For example, an item with Key "K1" and Value "T1" at index 3
        // yields HiddenValue "K1", TextValue "T1", and a span with id
        // spnCompanyAuthorCodeLookupSpan_3 showing "T1".
        _lkpCompanyAuthorCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.CompanyAuthorCodeAutoCompleteDatasource, (rowIdxCompanyAuthorCodeAutoComplete, item) => {
          MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpCompanyAuthorCode.AutoComplete, rowIdxCompanyAuthorCodeAutoComplete);
          MVCViewAutoCompleteColumn columnCompanyAuthorCodeAutoComplete = new MVCViewAutoCompleteColumn(row);
          columnCompanyAuthorCodeAutoComplete.DataKeyValues.Add("HiddenValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Key);
          columnCompanyAuthorCodeAutoComplete.DataKeyValues.Add("TextValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value);
          row.Columns.Add(columnCompanyAuthorCodeAutoComplete);
          MVCViewSpan spnCompanyAuthorCodeLookupSpan = InitializeCompanyAuthorCodeLookupSpanElement(row, item, rowIdxCompanyAuthorCodeAutoComplete);
          columnCompanyAuthorCodeAutoComplete.Elements.Add(spnCompanyAuthorCodeLookupSpan);
          return row;
        });
        // The text initializer called above has already set a NodeId on CompanyAuthorCodeText.
        // This one replaces it, so the value node ends up identified by the lookup's name and
        // carries its label.
        var nodeIdentifierlkpCompanyAuthorCode = new MVCViewElementNodeIdentifier(Model.CompanyAuthorCodeText);
        nodeIdentifierlkpCompanyAuthorCode.Name = "lkpCompanyAuthorCode";
        Model.CompanyAuthorCodeText.NodeId = nodeIdentifierlkpCompanyAuthorCode;
        nodeIdentifierlkpCompanyAuthorCode.Label = new StringValueWrapper("Feedback Author (Company)");
        // The label reads its text from the node identifier's label wrapper, so label and node
        // share one caption.
        MVCViewLabel lblCompanyAuthorCodeText = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lkpCompanyAuthorCode") { Id = "CompanyAuthorCodeLabel" , Controller = this, Text = nodeIdentifierlkpCompanyAuthorCode.Label,  };
        _lkpCompanyAuthorCode.AssociatedLabel = lblCompanyAuthorCodeText;
        // The view looks the lookup up under this key, so the key must match the element id.
        ViewData["lkpCompanyAuthorCode"] = _lkpCompanyAuthorCode;
      }
    }

    public virtual void InitializeCompanyAuthorCodeHiddenElement()
    {
      if (_hdnCompanyAuthorCodeHidden == null)
      {
        // The initial value is read from SearchCriteria.Value without checking HasValue, while the
        // NodeId step below does check it.
        _hdnCompanyAuthorCodeHidden = new MVCViewHidden { Controller = this,
          Id = "hdnCompanyAuthorCodeHidden", 
        Name = "hdnCompanyAuthorCodeHidden",
        ValueNode = () => Model.SearchCriteria.Value.CompanyAuthorCode, 
        ParentElement = _lkpCompanyAuthorCode, 
        Value = (StringValueWrapper)Model.SearchCriteria.Value.CompanyAuthorCode, };
        // A NodeId is attached only when search criteria exist and the author code is present and
        // enabled. Otherwise the value node is left without one.
        if (Model.SearchCriteria.HasValue && !ReferenceEquals(Model.SearchCriteria.Value.CompanyAuthorCode, null) && Model.SearchCriteria.Value.CompanyAuthorCode.IsEnabled)
        {
          var nodeIdentifierhdnCompanyAuthorCodeHidden = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CompanyAuthorCode);
          nodeIdentifierhdnCompanyAuthorCodeHidden.Name = "txtCompanyAuthorCodeText";
          Model.SearchCriteria.Value.CompanyAuthorCode.NodeId = nodeIdentifierhdnCompanyAuthorCodeHidden;
        }
      }
    }

    public virtual void InitializeCompanyAuthorCodeTextElement()
    {
      if (_txtCompanyAuthorCodeText == null)
      {
        StringValueWrapper emptyJsStatements = new StringValueWrapper("");
        // The text box and the lookup share the same ValueNode, CompanyAuthorCodeText.
        _txtCompanyAuthorCodeText = new MVCViewTextBox("Community.Directory.CompanyFeedbackManagement.txtCompanyAuthorCodeText") { Controller = this,
          Id = "txtCompanyAuthorCodeText", 
        Name = "txtCompanyAuthorCodeText",
        ValueNode = () => Model.CompanyAuthorCodeText, 
        ParentElement = _lkpCompanyAuthorCode, 
        HelpText = emptyJsStatements, 
        Title = emptyJsStatements, 
        Value = Model.CompanyAuthorCodeText,};
        // The NodeId is skipped when the text node is null or disabled.
        if (!ReferenceEquals(Model.CompanyAuthorCodeText, null) && Model.CompanyAuthorCodeText.IsEnabled)
        {
          var nodeIdentifiertxtCompanyAuthorCodeText = new MVCViewElementNodeIdentifier(Model.CompanyAuthorCodeText);
          nodeIdentifiertxtCompanyAuthorCodeText.Name = "txtCompanyAuthorCodeText";
          Model.CompanyAuthorCodeText.NodeId = nodeIdentifiertxtCompanyAuthorCodeText;
        }
      }
    }

    public virtual void InitializeCompanyAuthorCodeButtonElement()
    {
      if (_btnCompanyAuthorCodeButton == null)
      {
        // No Text is assigned here, so the format branch below depends on what the button's Text
        // already holds.
        _btnCompanyAuthorCodeButton = new MVCViewButton{ Controller = this,
          Id = "btnCompanyAuthorCodeButton", 
        ParentElement = _lkpCompanyAuthorCode, };
        // When the text is a format wrapper, each format value becomes an entry with an empty
        // statement name. A value without content becomes an empty string. The list is serialized
        // into the data-sentencevalues attribute.
        if (_btnCompanyAuthorCodeButton.Text is StringFormatValueWrapper)
        {
          List<dynamic> btnCompanyAuthorCodeButtonValues = new List<dynamic>();
          var btnCompanyAuthorCodeButtonFormat = _btnCompanyAuthorCodeButton.Text as StringFormatValueWrapper;
          foreach(var btnCompanyAuthorCodeButtonTextItem in btnCompanyAuthorCodeButtonFormat.Values)
          {
            btnCompanyAuthorCodeButtonValues.Add(new{ StatementName = string.Empty, StatementText= (btnCompanyAuthorCodeButtonTextItem as IValueWrapper).HasValue ? btnCompanyAuthorCodeButtonTextItem.Value : String.Empty});
          }

          _btnCompanyAuthorCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCompanyAuthorCodeButtonValues);
        }
        // Clicking opens the company search popup's Single action. The callback URL, built from
        // the model key, routes the chosen company to this controller's CompanyAuthorSelected
        // action.
        _btnCompanyAuthorCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
          { AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Single", ShowScrollBars = true, PopupResizable = true, CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyFeedbackManagement", "CompanyAuthorSelected"), });
        // Passes the popup's Controller.Action name together with the button.
        GetServiceActionConfiguration(new List<String> { "CompanySearchView.Single"  }, _btnCompanyAuthorCodeButton);
      }
    }

    /// <summary>
    /// Called once per autocomplete row by the row creator. The row index keeps the span ids unique
    /// within the list.
    /// </summary>
    public virtual MVCViewSpan InitializeCompanyAuthorCodeLookupSpanElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAuthorCodeAutoComplete)
    {
      // Text stays null when the item has no value, or when its Value part has none, so such a row
      // shows an empty span.
      MVCViewSpan CompanyAuthorCodeLookupSpan = new MVCViewSpan { Controller = this,
        Id = String.Format("spnCompanyAuthorCodeLookupSpan_{0}", rowIdxCompanyAuthorCodeAutoComplete), 
        ParentElement = parent, 
        Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value.HasValue ? (ValueWrapper<String>)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value : null,};
      // This applies the same sentence-values serialization as the button, used only when the span
      // text is a format wrapper.
      if (CompanyAuthorCodeLookupSpan.Text is StringFormatValueWrapper)
      {
        List<dynamic> CompanyAuthorCodeLookupSpanValues = new List<dynamic>();
        var CompanyAuthorCodeLookupSpanFormat = CompanyAuthorCodeLookupSpan.Text as StringFormatValueWrapper;
        foreach(var CompanyAuthorCodeLookupSpanTextItem in CompanyAuthorCodeLookupSpanFormat.Values)
        {
          CompanyAuthorCodeLookupSpanValues.Add(new{ StatementName = string.Empty, StatementText= (CompanyAuthorCodeLookupSpanTextItem as IValueWrapper).HasValue ? CompanyAuthorCodeLookupSpanTextItem.Value : String.Empty});
        }

        CompanyAuthorCodeLookupSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(CompanyAuthorCodeLookupSpanValues);
      }
      return CompanyAuthorCodeLookupSpan;
    }

  }
}
