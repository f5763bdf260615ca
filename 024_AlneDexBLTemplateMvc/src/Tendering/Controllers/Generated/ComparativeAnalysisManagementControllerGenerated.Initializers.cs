/*
 * Builds the search widget that sits in the first cell of the main table's middle form row, along
 * with the text boxes it contains. Each initializer creates its element only while the backing
 * field is null, so a repeated call changes nothing and keeps the first instance. The cell
 * initializer calls the widget initializer, and the widget initializer calls the field
 * initializers before it wires those fields into its simple search, its top section and its bottom
 * section. The widget reads the fields right after those calls, so this order matters. Each text
 * box reads its value from the model's search criteria, gets a node identifier and a label, and is
 * stored in ViewData under its name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models.Text.MessageBox;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.IoC;
    using Fenlalio.CommonLibrary.Common.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.Mvc;

    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
    {
        #region Initializers
        /// <summary>
        /// Builds the cell once. ParentElement is read from the row field at creation, so if the
        /// row has not been initialized yet, the cell's parent stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                    };
                // The collection and this cell both exist before the widget initializer runs. The
                // widget reads this cell's field as its ParentElement, so the cell must be
                // assigned first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                // Adds the widget field whether it was created just now or earlier. An earlier
                // instance is reused unchanged.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // A single wrapper object is assigned to both HelpText and Title. Title is
                // replaced further down, so only HelpText keeps this shared object.
                StringValueWrapper defaultHelpTextsAndTooltips = new StringValueWrapper("");
            
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = 
                    new MVCViewSearchWidget("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate is evaluated each time visibility is asked for, not once.
                        // The widget is shown only while the model's CustomSearchMode is false.
                        return !this.Model.CustomSearchMode.Value.Value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = defaultHelpTextsAndTooltips,
                    Title = defaultHelpTextsAndTooltips
                };
                // Every field the widget uses below must be non-null before it is assigned. Each
                // initializer is null-guarded, so a field built earlier is reused rather than
                // rebuilt.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeNameElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializePPIElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The sentence codes are set after the fields exist. The codes passed to the
                // constructor and the one at BottomSectionTitleSentenceCode are the same
                // bottom-section code.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared wrapper assigned at construction with the widget's own title
                // text. HelpText still points to the shared wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Analysis");
                // The simple search pairs the all-words box with the Go button, while the advanced
                // search uses the Search button. The two links toggle the advanced search and
                // collapse its fields.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists its fields in the order they are added: identifier,
                // name, the two creation dates, then PPI.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPPI);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box. That box is bound to the
                // same criteria node as the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        public virtual void InitializeAllWords2SearchElement()
        {
            if(this._txtAllWords2Search == null)
            {
                StringValueWrapper defaultHelpTextsAndTooltips = new StringValueWrapper("");
            
                // ValueNode is a delegate, so it returns whatever AllWords2Search holds each time
                // it is called. Value instead captures the node present at creation.
                this._txtAllWords2Search = 
                    new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => {
                        return this.Model.SearchCriteria.Value.AllWords2Search;
                    },
                    HelpText = defaultHelpTextsAndTooltips,
                    Title = defaultHelpTextsAndTooltips,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier ties the criteria node to the name "txtAllWords2Search", and it
                // is then assigned to that node's NodeId.
                NodeIdentifierBase _txtAllWords2SearchNodeIdentifier = 
                    new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
                    {
                        Name = "txtAllWords2Search"
                    };
                // The simple and advanced boxes both write the NodeId of the same AllWords2Search
                // node, so whichever runs later wins. In the widget's call order the advanced box
                // runs second, leaving the node with the identifier named
                // "txtAllWords2SearchAdvanced".
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchNodeIdentifier;
                // The label wrapper is set on the identifier and then reused as the label's Text.
                // Both refer to this one wrapper object.
                _txtAllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");
                
                MVCViewLabel _txtAllWords2SearchAssociatedLabel = 
                    new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.txtAllWords2Search")
                    {
                        Id = "AllWords2SearchLabel",
                        Controller = this,
                        Text = _txtAllWords2SearchNodeIdentifier.Label
                    };
                this._txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchAssociatedLabel;
                // ViewData holds the element under its name. A later store under the same key
                // would replace it.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the trigger tied to the Go button's id. The
                // advanced all-words box gets no such trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if(this._txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper defaultHelpTextsAndTooltips = new StringValueWrapper("");
            
                // Matches the simple all-words box except for its id, name and label id, and it
                // has no Enter-key trigger. MaxLength is the same 80.
                this._txtAllWords2SearchAdvanced = 
                    new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => {
                        return this.Model.SearchCriteria.Value.AllWords2Search;
                    },
                    HelpText = defaultHelpTextsAndTooltips,
                    Title = defaultHelpTextsAndTooltips,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                NodeIdentifierBase _txtAllWords2SearchAdvancedNodeIdentifier = 
                    new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
                    {
                        Name = "txtAllWords2SearchAdvanced"
                    };
                // Overwrites any NodeId that the simple box set on the shared AllWords2Search
                // node.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedNodeIdentifier;
                _txtAllWords2SearchAdvancedNodeIdentifier.Label = new StringValueWrapper("...all these words");
                
                MVCViewLabel _txtAllWords2SearchAdvancedAssociatedLabel = 
                    new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.txtAllWords2SearchAdvanced")
                    {
                        Id = "AllWords2SearchAdvancedLabel",
                        Controller = this,
                        Text = _txtAllWords2SearchAdvancedNodeIdentifier.Label
                    };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedAssociatedLabel;
                // Stored under its own key, so both all-words boxes are in ViewData even though
                // they share one criteria node.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        public virtual void InitializeUniqueIdentifierElement()
        {
            if(this._txtUniqueIdentifier == null)
            {
                StringValueWrapper defaultHelpTextsAndTooltips = new StringValueWrapper("");
            
                // Bound to UniqueIdentifier through both ValueNode and Value, with a MaxLength of
                // 100 instead of the 80 used by the all-words boxes.
                this._txtUniqueIdentifier = 
                    new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisManagement.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => {
                        return this.Model.SearchCriteria.Value.UniqueIdentifier;
                    },
                    HelpText = defaultHelpTextsAndTooltips,
                    Title = defaultHelpTextsAndTooltips,
                    Value = this.Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100
                };
                NodeIdentifierBase _txtUniqueIdentifierNodeIdentifier = 
                    new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier)
                    {
                        Name = "txtUniqueIdentifier"
                    };
                // Only this box sets NodeId on the UniqueIdentifier node, so no other initializer
                // here overwrites it.
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = _txtUniqueIdentifierNodeIdentifier;
                _txtUniqueIdentifierNodeIdentifier.Label = new StringValueWrapper("Analysis Unique Identifier");
                
                MVCViewLabel _txtUniqueIdentifierAssociatedLabel = 
                    new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.txtUniqueIdentifier")
                    {
                        Id = "UniqueIdentifierLabel",
                        Controller = this,
                        Text = _txtUniqueIdentifierNodeIdentifier.Label
                    };
                this._txtUniqueIdentifier.AssociatedLabel = _txtUniqueIdentifierAssociatedLabel;
                // Stored in ViewData under its name, the same as the other boxes.
                this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
            }
        }
        
        #endregion
    }
}
