/*
 * Builds, once per controller instance, the view elements for the localization-options table of
 * the buyer dossier edit step: an add-language button, a row and cell holding a multi-select grid
 * of chosen languages, and a row and cell holding a remove-selected button. Each void Initialize
 * method creates its element only while the backing field is null, then registers it with
 * AddViewElementInstance under a fixed name. Row and cell methods assign their own field first and
 * only then call the child's initializer, so the child can take the parent field as its
 * ParentElement. After that call they add the now-filled child field to their collection.
 * Visibility is bound through delegates that read Model whenever they are evaluated. Grid rows
 * come from a row creator that runs once per language item, and each row's span is built by a
 * separate method keyed by row index.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents a sub-controller of the controller for BuyerDossierEditSecondStepController
    /// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel>
    {
        #region Public Methods
        /// <summary>
        /// Initializes the element addLanguageGen.
        /// </summary>
        public virtual void InitializeAddLanguageGenElement()
        {
            // The null check turns repeat calls into no-ops, so every caller gets the same button
            // instance.
            if (_btnAddLanguageGen == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three
                // always show the same string.
                var vPPApplicationKeyValue27 = new StringValueWrapper("Add Language");
                // IsVisible is a delegate, so Model.LanguageOptions.IsEnabled is read at each
                // evaluation, not now. ParentElement takes the cell field's current value, which
                // is null unless that cell was created earlier.
                _btnAddLanguageGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnAddLanguageGen")
                {
                    Controller = this,
                    Id = "btnAddLanguageGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.LanguageOptions.IsEnabled),
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3,

                    HelpText = vPPApplicationKeyValue27,
                    Title = vPPApplicationKeyValue27,
                    Text = vPPApplicationKeyValue27
                };
                // Text was just given a StringValueWrapper, so this block runs only if that object
                // is also a StringFormatValueWrapper.
                if (_btnAddLanguageGen.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var valueWrapper = this._btnAddLanguageGen.Text as StringFormatValueWrapper;
                    foreach (var _value in valueWrapper.Values)
                    {
                        // An absent format value becomes an empty string. For example, values "A"
                        // and a missing one serialize as two entries with value "A" and value "",
                        // both with an empty defaultValue.
                        _sentenceValues.Add(new
                        {
                            defaultValue = string.Empty,
                            value = _value.HasValue ? _value.Value : string.Empty
                        });
                    }
                    this._btnAddLanguageGen.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
                // Clicking posts back by Ajax to the AddLanguage action of this controller's area
                // and controller. The form is still submitted, because BypassFormSubmit is false,
                // and it is blocked while the request runs.
                _btnAddLanguageGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "AddLanguage",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new string[] { "BuyerDossierEditSecondStep.AddLanguage" }, _btnAddLanguageGen);
                // Registration comes last, after the trigger and the service-action configuration
                // have been applied to the button.
                AddViewElementInstance("AddLanguageGen", _btnAddLanguageGen);
            }
        }

        /// <summary>
        /// Initializes the element FdsLocalizationOptions_TblLocalizationOptionsTable_trRowGrid sub-element FdsLocalizationOptions_TblLocalizationOptionsTable_trRowGrid_tdCell1.
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowGridElement()
        {
            if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid == null)
            {
                // The row is stored in its field before the cell is built, because the cell
                // initializer reads this field as its ParentElement.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowGrid",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable
                };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid.Cells = new MVCViewTableCellCollection();
                // This call must precede the Add below. Otherwise the cell field may still be null
                // when it is added to the row.
                this.InitializeLocalizationOptionsLocalizationOptionsTableRowGridCell1Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1);
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowGrid", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid);
            }
        }


        /// <summary>
        /// Initializes the element FdsLocalizationOptions_TblLocalizationOptionsTable_trRowGrid_tdCell1 sub-element grdChosenLanguages.
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowGridCell1Element()
        {
            if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1 == null)
            {
                // ColumnSpan 3 is set here and set again after the grid is attached, so the cell
                // spans three columns either way.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowGrid_tdCell1",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is created after the cell field is assigned, so the grid's
                // ParentElement is this cell, not null.
                this.InitializeChosenLanguagesElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1.ChildElements.Add(_grdChosenLanguages);
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowGridCell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1);
            }
        }


        /// <summary>
        /// Initializes the element chosenLanguages.
        /// </summary>
        public virtual void InitializeChosenLanguagesElement()
        {
            if (_grdChosenLanguages == null)
            {
                var vPPApplicationKeyValue22 = new StringValueWrapper("");
                // ValueNode lazily binds the grid to Model.LanguageOptions. IsSelectable and
                // IsMultiSelection let users tick several languages at once, which pairs with the
                // checkbox column below.
                _grdChosenLanguages = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierEditSecondStep.grdChosenLanguages")
                {
                    Controller = this,
                    Id = "grdChosenLanguages",
                    ValueNode = () => Model.LanguageOptions,
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1,

                    HelpText = vPPApplicationKeyValue22,
                    Title = vPPApplicationKeyValue22,

                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };

                // This empty, unsortable header at 5% width sits above the per-row checkbox
                // column. The language header below has no fixed width.
                var thCheckLanguages_2 = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdChosenLanguages_thCheck",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                _grdChosenLanguages.HeaderColumns.Add(thCheckLanguages_2);
                var thLanguageCol_3 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdChosenLanguages_thLanguageCol",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false
                };
                _grdChosenLanguages.HeaderColumns.Add(thLanguageCol_3);
                // The lambda runs once per item. iph supplies the item, its row index and the row
                // selector that receives the columns.
                var rowCreator = new MVCViewGridRowCreator<KeyValuePairModelValueNode>(iph =>
                {
                    var item = iph.Item;
                    // The checkbox Id and the row's data-selectionid both come from SafeId of the
                    // same value, so a ticked box maps back to its row. The initial checked state
                    // comes from IsSelected.
                    var rowCheckLanguages_2 = new MVCViewGridRowCheckBoxColumn
                    {
                        Id = item.Value.Value.SafeId()
                    };
                    rowCheckLanguages_2.CheckBoxControl.IsChecked = item.Value.Value.IsSelected();
                    iph.RowSelector.Attributes.Add("data-selectionid", item.Value.Value.SafeId());
                    iph.RowSelector.Columns.Add(rowCheckLanguages_2);
                    var languageColColumn_4 = new MVCViewGridRowColumn
                    {
                        Id = "tdLanguageCol",
                    };
                    // The row index is passed on so each row's span gets a distinct Id.
                    languageColColumn_4.Elements.Add(InitializeChosenLanguagesLanguageColLanguageNameElement(languageColColumn_4, item, iph.ItemIndex));
                    iph.RowSelector.Columns.Add(languageColColumn_4);
                });
                // Unlike ValueNode, Model.LanguageOptions is read here at initialization and
                // handed to the rows creator as it is now.
                _grdChosenLanguages.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.LanguageOptions, rowCreator);
                // The node identifier is attached only to an existing, enabled language list. Its
                // name "grdChosenLanguages" matches the grid Id, which links the model node to
                // this element.
                if (!object.ReferenceEquals(Model.LanguageOptions, null) && Model.LanguageOptions.IsEnabled)
                {
                    var _grdChosenLanguages_identifier = new MVCViewElementNodeIdentifier(Model.LanguageOptions);
                    _grdChosenLanguages_identifier.Name = "grdChosenLanguages";
                    Model.LanguageOptions.NodeId = _grdChosenLanguages_identifier;
                }
                AddViewElementInstance("ChosenLanguages", _grdChosenLanguages);
            }
        }

        /// <summary>
        /// Initializes the element grdChosenLanguages_tdLanguageCol_spnLanguageName
        /// </summary>
        public virtual MVCViewSpan InitializeChosenLanguagesLanguageColLanguageNameElement(MVCViewElement languageColColumn, KeyValuePairModelValueNode item, int rowIdxChosenLanguages)
        {
            // Nothing is cached here: every call builds a new span. For row index 2 the Id ends in
            // "_spnLanguageName_2".
            var _languageColSpnLanguageName_4 = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"grdChosenLanguages_tdLanguageCol_spnLanguageName_{rowIdxChosenLanguages}",
                ValueNode = () => item.Value.Value,
                ParentElement = languageColColumn
            };
            // Text gets the item's value only when both the item and its inner value have values.
            // Otherwise it is null, and the sentence-values block below is skipped.
            _languageColSpnLanguageName_4.Text = (item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null;
            // This mirrors the button's handling. When Text is a StringFormatValueWrapper, each
            // format value is serialized into data-sentencevalues, with missing values written as
            // empty strings.
            if (_languageColSpnLanguageName_4.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>();
                var valueWrapper = _languageColSpnLanguageName_4.Text as StringFormatValueWrapper;
                foreach (var _value in valueWrapper.Values)
                {
                    _sentenceValues.Add(new
                    {
                        defaultValue = string.Empty,
                        value = _value.HasValue ? _value.Value : string.Empty
                    });
                }
                _languageColSpnLanguageName_4.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
            }
            // Only an enabled value receives a node identifier. Its name repeats the span's
            // indexed Id, so the node and the span for the same row line up.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Value, null) && item.Value.Value.IsEnabled)
            {
                var _grdChosenLanguages_tdLanguageCol_spnLanguageName_identifier = new MVCViewElementNodeIdentifier(item.Value.Value);
                _grdChosenLanguages_tdLanguageCol_spnLanguageName_identifier.Name = $"grdChosenLanguages_tdLanguageCol_spnLanguageName_{rowIdxChosenLanguages}";
                item.Value.Value.NodeId = _grdChosenLanguages_tdLanguageCol_spnLanguageName_identifier;
            }
            return _languageColSpnLanguageName_4;
        }


        /// <summary>
        /// Initializes the element FdsLocalizationOptions_TblLocalizationOptionsTable_trRow3 sub-element FdsLocalizationOptions_TblLocalizationOptionsTable_trRow3_tdCell1.
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow3Element()
        {
            if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 == null)
            {
                // The row's visibility is read from
                // Model.SelectedLanguageRefData.Value.Code.IsVisible each time it is evaluated, so
                // it follows later model changes. The row field is set before its cell is built so
                // that the cell finds its parent.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow3",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedLanguageRefData.Value.Code.IsVisible),
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable
                };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Cells = new MVCViewTableCellCollection();
                // The cell and its button must exist before the Add below; otherwise the row would
                // receive a null cell.
                this.InitializeLocalizationOptionsLocalizationOptionsTableRow3Cell1Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1);
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow3", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3);
            }
        }

        /// <summary>
        /// Initializes the element FdsLocalizationOptions_TblLocalizationOptionsTable_trRow3_tdCell1 sub-element btnRemoveSelected.
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow3Cell1Element()
        {
            if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 == null)
            {
                // The cell carries the "Label" CSS class and spans three columns, matching the
                // width of the grid row above.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call creates or reuses the remove-selected button before it is added. The
                // button's own setup is not in this method.
                this.InitializeRemoveSelectedGenElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ChildElements.Add(_btnRemoveSelectedGen);
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow3Cell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1);
            }
        }
        #endregion

    }
}
