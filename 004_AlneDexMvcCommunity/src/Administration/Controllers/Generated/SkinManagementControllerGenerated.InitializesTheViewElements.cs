/*
 * Builds, on first use, the part of the skin-management view tree that holds the form table and
 * its search widget, keeping each element in a controller field. Each Initialize method does
 * nothing if its field is already set; otherwise it creates the element, points it at this
 * controller and at its parent's field, then calls its children's initializers and adds the
 * results. A parent must therefore be initialized before its children, or their parent links stay
 * null. The search widget creates its text boxes, buttons, links and lookups first and only then
 * hands them to its simple, top and bottom sections, and both all-words text boxes bind to the
 * same AllWords2Search node of the model's search criteria.
 */
using System;

//PROJECT SPECIFIC
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementControllerGenerated: CommunityManagementControllerBase<SkinManagementModel>
    {
        #region Initializes the view elements
        
        /// <summary>
        /// Builds the form table inside cell 1 of the middle row, with six rows running from the
        /// widget row to the second separator, in the order they are added here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes every call after the first a no-op, so rows are never added
            // twice and a rebuilt tree is never produced.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The field is assigned before any child initializer runs, because each child
                // copies this field into its ParentElement; a child initialized earlier on its own
                // would keep a null parent, since its own guard then stops it being rebuilt.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();
                this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                // Each Add comes after the matching initializer so that the field it reads has
                // already been set.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Row holding a single cell, which goes into the row's Cells collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Cell that holds the search widget and nothing else.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Creates the search widget, builds every control it uses, then assigns those controls to
        /// the widget's simple-search slots and to its top and bottom field sections.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The sentence code given to the constructor is the same string later assigned to
                // BottomSectionTitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The delegate is evaluated whenever visibility is read, so the widget shows only
                // while the model's CustomSearchMode is false and follows later changes to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = new StringValueWrapper(String.Empty);
				// This empty title is only a default, because the title is replaced with "Search
				// for Skins" further down.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(String.Empty);
                // These initializers must run before the assignments below, which read their
                // fields; any field still null would be stored or added as null. Their order also
                // matters for the shared model node: the advanced all-words box runs after the
                // simple one, so the node's NodeId ends up naming txtAllWords2SearchAdvanced.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCodeElement();
                this.InitializeNameElement();
                this.InitializeDescriptionElement();
                this.InitializeStateElement();
                this.InitializeCompanyIdElement();
                this.InitializeMarketIdElement();
                this.InitializePortalNameElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode =
                    "Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode =
                    "Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode =
                    "Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Skins");
                // The simple search pairs the all-words text box with the Go button, while the
                // advanced toggle link, the collapse link and the Search button belong to the
                // advanced mode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle =
                    new StringValueWrapper("And also have these fields:");
                // Seven bottom-section fields are added in this order: code, name, description,
                // state, company, market and portal name.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpCompanyId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMarketId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selPortalName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle =
                    new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which is bound to the
                // same criterion as the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Creates the simple-search text box for the all-words criterion, links it to its model
        /// node and label, and registers it in ViewData.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (this._txtAllWords2Search == null)
            {
                this._txtAllWords2Search = new MVCViewTextBox("Community.Administration.SkinManagement.txtAllWords2Search");
                this._txtAllWords2Search.Controller = this;
                this._txtAllWords2Search.Id = "txtAllWords2Search";
                this._txtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a delegate and reads SearchCriteria each time it is called, whereas
                // the Value assignment below stores the node present at this moment; if
                // SearchCriteria.Value is later replaced, only ValueNode yields the new node.
                this._txtAllWords2Search.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
				this._txtAllWords2Search.HelpText = new StringValueWrapper(String.Empty);
				this._txtAllWords2Search.Title = new StringValueWrapper(String.Empty);
                this._txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Input is limited to 80 characters, the same limit the advanced box uses.
                this._txtAllWords2Search.MaxLength = 80;
                MVCViewElementNodeIdentifier nodeId = null;
                // The identifier wraps the model node and is stored back on it, so the node knows
                // which element shows it; any later initializer that sets NodeId on the same node
                // replaces this one.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                // The same wrapper instance is used as nodeId.Label and as the label element's
                // Text, so both read one value.
                nodeId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel txtAllWords2SearchLabel = new MVCViewLabel("Community.Administration.SkinManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = nodeId.Label };
                this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
                // The ViewData key equals the element's Id, which lets the view look the box up by
                // that name.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the Go button, whose client id is resolved
                // through the base GetId.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Advanced-search copy of the all-words box, bound through ValueNode and Value to the same
        /// AllWords2Search node as the simple box, so both edit one criterion.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (this._txtAllWords2SearchAdvanced == null)
            {
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Administration.SkinManagement.txtAllWords2SearchAdvanced");
                this._txtAllWords2SearchAdvanced.Controller = this;
                this._txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                this._txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                this._txtAllWords2SearchAdvanced.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
				this._txtAllWords2SearchAdvanced.HelpText = new StringValueWrapper(String.Empty);
				this._txtAllWords2SearchAdvanced.Title = new StringValueWrapper(String.Empty);
                this._txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                this._txtAllWords2SearchAdvanced.MaxLength = 80;
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId that InitializeAllWords2SearchElement put on the
                // shared node whenever both initializers run, leaving the node tagged with this
                // element's name.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Administration.SkinManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nodeId.Label };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
                // Unlike the simple box, this one gets no Enter key trigger, so pressing Enter
                // here fires no button.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        #endregion
    }
}
