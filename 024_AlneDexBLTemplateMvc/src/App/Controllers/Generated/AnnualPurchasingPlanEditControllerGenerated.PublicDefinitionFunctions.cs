/*
 * Builds part of the element tree for the annual purchasing plan edit page: a row and cell holding
 * a link that opens a category picker in a modal dialog, the second row of the need search table
 * with a button that posts back to clear the need filters, the third cell of that table's first
 * row, and the additional-needs fieldset. Each initializer builds its element only while the
 * backing field is null and assigns the field. It then calls its children's initializers and adds
 * their fields, so a parent already exists when a child reads it as ParentElement. Each built
 * element is registered by name in the shared view-element dictionary through
 * AddViewElementInstance, and the fields are the state these methods share.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Usings
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using System.Collections.Generic;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    #endregion

    /// <summary>
    /// Controller class for view page App/AnnualPurchasingPlanEdit
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Public definition functions
        #region trCategoryNeedFilterAdd
        /// <summary>
        /// Initializer for element trCategoryNeedFilterAdd
        /// </summary>
        public virtual void InitializetrCategoryNeedFilterAddElement()
        {
            // The null guard means a repeat call returns at once, so the row is built and
            // registered under its name at most once per controller instance.
            if (_trtrCategoryNeedFilterAdd == null)
            {
                // The field is assigned before any child initializer runs because the cell reads
                // _trtrCategoryNeedFilterAdd as its parent. ParentElement takes whatever
                // _tblTblCategoryNeedFilterTag holds at this moment.
                _trtrCategoryNeedFilterAdd = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trtrCategoryNeedFilterAdd",
                    ParentElement = _tblTblCategoryNeedFilterTag,
                };

                // A fresh cell collection is created, then the cell is initialized and added.
                // Because of the cell's own guard, a cell built earlier is reused rather than
                // rebuilt.
                _trtrCategoryNeedFilterAdd.Cells = new MVCViewTableCellCollection();
                InitializetdCategoryNeedFilterAddElement();
                _trtrCategoryNeedFilterAdd.Cells.Add(_tdtdCategoryNeedFilterAdd);

                // Add trCategoryNeedFilterAdd component to global ViewElements dictionary
                AddViewElementInstance("trCategoryNeedFilterAdd", _trtrCategoryNeedFilterAdd);
            }
        }
        #endregion
        #region tdCategoryNeedFilterAdd
        /// <summary>
        /// Initializer for element tdCategoryNeedFilterAdd
        /// </summary>
        public virtual void InitializetdCategoryNeedFilterAddElement()
        {
            if (_tdtdCategoryNeedFilterAdd == null)
            {
                // The rendered Id 'tdtdCategoryNeedFilterAdd' differs from the dictionary key
                // 'tdCategoryNeedFilterAdd' registered below, so lookups by name must use the key
                // and not the Id.
                _tdtdCategoryNeedFilterAdd = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdtdCategoryNeedFilterAdd",
                    ParentElement = _trtrCategoryNeedFilterAdd,
                };

                // The only child is the category link, whose initializer reads
                // _tdtdCategoryNeedFilterAdd as its parent; that field is set just above.
                _tdtdCategoryNeedFilterAdd.ChildElements = new MVCViewElementCollection();
                InitializeCategoryCodesNeedElement();
                _tdtdCategoryNeedFilterAdd.ChildElements.Add(_lnkCategoryCodesNeed);

                // Add tdCategoryNeedFilterAdd component to global ViewElements dictionary
                AddViewElementInstance("tdCategoryNeedFilterAdd", _tdtdCategoryNeedFilterAdd);
            }
        }
        #endregion
        #region CategoryCodesNeed
        /// <summary>
        /// Initializer for element CategoryCodesNeed
        /// </summary>
        public virtual void InitializeCategoryCodesNeedElement()
        {
            if (_lnkCategoryCodesNeed == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same 'Add Categories' string.
                var categoryCodesNeedSentenceCode = new StringValueWrapper("Add Categories");

                // The constructor argument is the link's sentence code. OpenInNewWindow is a
                // delegate that yields false each time it is evaluated.
                _lnkCategoryCodesNeed = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEdit.lnkCategoryCodesNeed")
                {
                    Controller = this,
                    Id = "lnkCategoryCodesNeed",
                    CssClass = "VortalBlueButton ActionLink",
                    ParentElement = _tdtdCategoryNeedFilterAdd,
                    HelpText = categoryCodesNeedSentenceCode,
                    Title = categoryCodesNeedSentenceCode,
                    Text = categoryCodesNeedSentenceCode,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // If Text was changed from code and it's a sentencecoded string, add the code as an attribute
                if (_lnkCategoryCodesNeed.Text is StringFormatValueWrapper)
                {
                    // This branch runs only when Text is a StringFormatValueWrapper. Each format
                    // value becomes an entry with an empty SentenceCode and that value, or an
                    // empty string when the value is absent. For example, the values 'A' and a
                    // missing one yield two entries, the second with an empty Value.
                    var sentenceValues = new List<object>();
                    var formatValuesWrapper = _lnkCategoryCodesNeed.Text as StringFormatValueWrapper;
                    foreach (var value in formatValuesWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = (value.HasValue) ? value.Value : string.Empty
                        });
                    }

                    // JsonHelper serializes the entries, in the order of Values, into the
                    // data-sentencevalues HTML attribute.
                    _lnkCategoryCodesNeed.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click opens the Index action of CategoryTreeView in the Categories area inside
                // a modal with id CategoryCodesNeedModal and width 747, showing a title and
                // scrolling only inside the iframe; EscClose false and ModalClose true set how it
                // may be dismissed. The service action key 'CategoryTreeView.Index' passed further
                // down names the same target, so the two must change together.
                _lnkCategoryCodesNeed.OnClick.Add(
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
{
    ModalDialogId = "CategoryCodesNeedModal",
    DialogWidth = 747,
    ScrollBar = false,
    EscClose = false,
    ModalClose = true,
    ShowTitle = true,
    IframeScrollBar = true,
    AreaName = "Categories",
    ControllerName = "CategoryTreeView",
    ActionName = "Index",
    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection {
        new MVCViewArgument()
        {
            // Argument values are read from Model when the link is first built, so Model must be
            // populated before this initializer runs. CategorizationCode is sent both as
            // categTypeCode and as extraCallBackArgument, with selection rule '1' and
            // multi-selection 'True'. The callback URL targets this page's
            // SelectCategoryNeedFilter action and is built from Model.ModelKey.Value, which must
            // therefore be set as well.
            Name = "categTypeCode",
            Value = Model.CategorizationCode,
        },
        new MVCViewArgument()
        {
            Name = "categSelectionRule",
            Value = new StringValueWrapper("1"),
        },
        new MVCViewArgument()
        {
            Name = "extraCallBackArgument",
            Value = Model.CategorizationCode,
        },
        new MVCViewArgument()
        {
            Name = "hasMultiSelection",
            Value = new StringValueWrapper("True"),
        },
    },
    CallBackUrl = MVCHelper.CreateUrl(
        Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanEdit",
        "SelectCategoryNeedFilter", false),
});

                // Handle service actions configuration
                base.GetServiceActionConfiguration(new List<string> { "CategoryTreeView.Index" }, _lnkCategoryCodesNeed);

                // Add CategoryCodesNeed component to global ViewElements dictionary
                AddViewElementInstance("CategoryCodesNeed", _lnkCategoryCodesNeed);
            }
        }
        #endregion
        #region tblSearchNeedTableTrRow1Cell3
        /// <summary>
        /// Initializer for element tblSearchNeedTableTrRow1Cell3
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell3Element()
        {
            // The third cell of the first search row has CSS class 'Validation' and no children.
            // It reads _tblSearchNeedTableTrRow1 as its parent and registers under
            // 'SearchNeedTableRow1Cell3'.
            if (_tblSearchNeedTableTrRow1TdCell3 == null)
            {
                _tblSearchNeedTableTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchNeedTableTrRow1,
                };

                // Add tblSearchNeedTableTrRow1Cell3 component to global ViewElements dictionary
                AddViewElementInstance("SearchNeedTableRow1Cell3", _tblSearchNeedTableTrRow1TdCell3);
            }
        }
        #endregion
        #region tblSearchNeedTableTrRow2
        /// <summary>
        /// Initializer for element tblSearchNeedTableTrRow2
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Element()
        {
            // Row 2 holds three cells, each initialized and then added in turn. The Cells
            // collection keeps them as cell 1, 2, 3 in the order of the Add calls, so reordering
            // those calls reorders the row.
            if (_tblSearchNeedTableTrRow2 == null)
            {
                // The Id uses underscores ('tblSearchNeedTable_trRow2') while the dictionary key
                // is 'SearchNeedTableRow2'; the same split applies to every cell of this table.
                _tblSearchNeedTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2",
                    ParentElement = _tblSearchNeedTable,
                };

                _tblSearchNeedTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSearchNeedTableRow2Cell1Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell1);
                InitializeSearchNeedTableRow2Cell2Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell2);
                InitializeSearchNeedTableRow2Cell3Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell3);

                // Add tblSearchNeedTableTrRow2 component to global ViewElements dictionary
                AddViewElementInstance("SearchNeedTableRow2", _tblSearchNeedTableTrRow2);
            }
        }
        #endregion
        #region tblSearchNeedTableTrRow2Cell1
        /// <summary>
        /// Initializer for element tblSearchNeedTableTrRow2Cell1
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell1Element()
        {
            // Cell 1 has no CSS class and no children; it is only built and registered under
            // 'SearchNeedTableRow2Cell1'.
            if (_tblSearchNeedTableTrRow2TdCell1 == null)
            {
                _tblSearchNeedTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell1",
                    ParentElement = _tblSearchNeedTableTrRow2,
                };

                // Add tblSearchNeedTableTrRow2Cell1 component to global ViewElements dictionary
                AddViewElementInstance("SearchNeedTableRow2Cell1", _tblSearchNeedTableTrRow2TdCell1);
            }
        }
        #endregion
        #region tblSearchNeedTableTrRow2Cell2
        /// <summary>
        /// Initializer for element tblSearchNeedTableTrRow2Cell2
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell2Element()
        {
            // Cell 2 is styled 'Field' but gets no children here.
            if (_tblSearchNeedTableTrRow2TdCell2 == null)
            {
                _tblSearchNeedTableTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchNeedTableTrRow2,
                };

                // Add tblSearchNeedTableTrRow2Cell2 component to global ViewElements dictionary
                AddViewElementInstance("SearchNeedTableRow2Cell2", _tblSearchNeedTableTrRow2TdCell2);
            }
        }
        #endregion
        #region tblSearchNeedTableTrRow2Cell3
        /// <summary>
        /// Initializer for element tblSearchNeedTableTrRow2Cell3
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell3Element()
        {
            // The right-aligned cell's only child is the clear-filters button. The button reads
            // this field as its parent, so the field is assigned before the button initializer is
            // called.
            if (_tblSearchNeedTableTrRow2TdCell3 == null)
            {
                _tblSearchNeedTableTrRow2TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell3",
                    CssClass = "TextAlignRight",
                    ParentElement = _tblSearchNeedTableTrRow2,
                };

                _tblSearchNeedTableTrRow2TdCell3.ChildElements = new MVCViewElementCollection();
                InitializeCleanNeedsFilterButtonElement();
                _tblSearchNeedTableTrRow2TdCell3.ChildElements.Add(_btnCleanNeedsFilterButton);

                // Add tblSearchNeedTableTrRow2Cell3 component to global ViewElements dictionary
                AddViewElementInstance("SearchNeedTableRow2Cell3", _tblSearchNeedTableTrRow2TdCell3);
            }
        }
        #endregion
        #region CleanNeedsFilterButton
        /// <summary>
        /// Initializer for element CleanNeedsFilterButton
        /// </summary>
        public virtual void InitializeCleanNeedsFilterButtonElement()
        {
            // Like the link above, the button is built once and shares one 'Clear Filters' wrapper
            // for help text, title and text. It also runs the same sentence-value step when Text
            // is a format wrapper.
            if (_btnCleanNeedsFilterButton == null)
            {
                var sentenceCodeCleanNeedsFilterButtonSentenceCodebtnCleanNeedsFilterButton = new StringValueWrapper("Clear Filters");

                _btnCleanNeedsFilterButton = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnCleanNeedsFilterButton")
                {
                    Controller = this,
                    Id = "btnCleanNeedsFilterButton",
                    CssClass = "btn btn-sm",
                    ParentElement = _tblSearchNeedTableTrRow2TdCell3,
                    HelpText = sentenceCodeCleanNeedsFilterButtonSentenceCodebtnCleanNeedsFilterButton,
                    Title = sentenceCodeCleanNeedsFilterButtonSentenceCodebtnCleanNeedsFilterButton,
                    Text = sentenceCodeCleanNeedsFilterButtonSentenceCodebtnCleanNeedsFilterButton,
                };

                // If Text was changed from code and it's a sentencecoded string, add the code as an attribute
                if (_btnCleanNeedsFilterButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValuesWrapper = _btnCleanNeedsFilterButton.Text as StringFormatValueWrapper;
                    foreach (var value in formatValuesWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = (value.HasValue) ? value.Value : string.Empty
                        });
                    }

                    _btnCleanNeedsFilterButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click posts back by Ajax to the CleanNeedsFilter action, addressed through the
                // AreaName and ControllerName properties rather than fixed strings; the form is
                // submitted, with BlockForm set. The service action key
                // 'AnnualPurchasingPlanEdit.CleanNeedsFilter' passed below matches this action
                // name.
                _btnCleanNeedsFilterButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CleanNeedsFilter",
                    UseAjax = true,
                    BlockForm = true,
                });

                // Handle service actions configuration
                base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanEdit.CleanNeedsFilter" }, _btnCleanNeedsFilterButton);

                // Add CleanNeedsFilterButton component to global ViewElements dictionary
                AddViewElementInstance("CleanNeedsFilterButton", _btnCleanNeedsFilterButton);
            }
        }
        #endregion
        #region fdsAdditionalNeeds
        /// <summary>
        /// Initializer for element fdsAdditionalNeeds
        /// </summary>
        public virtual void InitializefdsAdditionalNeedsElement()
        {
            // The guard keeps the fieldset and its four children from being rebuilt or registered
            // twice.
            if (_fdsfdsAdditionalNeeds == null)
            {
                // The legend wrapper and the fieldset are created on one line. The fieldset sits
                // under _stpNeeds, and its constructor argument and SentenceCode carry the same
                // sentence code string.
                var fdsAdditionalNeedsSentenceCodefdsfdsAdditionalNeeds = new StringValueWrapper("Additional Needs"); _fdsfdsAdditionalNeeds = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsAdditionalNeeds")
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds",
                    ParentElement = _stpNeeds,
                    Legend = fdsAdditionalNeedsSentenceCodefdsfdsAdditionalNeeds,
                    SentenceCode =
                    "BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsAdditionalNeeds"
                    ,
                };

                // Four children are added in this order: the tip table, the needs header grid, the
                // NeedOver div and the export div. Each child initializer runs right before its
                // field is added, because Add takes whatever the field holds at that moment.
                _fdsfdsAdditionalNeeds.ChildElements = new MVCViewElementCollection();
                InitializefdsAdditionalNeedstipAdditionalNeedsTableElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable);
                InitializeNeedsHeaderGridElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_tblNeedsHeaderGrid);
                InitializeNeedOverElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_divNeedOver);
                InitializeDivExportNeedsElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_divDivExportNeeds);

                // Add fdsAdditionalNeeds component to global ViewElements dictionary
                AddViewElementInstance("fdsAdditionalNeeds", _fdsfdsAdditionalNeeds);
            }
        }
        #endregion
        #endregion
    }
}
