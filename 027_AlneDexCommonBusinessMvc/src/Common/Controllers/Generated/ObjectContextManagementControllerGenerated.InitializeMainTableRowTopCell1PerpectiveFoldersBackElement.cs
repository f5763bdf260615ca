/*
 * Builds part of the view-element tree for the object-context management screen: a back link in
 * the top row's perspective folders, and the middle row holding a form table with a search widget
 * and its simple-search text box. Each Initialize method checks its backing field for null, builds
 * its element with Controller set to this and ParentElement set to the field its parent filled,
 * stores that field, then calls its children's initializers and adds their fields to its own
 * collection. This order matters: a parent's field must be set before a child reads it as
 * ParentElement, and a child initializer must run before its field is added. Several values are
 * delegates over Model, so they are read when evaluated, not when the element is built.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Configurations.SystemConfigurations;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.JsonWrapper;
using Fenlalio.CommonLibrary.MvcLib.ZedGraphWrappers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigations;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using Fenlalio.CommonBusiness.Mvc.Common.Services;
using Fenlalio.CommonBusiness.Core.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularReferences;
using Fenlalio.CommonBusiness.Core.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonBusiness.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Translator.Services.Client;
using AlneDex.CommonBusiness.Mvc.Common.Services;
using Fenlalio.CommonBusiness.Exceptions;
using Fenlalio.CommonBusiness.Common.Services.BusinessUser;
using Fenlalio.CommonLibrary.Services.BusinessUser;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.Community.Services.Client;
using Fenlalio.CategorizationSystem.MetaModel;
using Fenlalio.Services.Marketplace.Services.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.CategorizationSystem.MetaModel.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.References;
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;




namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
    {
        /// <summary>
        /// Builds the back link once and attaches one click trigger, chosen by whether the model
        /// holds a previous context URL.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes repeat calls do nothing, so the link and its click trigger are
            // built at most once per controller instance.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The constructor argument is a sentence code. The visible text is a builder
                // wrapper holding the single value "Back", and OpenInNewWindow is a delegate that
                // always yields false.
                MVCViewLink lnkBack = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper("Back"),
                    Title = new StringValueWrapper("Back"),
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<String>>(
                            new IValueWrapper<String>[] { new StringValueWrapper("Back") })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
                };
                // The block runs only when Text is a StringFormatValueWrapper. With the
                // StringBuilderValueWrapper assigned above, whether it runs depends on how those
                // wrapper types are related.
                if (lnkBack.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one anonymous object with an empty sentence code,
                    // and a default string that is the value or an empty string when the value is
                    // missing. For example, one value "Back" gives a single entry whose
                    // ArgumentDefaultString is "Back".
                    var values = new List<Object>();
                    StringFormatValueWrapper fValueWrapper = lnkBack.Text as StringFormatValueWrapper;
                    foreach (var val in fValueWrapper.Values)
                    {
                        values.Add(new
                        {
                            ArgumentSentenceCode = String.Empty,
                            ArgumentDefaultString = val.HasValue ? val.Value : String.Empty
                        });
                    }
                    // The list is serialized by JsonHelper and stored on the link as the
                    // data-sentencevalues HTML attribute.
                    lnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                //OnClick
                if (Model.PreviousContextUrl != null)
                {
                    // The null test runs once, at build time, but the Referer delegate reads
                    // PreviousContextUrl again when the trigger asks for it. A URL that changes
                    // later is therefore followed, while one that only appears later is not.
                    lnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => { return Model.PreviousContextUrl; }
                    });
                }
                else
                {
                    // With no previous context URL, the click goes through the all-options
                    // redirect trigger instead of a referer redirect.
                    lnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }

                // The field is assigned only after the triggers are attached. No child initializer
                // reads it, so the late assignment is harmless here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = lnkBack;
            }
        }
        /// <summary>
        /// Builds the middle row of the main table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                var row = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The row is stored before the cell initializer runs, because that initializer
                // reads this field as the cell's ParentElement.
                _tblMainTableTrRowMiddle = row;
                // A fresh cell collection is created here, so the Add below has somewhere to go.
                row.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                row.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Builds the middle row's only cell, which hosts the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                var cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                // Assigned first so the form table initializer finds its parent through this
                // field.
                _tblMainTableTrRowMiddleTdCell1 = cell;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// Builds the form table and fills it with six child rows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                var table = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",

                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // The table must be stored before the row initializers run, since each row takes
                // this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm = table;
                table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair of calls initializes one row, then appends its field, so the call
                // order fixes the child order: widget row, separator, title row, search-friendly
                // text, grid row, then a second separator.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                table.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Builds the form row that holds the search widget cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                var row = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Stored before the cell initializer, which reads it as the cell's parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = row;
                row.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                row.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell, styled SingleTD, that contains the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                var cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",

                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // The cell field must exist before the widget initializer runs, since the widget
                // uses it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = cell;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        /// <summary>
        /// Builds the search widget, runs the initializers of its fields, buttons and links, and
        /// then wires the resulting fields into the widget's slots.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // IsVisible is a delegate, so it is re-evaluated against Model each time it is
                // read. The widget shows only while CustomSearchMode holds false.
                var widget = new MVCViewSearchWidget("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",

                    IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper("")
                };
                // The widget is stored before its children are initialized, so any child that
                // refers to this field finds it set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = widget;
                // These calls must come before the assignments below. They fill the _txt, _btn and
                // _lnk fields that the widget slots read, and a field read before its initializer
                // runs would still be null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeFieldNameElement();
                InitializeObjectClassNameElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();

                widget.TitleSentenceCode = "CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                widget.BottomSectionTitleSentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                widget.TopSectionSentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title given in the object initializer above.
                widget.Title = new StringValueWrapper("Search for Object Context");
                // The simple search pairs the all-words text box with the Go button. The advanced
                // search uses the Search button, with a toggle link and a collapse link.
                widget.SimpleSearchField = _txtAllWords2Search;
                widget.SimpleSearchButton = _btnGoButton;
                widget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                widget.CollapseFieldsLink = _lnkCollapseFields;
                widget.AdvancedSearchButton = _btnSearchButton;
                widget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields appear in the order added: Name, FieldName, then
                // ObjectClassName.
                widget.BottomSectionFields.Add(_txtName);
                widget.BottomSectionFields.Add(_txtFieldName);
                widget.BottomSectionFields.Add(_txtObjectClassName);
                widget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which is separate from
                // the simple-search box.
                widget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Builds the simple-search text box bound to the AllWords2Search criterion, along with its
        /// label and ViewData entry.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                // ValueNode is a delegate that re-reads the criterion node, while Value takes the
                // node as it is at build time. Input is limited to 80 characters.
                MVCViewTextBox txt = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // Stored before the label and ViewData steps, which reference the field rather
                // than the local.
                _txtAllWords2Search = txt;

                MVCViewElementNodeIdentifier ni = null;
                // The node identifier wraps the criterion node and takes the same name as the text
                // box.
                ni = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                // Setting the identifier back onto the node links the model node to the
                // "txtAllWords2Search" field name.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = ni;
                // The same label wrapper instance is given to the identifier and, below, to the
                // label element, so both show "...all these words".
                ni.Label = new StringValueWrapper("...all these words");
                var lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Common.ObjectContextManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = ni.Label
                };
                // The label gets its own Id, AllWords2SearchLabel, and is attached to the text box
                // as its associated label.
                _txtAllWords2Search.AssociatedLabel = lbl;
                // The text box is placed in ViewData under its Id, so views can fetch it by that
                // key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                //OnKeyPress
                txt.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
    }
}
