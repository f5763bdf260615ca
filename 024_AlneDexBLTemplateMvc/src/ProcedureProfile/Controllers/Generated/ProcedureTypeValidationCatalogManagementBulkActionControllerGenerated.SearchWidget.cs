/*
 * Builds the search widget for the procedure type validation catalog bulk action page, plus the
 * text boxes it holds, each only when its field is still null. The widget initializer creates the
 * widget and then calls the child initializers, so every field it wires into its simple, top and
 * bottom sections already exists when assigned. Each text box initializer creates a box bound to a
 * SearchCriteria value. It then attaches a labelled node identifier to that model value and
 * publishes the box in ViewData under its id. The simple and advanced all-words boxes share one
 * model value.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Services.Community.Contracts.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
  {
      #region SearchWidget

      /// <summary>
      ///Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget ViewElement.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
      {
        // The null guard makes repeated calls harmless: an existing widget is kept and none of the
        // child initializers run again.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
        {
          // One wrapper object serves as both HelpText and the initial Title; Title is later
          // replaced by its own wrapper, so only HelpText keeps this one.
          StringValueWrapper helpText_Title = new StringValueWrapper("");
          // IsVisible is a delegate, so CustomSearchMode is read whenever visibility is evaluated
          // rather than once here; the widget shows only while that flag is false.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
          {
                 Controller = this,
                 
                 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                 
                 IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                 
                 

                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,HelpText = helpText_Title,Title=helpText_Title
          };

          // The child initializers must run before the section assignments below, or
          // SimpleSearchField, the buttons, links and section lists would receive null fields.
          InitializeAllWords2SearchElement();

          // This runs after the simple box, so its node identifier is the one left on the shared
          // AllWords2Search value.
          InitializeAllWords2SearchAdvancedElement();

          InitializeNameElement();

          InitializeStateElement();

          InitializeCatalogVersionElement();

          InitializeCreateDateFromElement();

          InitializeCreateDateToElement();

          // The simple box's Enter-key trigger refers to this button by id through GetId, not
          // through the field.
          InitializeGoButtonElement();

          InitializeSearchButtonElement();

          InitializeCollapseFieldsElement();

          InitializeAdvancedSearchElement();

          // Each of the three sentence codes is set alongside a literal English text assigned
          // below: the title, the bottom section title and the top section title.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
          // A fresh wrapper replaces the Title that was shared with HelpText, leaving HelpText
          // unchanged.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Procedure Profile Validation Catalogs");
          // The simple search is this text box plus the go button; the advanced search uses the
          // toggle link, the collapse link and the separate search button.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
          // The bottom section fields are added in this sequence: name, state, catalog version,
          // then the create date range.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogVersion);
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
          // The top section holds the advanced all-words box, whose ValueNode points at the same
          // criterion as the simple box.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
        }
      } 


      /// <summary>
      ///Initializes the _txtAllWords2Search ViewElement.
      /// </summary>
      public virtual void InitializeAllWords2SearchElement()
      {
        // The null guard keeps an existing box, so its label, node identifier and trigger are not
        // created twice.
        if (_txtAllWords2Search == null)
        {
          StringValueWrapper helpText_Title = new StringValueWrapper("");
          // ValueNode is a lambda read later, while Value takes the criterion object at this
          // moment. MaxLength limits input to 80 characters.
          _txtAllWords2Search = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtAllWords2Search")
          {
                 Controller = this,
                 
                 Id = "txtAllWords2Search", Name = "txtAllWords2Search",ValueNode = (() => Model.SearchCriteria.Value.AllWords2Search),

                HelpText = helpText_Title,Title=helpText_Title,Value= Model.SearchCriteria.Value.AllWords2Search,MaxLength = 80
          };
          // The node identifier links the model value back to this element: it wraps the value,
          // takes the box's name and is stored on the value's NodeId.
          MVCViewElementNodeIdentifier txtAllWords2Search_NodeIdentifier = null;

        txtAllWords2Search_NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
        txtAllWords2Search_NodeIdentifier.Name = "txtAllWords2Search";
        // Setting NodeId replaces whatever identifier the value held before, so the last
        // initializer to run for a shared value wins.
        this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2Search_NodeIdentifier;



          // The label text lives on the node identifier, and the MVCViewLabel below reuses that
          // same wrapper instead of copying the text.
          txtAllWords2Search_NodeIdentifier.Label = new StringValueWrapper("...all these words");

        MVCViewLabel label = new MVCViewLabel( "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtAllWords2Search")
        {
          Id = "AllWords2SearchLabel",
          Controller = this,
          
          
          
          Text = txtAllWords2Search_NodeIdentifier.Label
        };

        _txtAllWords2Search.AssociatedLabel = label;
        // The ViewData key matches the box's Id and Name, so the view can look the element up by
        // the same string.
        ViewData["txtAllWords2Search"] = _txtAllWords2Search;
        
	      // Pressing Enter in the simple box fires the go button found by id; the advanced box
	      // gets no such trigger.
	      _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
        }
      } 


      /// <summary>
      ///Initializes the _txtAllWords2SearchAdvanced ViewElement.
      /// </summary>
      public virtual void InitializeAllWords2SearchAdvancedElement()
      {
        // Same null guard as the simple box; this box is built separately even though it binds to
        // the same criterion.
        if (_txtAllWords2SearchAdvanced == null)
        {
          StringValueWrapper helpText_Title = new StringValueWrapper("");
          // ValueNode and Value both use AllWords2Search, the criterion the simple box uses, so
          // the two boxes show one value under different ids.
          _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtAllWords2SearchAdvanced")
          {
                 Controller = this,
                 
                 Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced",ValueNode = (() => Model.SearchCriteria.Value.AllWords2Search),

                HelpText = helpText_Title,Title=helpText_Title,Value= Model.SearchCriteria.Value.AllWords2Search,MaxLength = 80
          };
          MVCViewElementNodeIdentifier txtAllWords2SearchAdvanced_NodeIdentifier = null;

        // The advanced box attaches its own identifier to the shared criterion, replacing the one
        // the simple box set when that ran first.
        txtAllWords2SearchAdvanced_NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
        txtAllWords2SearchAdvanced_NodeIdentifier.Name = "txtAllWords2SearchAdvanced";
        this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvanced_NodeIdentifier;



          txtAllWords2SearchAdvanced_NodeIdentifier.Label = new StringValueWrapper("...all these words");

        // The label's sentence code and Id follow the advanced box's name, keeping it apart from
        // the simple box's label.
        MVCViewLabel label = new MVCViewLabel( "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtAllWords2SearchAdvanced")
        {
          Id = "AllWords2SearchAdvancedLabel",
          Controller = this,
          
          
          
          Text = txtAllWords2SearchAdvanced_NodeIdentifier.Label
        };

        _txtAllWords2SearchAdvanced.AssociatedLabel = label;
        // Published under its own key, so the view can find each all-words box independently.
        ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
        }
      } 


      /// <summary>
      ///Initializes the _txtName ViewElement.
      /// </summary>
      public virtual void InitializeNameElement()
      {
        // The null guard leaves an existing name box and its label untouched.
        if (_txtName == null)
        {
          StringValueWrapper helpText_Title = new StringValueWrapper("");
          // The name box binds to SearchCriteria Name and allows up to 100 characters, more than
          // the all-words boxes.
          _txtName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtName")
          {
                 Controller = this,
                 
                 Id = "txtName", Name = "txtName",ValueNode = (() => Model.SearchCriteria.Value.Name),

                HelpText = helpText_Title,Title=helpText_Title,Value= Model.SearchCriteria.Value.Name,MaxLength = 100
          };
          MVCViewElementNodeIdentifier txtName_NodeIdentifier = null;

        // The identifier wraps the Name criterion and is stored on its NodeId, tying the criterion
        // to the txtName element.
        txtName_NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
        txtName_NodeIdentifier.Name = "txtName";
        this.Model.SearchCriteria.Value.Name.NodeId = txtName_NodeIdentifier;



          // The node identifier's label wrapper also supplies the MVCViewLabel text below.
          txtName_NodeIdentifier.Label = new StringValueWrapper("Name");

        MVCViewLabel label = new MVCViewLabel( "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtName")
        {
          Id = "NameLabel",
          Controller = this,
          
          
          
          Text = txtName_NodeIdentifier.Label
        };

        _txtName.AssociatedLabel = label;
        // Stored in ViewData under the box's id; this box has no Enter-key trigger.
        ViewData["txtName"] = _txtName;
        }
      } 

      #endregion SearchWidget
  }
}
