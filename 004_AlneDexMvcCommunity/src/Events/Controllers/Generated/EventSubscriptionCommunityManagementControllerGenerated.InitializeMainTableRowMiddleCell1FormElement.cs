/*
 * Builds, once per controller instance, the form table in the middle cell of the main table and
 * the search widget it holds. Each Initialize method does nothing if its backing field is already
 * set; otherwise it creates the element with its Id and parent, calls the initializers of its
 * children, and adds the now-set child fields in order. The search widget initializer first runs
 * the initializers for all its fields and buttons, then wires them into the simple search and the
 * top and bottom sections. The two all-words text boxes bind to the same model node, and both
 * register themselves in ViewData under their Ids.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
{
  /// <summary>
  /// Reads _tblMainTableTrRowMiddleTdCell1 as the parent but does not create it, so that cell must
  /// be initialized first for ParentElement to be set.
  /// </summary>
  public virtual void InitializeMainTableRowMiddleCell1FormElement()
  {
    if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
    {
      _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
      {
        Controller = this,
        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
        CssClass = "Form",
        ParentElement = _tblMainTableTrRowMiddleTdCell1,
      };
      // The collection must exist before any Add. Each child initializer runs just before its
      // field is added, because Add reads the field and it would still be null otherwise. Children
      // are held in call order: widget row, separator 1, title row, search-friendly text, grid
      // row, separator 2.
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      InitializeMainTableRowMiddleCell1FormWidgetRowElement();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
      InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
      InitializeMainTableRowMiddleCell1FormTitleRowElement();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
      InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
      InitializeMainTableRowMiddleCell1FormGridRowElement();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
      InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
      _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
    }
  }
  
  /// <summary>
  /// Creates the row that holds the search widget. The row has a single cell, which is initialized
  /// and then added to Cells.
  /// </summary>
  public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
  {
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
    {
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
      };
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
      InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
    }
  }
  
  /// <summary>
  /// Creates the row's only cell, with the SingleTD class. Its one child is the search widget.
  /// </summary>
  public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
  {
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
    {
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
        CssClass = "SingleTD",
        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
      };
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
    }
  }
  
  /// <summary>
  /// Builds the search widget and connects it to the search controls created by the initializers
  /// below.
  /// </summary>
  public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
  {
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
    {
      // One empty wrapper serves as both HelpText and Title. Title is replaced further down, so
      // only HelpText stays empty.
      var tmpstringvaluewrapper = new StringValueWrapper("");
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
      {
        Controller = this,
        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
        IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
        HelpText = tmpstringvaluewrapper,
        Title = tmpstringvaluewrapper,
      };
      // All these initializers must run before the assignments below, which read their fields. Any
      // field that is already set is left as it is, because its initializer returns early.
      InitializeAllWords2SearchElement();
      InitializeAllWords2SearchAdvancedElement();
      InitializeNameElement();
      InitializeEventNameElement();
      InitializeDescriptionElement();
      InitializeJobTypeElement();
      InitializeBeginDateElement();
      InitializeEndDateElement();
      InitializeStateElement();
      InitializeGoButtonElement();
      InitializeSearchButtonElement();
      InitializeCollapseFieldsElement();
      InitializeAdvancedSearchElement();
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
      // Replaces the shared empty wrapper given as Title in the object initializer. HelpText still
      // points at the empty one.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Event Subscription");
      // The simple search pairs the basic all-words box with the Go button, which is also the
      // target of that box's Enter-key trigger.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
      // Bottom-section fields are added in this order, which is the order in which they are held.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEventName);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selJobType);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbBeginDate);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDate);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
      // The top section holds only the advanced all-words box. It is bound to the same model node
      // as the simple box, so both edit one search criterion.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
    }
  }
  
  /// <summary>
  /// Creates the simple all-words text box, its label and its Enter-key trigger, and links the
  /// model node back to it.
  /// </summary>
  public virtual void InitializeAllWords2SearchElement()
  {
    if (_txtAllWords2Search == null)
    {
      var tmpstringvaluewrapper = new StringValueWrapper("");
      var tmptxtallwords2search = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagement.txtAllWords2Search")
      {
        Controller = this,
        Id = "txtAllWords2Search",
        Name = "txtAllWords2Search",
        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
        HelpText = tmpstringvaluewrapper,
        Title = tmpstringvaluewrapper,
        Value = Model.SearchCriteria.Value.AllWords2Search,
        MaxLength = 80,
      };
      _txtAllWords2Search = tmptxtallwords2search;
      // The identifier wraps the model node and carries the element name and label. Storing it in
      // NodeId lets the node point back to this box.
      var tmpmvcviewelementnodeidentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
      tmpmvcviewelementnodeidentifier.Name = "txtAllWords2Search";
      Model.SearchCriteria.Value.AllWords2Search.NodeId = tmpmvcviewelementnodeidentifier;
      // The label is set after NodeId is assigned. Because the label below takes this same wrapper
      // as its Text, the label text and the identifier's label are one object.
      tmpmvcviewelementnodeidentifier.Label = new StringValueWrapper("...all these words");
      var tmpallwords2searchlabel = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagement.txtAllWords2Search")
      {
        Id = "AllWords2SearchLabel",
        Controller = this,
        Text = tmpmvcviewelementnodeidentifier.Label,
      };
      tmptxtallwords2search.AssociatedLabel = tmpallwords2searchlabel;
      // Exposes the box to the view under its Id.
      ViewData["txtAllWords2Search"] = _txtAllWords2Search;
      // Pressing Enter in this box triggers the Go button, found through GetId rather than the raw
      // string.
      _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
    }
  }
  
  /// <summary>
  /// Creates the advanced all-words box. It mirrors the simple one but has its own Id and label and
  /// no Enter-key trigger.
  /// </summary>
  public virtual void InitializeAllWords2SearchAdvancedElement()
  {
    if (_txtAllWords2SearchAdvanced == null)
    {
      var tmpstringvaluewrapper = new StringValueWrapper("");
      var tmptxtallwords2searchadvanced = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagement.txtAllWords2SearchAdvanced")
      {
        Controller = this,
        Id = "txtAllWords2SearchAdvanced",
        Name = "txtAllWords2SearchAdvanced",
        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
        HelpText = tmpstringvaluewrapper,
        Title = tmpstringvaluewrapper,
        Value = Model.SearchCriteria.Value.AllWords2Search,
        MaxLength = 80,
      };
      _txtAllWords2SearchAdvanced = tmptxtallwords2searchadvanced;
      var tmpmvcviewelementnodeidentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
      tmpmvcviewelementnodeidentifier.Name = "txtAllWords2SearchAdvanced";
      // Both boxes write NodeId on the same model node, so the last initializer to run wins. With
      // the widget calling the simple initializer and then this one, the node ends up with Name
      // "txtAllWords2SearchAdvanced".
      Model.SearchCriteria.Value.AllWords2Search.NodeId = tmpmvcviewelementnodeidentifier;
      tmpmvcviewelementnodeidentifier.Label = new StringValueWrapper("...all these words");
      var tmpallwords2searchadvancedlabel = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagement.txtAllWords2SearchAdvanced")
      {
        Id = "AllWords2SearchAdvancedLabel",
        Controller = this,
        Text = tmpmvcviewelementnodeidentifier.Label,
      };
      tmptxtallwords2searchadvanced.AssociatedLabel = tmpallwords2searchadvancedlabel;
      // Registered in ViewData separately from the simple box, so the view can reach both under
      // their own keys.
      ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
    }
  }
}
}
