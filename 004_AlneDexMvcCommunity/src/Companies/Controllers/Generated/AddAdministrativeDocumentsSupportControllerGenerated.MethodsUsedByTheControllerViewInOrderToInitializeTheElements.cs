/*
 * Lazily builds part of the view element tree for a form that adds administrative documents: a
 * radio group that picks the document type, two line breaks, a row for choosing the editing
 * language, and a row for custom documents. Each Initialize method checks its backing field for
 * null, so it builds its element at most once per controller instance. Each method links the new
 * element to a parent field read at that moment. Container methods call their children's
 * initializers and add the results, so one call builds a whole subtree. Input elements bind to
 * model value nodes and register AJAX postback triggers. Both rows become visible only when the
 * chosen document type is "CUSTOM".
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// This class is the Base class for Intermediary Controller named "AddAdministrativeDocumentsSupport"
    /// that will be placed under "Community.Companies.AddAdministrativeDocuments" area
    /// </summary>
    /// <remarks>
    /// DON'T EDIT THIS FILE, Since it will be REGENERATED on next MDW code generation.<br />
    /// if you wish to alter the functionality, create the override methods in the inherited Controller class
    /// </remarks>

    public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        #region Methods to be used by the controller/view, in order to initialize the elements
  
        /// <summary>
        /// Initializes the _rdbgSelectedDocType2Add RadioButtonGroup
        /// </summary>
        public virtual void InitializeSelectedDocType2AddElement()
        {
            if(_rdbgSelectedDocType2Add == null)
            {
                // ParentElement is read from the cell field right now, so that cell must already
                // be initialized for the group to be linked to it. ValueNode is a lambda, so
                // Model.SelectedDocType2Add is read later rather than here.
                var element = 
                    new MVCViewRadioButtonGroup
                    {
                        Controller = this,
                        Id = "rdbgSelectedDocType2Add",
                        Name = "SelectedDocType2Add",
                        ValueNode = () => Model.SelectedDocType2Add,
                        ParentElement = _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1
                    };
                _rdbgSelectedDocType2Add = element;
                // A click posts the form through AJAX to the "SelectedDocType2Add" action of this
                // controller's area, blocking the form while the request runs. This lets the
                // server react to a type change, for example by re-evaluating the "CUSTOM" rows.
                _rdbgSelectedDocType2Add.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectedDocType2Add", UseAjax = true, BlockForm = true });
                // Builds one radio button per entry in Model.DocType2AddOptions, with the entry's
                // value as label and its key as submitted value. For example, if the selected node
                // holds "CUSTOM", only the option whose key is "CUSTOM" is checked. If the node
                // has no value, no button is checked.
                _rdbgSelectedDocType2Add.ItemCreator = 
                   new MVCViewRadioButtonValueNodeCollectionCreator<KeyValuePairModelValueNode,KeyValuePairModel>(Model.DocType2AddOptions, item => new MVCViewRadioButton { Text = (IValueWrapper<string>)item.Value.Value, Value = (IValueWrapper<string>)item.Value.Key, Checked = Model.SelectedDocType2Add.HasValue && Model.SelectedDocType2Add.Value.Equals(item.Value.Key.Value) });

                // The node identifier is attached only when the selected-type node exists and is
                // enabled. This differs from the language select further down, which attaches its
                // identifier without any check.
                if(Model.SelectedDocType2Add != null &&	Model.SelectedDocType2Add.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedDocType2Add);
                    nodeId.Name = "rdbgSelectedDocType2Add";
                    Model.SelectedDocType2Add.NodeId = nodeId;
                }
                
                // Passes the qualified action key that matches the click trigger's action name, so
                // the service configuration applies to this group.
                GetServiceActionConfiguration(new string[] { "AddAdministrativeDocumentsSupport.SelectedDocType2Add" }, _rdbgSelectedDocType2Add);
            }
            return;
        }
  
        /// <summary>
        /// Initializes the _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1 Breakline
        /// </summary>
        public virtual void InitializeAdminDocsP2GenMainTable2FormRowSelectCell1br1Element()
        {
            if(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1 == null)
            {
                // Both breaklines share the same parent cell and differ only in their id suffix,
                // br1 versus br2.
                _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1 = new MVCViewBreakline() { Controller = this, Id = "fdsAdminDocsP2Gen_tblMainTable2_trFormRowSelect_tdCell1_brkbr1", ParentElement = _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1 };
            }
        }

        /// <summary>
        /// Initializes the _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2 Breakline
        /// </summary>
        public virtual void InitializeAdminDocsP2GenMainTable2FormRowSelectCell1br2Element()
        {
            if(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2 == null)
            {
                _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2 = new MVCViewBreakline() { Controller = this, Id = "fdsAdminDocsP2Gen_tblMainTable2_trFormRowSelect_tdCell1_brkbr2", ParentElement = _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1 };
            }
        }

        /// <summary>
        /// Initializes the _trMutliLanguageRow TableRow
        /// </summary>
        public virtual void InitializeMutliLanguageRowElement()
        {
            if(_trMutliLanguageRow == null)
            {
                // The visibility delegate is evaluated each time it is read, not once here, so the
                // row follows later changes to the selected type. The static Equals call compares
                // the selected value with "CUSTOM" and copes with a null value.
                var element = 
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "trMutliLanguageRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && Equals(Model.SelectedDocType2Add.Value, "CUSTOM")),
                        ParentElement = _fdsAdminDocsP2GenTblMainTable2
                    };
                // The field is assigned before the child cell is initialized, because the cell
                // reads _trMutliLanguageRow as its parent. Reversing these steps would leave the
                // cell without a parent.
                _trMutliLanguageRow = element;
                // The collection must exist before the Add call below. Otherwise that call would
                // act on a null Cells.
                _trMutliLanguageRow.Cells = new MVCViewTableCellCollection();
                InitializeMutliLanguageRowMutliLanguageCellElement();
                _trMutliLanguageRow.Cells.Add(_trMutliLanguageRowTdMutliLanguageCell);
            }
        }

        /// <summary>
        /// Initializes the _trMutliLanguageRowTdMutliLanguageCell TableCell
        /// </summary>
        public virtual void InitializeMutliLanguageRowMutliLanguageCellElement()
        {
            if(_trMutliLanguageRowTdMutliLanguageCell == null)
            {
                // ColumnSpan 3 makes this single cell take the width of three columns. Its parent
                // field is already set by the row initializer when that method is the caller.
                _trMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trMutliLanguageRow_tdMutliLanguageCell",
                    CssClass = "AlignRight",
                    ParentElement = _trMutliLanguageRow,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _trMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is built only after the cell field is set, so the div's ParentElement
                // points at this cell.
                InitializeMultiLanguageElementsContainerElement();
                _trMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
                _trMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the _divMultiLanguageElementsContainer Div
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if(_divMultiLanguageElementsContainer == null)
            {
                // The div field is assigned before its children are built, because both the span
                // and the select take it as their ParentElement.
                _divMultiLanguageElementsContainer = new MVCViewDiv() { Controller = this, Id = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector", ParentElement = _trMutliLanguageRowTdMutliLanguageCell };
                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added before the select, so the container holds the caption first
                // and the dropdown second.
                InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Initializes the _spnMultiLanguageChangeSpan Span
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if(_spnMultiLanguageChangeSpan == null)
            {
                // One wrapper instance serves as help text, title and visible text. The span
                // constructor also receives a qualified key.
                var localizedValue = new StringValueWrapper("Select editing language: ");
                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.AddAdministrativeDocuments.spnMultiLanguageChangeSpan") { Controller = this, Id = "spnMultiLanguageChangeSpan", ParentElement = _divMultiLanguageElementsContainer, HelpText = localizedValue, Title = localizedValue, Text = localizedValue };
                // This block runs only when the span's Text is a StringFormatValueWrapper. Each
                // format value becomes an object with an empty value and its replacement text, and
                // a value without content becomes an empty string. For example, format values "A"
                // and one without content give
                // [{value:"",replacement:"A"},{value:"",replacement:""}], which is stored in the
                // data-sentencevalues attribute.
                if(_spnMultiLanguageChangeSpan.Text is  StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, replacement = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the _selMultiLanguageSelect Select
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if(_selMultiLanguageSelect == null)
            {
                // An empty wrapper is shared as the select's help text and title.
                var localizedPlaceholder = new StringValueWrapper("");
                // Unit.Parse("100") yields a width of 100 pixels. The ValueNode lambda defers
                // reading Model.MultiLanguageSelected until the select needs it.
                var element = 
                    new MVCViewSelect("Community.Companies.AddAdministrativeDocuments.selMultiLanguageSelect")
                    {
                        Controller = this,
                        Id = "selMultiLanguageSelect",
                        Name = "selMultiLanguageSelect",
                        ValueNode = () => Model.MultiLanguageSelected,
                        Width = Unit.Parse("100"),
                        ParentElement = _divMultiLanguageElementsContainer,
                        HelpText = localizedPlaceholder,
                        Title = localizedPlaceholder,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.TopLeft,
                        AddDefaultOption = false
                    };
                _selMultiLanguageSelect = element;
                // Changing the selection posts the form through AJAX to the "MultiLanguageChange"
                // action, blocking the form during the call.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true });
                // Creates one option per string node in Model.MultiLanguages, using the same
                // string as text and value. For example, with languages "en" and "fr" and "fr"
                // selected, only the "fr" option is marked Selected.
                _selMultiLanguageSelect.ItemCreator =
                   new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, itemMultiLanguageSelect => new MVCViewOption { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) });

                // Unlike the radio group, this block has no null or IsEnabled check.
                // Model.MultiLanguageSelected must therefore be non-null here, or the NodeId
                // assignment fails.
                var nodeId = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                nodeId.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = nodeId;
                // The label wrapper is stored on the node identifier, and the associated label
                // below reuses that same instance as its text.
                nodeId.Label = (IValueWrapper<string>)new StringValueWrapper("Data Language");
                var associatedLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.selMultiLanguageSelect") {Id="MultiLanguageSelectLabel", Controller=this,Text = nodeId.Label };
                _selMultiLanguageSelect.AssociatedLabel = associatedLabel;
                // Passes the qualified action key that matches the change trigger's action name.
                GetServiceActionConfiguration(new string[] { "AddAdministrativeDocumentsSupport.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Initializes the _trFormRowDocCustom TableRow
        /// </summary>
        public virtual void InitializeFormRowDocCustomElement()
        {
            if(_trFormRowDocCustom == null)
            {
                // Uses the same "CUSTOM" visibility rule as the multi-language row, so both rows
                // appear and disappear together.
                var element = 
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "trFormRowDocCustom",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && Equals(Model.SelectedDocType2Add.Value, "CUSTOM")),
                        ParentElement = _fdsAdminDocsP2GenTblMainTable2
                    };
                // The field is assigned before the cell is built, so the cell can take this row as
                // its parent.
                _trFormRowDocCustom = element;
                _trFormRowDocCustom.Cells = new MVCViewTableCellCollection();
                InitializeFormRowDocCustomCell1Element();
                _trFormRowDocCustom.Cells.Add(_trFormRowDocCustomTdCell1);
            }
        }

        /// <summary>
        /// Initializes the _trFormRowDocCustomTdCell1 TableCell
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1Element()
        {
            if(_trFormRowDocCustomTdCell1 == null)
            {
                // Unlike the multi-language cell, this cell sets no CSS class and no column span.
                _trFormRowDocCustomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1",
                    ParentElement = _trFormRowDocCustom
                };
                _trFormRowDocCustomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the nested extended table and then adds it as this cell's only child
                // element.
                InitializeFormRowDocCustomCell1ExtendedTableElement();
                _trFormRowDocCustomTdCell1.ChildElements.Add(_trFormRowDocCustomTdCell1TblExtendedTable);
            }
        }

        #endregion
    }
}
