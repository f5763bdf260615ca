/*
 * Lazily builds part of the view element tree for the annual purchasing plan supplier edit page.
 * It covers three pieces: a table row whose link opens a category picker in a modal dialog, cells
 * of the search-needs table including a button that clears the needs filter through an Ajax
 * postback, and a fieldset with a header span showing the count of additional needs. Each
 * Initialize method creates its element only while its backing field is null, so repeat calls
 * change nothing. It sets Controller, Id and ParentElement, then calls the child initializers and
 * adds their fields to the element's own collection. A parent assigns its field before calling its
 * children, so each child's ParentElement picks up that parent. The parent a method reads must
 * already be built, or the new element's ParentElement stays null.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Hangs the row under whatever _tblTblCategoryNeedFilterTag holds at this moment. Its
        /// single cell is built and added only on the first call.
        /// </summary>
        public virtual void InitializetrCategoryNeedFilterAddElement()
        {
            if (_trtrCategoryNeedFilterAdd == null)
            {
                _trtrCategoryNeedFilterAdd = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trtrCategoryNeedFilterAdd",
                    ParentElement = _tblTblCategoryNeedFilterTag
                };
                // The collection has to exist before the Add below. The cell initializer runs
                // after _trtrCategoryNeedFilterAdd is assigned, so the cell's ParentElement is
                // this row.
                _trtrCategoryNeedFilterAdd.Cells = new MVCViewTableCellCollection();
                InitializetdCategoryNeedFilterAddElement();
                _trtrCategoryNeedFilterAdd.Cells.Add(_tdtdCategoryNeedFilterAdd);
            }
        }
        
        /// <summary>
        /// Same pattern one level down: the cell is assigned first, then the link is built with
        /// this cell as its parent and put into ChildElements.
        /// </summary>
        public virtual void InitializetdCategoryNeedFilterAddElement()
        {
            if (_tdtdCategoryNeedFilterAdd == null)
            {
                _tdtdCategoryNeedFilterAdd = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdtdCategoryNeedFilterAdd",
                    ParentElement = _trtrCategoryNeedFilterAdd
                };
                _tdtdCategoryNeedFilterAdd.ChildElements = new MVCViewElementCollection();
                InitializeCategoryCodesNeedElement();
                _tdtdCategoryNeedFilterAdd.ChildElements.Add(_lnkCategoryCodesNeed);
            }
        }
        
        public virtual void InitializeCategoryCodesNeedElement()
        {
            if (_lnkCategoryCodesNeed == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper HelpText_Title_Text_value = new StringValueWrapper("Add Categories");
                _lnkCategoryCodesNeed = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lnkCategoryCodesNeed")
                {
                    Controller = this,
                    Id = "lnkCategoryCodesNeed",
                    CssClass = "FenlalioBlueButton ActionLink",
                    ParentElement = _tdtdCategoryNeedFilterAdd,
					HelpText = HelpText_Title_Text_value,
					Title = HelpText_Title_Text_value,
                    Text = HelpText_Title_Text_value,
                    OpenInNewWindow = new DelegateValueWrapper<global::System.Boolean>(() => false)
                };
                // Runs only when Text is a StringFormatValueWrapper. It records one entry per
                // format value, each with an empty parameter and either the value or an empty
                // string when the value is absent. The list is stored as JSON in
                // data-sentencevalues; values "3" and missing give
                // [{parameter:"",value:"3"},{parameter:"",value:""}].
                if (_lnkCategoryCodesNeed.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentenceFormat = _lnkCategoryCodesNeed.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { parameter = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkCategoryCodesNeed.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, opens the Index action of CategoryTreeView in the Categories area
                // inside modal CategoryCodesNeedsModal, 747 wide, which Esc does not close. All
                // four arguments are passed as strings. The callback URL is built now from
                // base.Model.ModelKey.Value and targets SelectCategoryNeedFilter on this page's
                // controller, so the model key must already be set when this method runs.
                _lnkCategoryCodesNeed.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
			    {
					ModalDialogId = "CategoryCodesNeedsModal",
					DialogWidth = 747,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "categTypeCode", Value = new StringValueWrapper("UNSPSC") }, new MVCViewArgument { Name = "categSelectionRule", Value = new StringValueWrapper("1") }, new MVCViewArgument { Name = "extraCallBackArgument", Value = new StringValueWrapper("UNSPSC") }, new MVCViewArgument { Name = "hasMultiSelection", Value = new StringValueWrapper("true") }),
                    CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanEditSupplier", "SelectCategoryNeedFilter", false)
			    });
                // The key names the same controller and action the dialog trigger targets. The
                // call comes after OnClick already holds that trigger.
                GetServiceActionConfiguration(new String[] { "CategoryTreeView.Index" }, _lnkCategoryCodesNeed);
            }
        }

        /// <summary>
        /// Leaf cell with the Validation class and no children. Its parent comes from
        /// _tblSearchNeedTableTrRow1, which must be built first.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell3Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell3 == null)
            {
                _tblSearchNeedTableTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchNeedTableTrRow1
                };
            }
        }
        
        /// <summary>
        /// Builds row 2 under _tblSearchNeedTable and adds cells 1, 2 and 3 in that order. Each
        /// cell initializer runs after the row field is assigned so it can reference the row.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Element()
        {
            if (_tblSearchNeedTableTrRow2 == null)
            {
                _tblSearchNeedTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2",
                    ParentElement = _tblSearchNeedTable
                };
                _tblSearchNeedTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSearchNeedTableRow2Cell1Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell1);
                InitializeSearchNeedTableRow2Cell2Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell2);
                InitializeSearchNeedTableRow2Cell3Element();
                _tblSearchNeedTableTrRow2.Cells.Add(_tblSearchNeedTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Plain cell with no class and no children.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell1Element()
        {
            if (_tblSearchNeedTableTrRow2TdCell1 == null)
            {
                _tblSearchNeedTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell1",
                    ParentElement = _tblSearchNeedTableTrRow2
                };
            }
        }
        
        /// <summary>
        /// Leaf cell with the Field class.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell2Element()
        {
            if (_tblSearchNeedTableTrRow2TdCell2 == null)
            {
                _tblSearchNeedTableTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchNeedTableTrRow2
                };
            }
        }
        
        /// <summary>
        /// Right-aligned cell that holds the clear-filters button as its only child.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell3Element()
        {
            if (_tblSearchNeedTableTrRow2TdCell3 == null)
            {
                _tblSearchNeedTableTrRow2TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow2_tdCell3",
                    CssClass = "TextAlignRight",
                    ParentElement = _tblSearchNeedTableTrRow2
                };
                _tblSearchNeedTableTrRow2TdCell3.ChildElements = new MVCViewElementCollection();
                InitializeCleanNeedsFilterButtonElement();
                _tblSearchNeedTableTrRow2TdCell3.ChildElements.Add(_btnCleanNeedsFilterButton);
            }
        }
        
        public virtual void InitializeCleanNeedsFilterButtonElement()
        {
            if (_btnCleanNeedsFilterButton == null)
            {
                // Shared wrapper again, so the button's help text, title and label match.
                StringValueWrapper HelpText_Title_Text_value = new StringValueWrapper("Clear Filters");
                _btnCleanNeedsFilterButton = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnCleanNeedsFilterButton")
                {
                    Controller = this,
                    Id = "btnCleanNeedsFilterButton",
                    CssClass = "btn btn-sm",
                    ParentElement = _tblSearchNeedTableTrRow2TdCell3,
					HelpText = HelpText_Title_Text_value,
					Title = HelpText_Title_Text_value,
                    Text = HelpText_Title_Text_value
                };
                // Same sentence-value serialization as the category link: one JSON entry per
                // format value, with empty parameters and empty strings for missing values.
                if (_btnCleanNeedsFilterButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentenceFormat = _btnCleanNeedsFilterButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { parameter = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnCleanNeedsFilterButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts to CleanNeedsFilter over Ajax and submits the form (BypassFormSubmit is
                // false) while blocking it for the request. Area and controller come from this
                // instance's AreaName and ControllerName rather than literal names.
                _btnCleanNeedsFilterButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "CleanNeedsFilter", UseAjax = true, BlockForm = true });
                // Configuration is looked up under the same action name the postback trigger uses.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEditSupplier.CleanNeedsFilter" }, _btnCleanNeedsFilterButton);
            }
        }
        
        /// <summary>
        /// Fieldset under _stpNeeds. Its children are the header span and then the needs div, added
        /// in that order.
        /// </summary>
        public virtual void InitializefdsAdditionalNeedsElement()
        {
            if (_fdsfdsAdditionalNeeds == null)
            {
                StringValueWrapper legend_value = new StringValueWrapper("Additional Needs");
                _fdsfdsAdditionalNeeds = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsAdditionalNeeds")
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds",
                    ParentElement = _stpNeeds,
					SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsAdditionalNeeds",
                };
                // The legend gets its own wrapper holding the same text.
                _fdsfdsAdditionalNeeds.Legend = new StringValueWrapper("Additional Needs");
                _fdsfdsAdditionalNeeds.ChildElements = new MVCViewElementCollection();
                InitializeGridNeedsHeaderTitleSpanElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_spnGridNeedsHeaderTitleSpan);
                InitializeNeedsOverSupplierElement();
                _fdsfdsAdditionalNeeds.ChildElements.Add(_divNeedsOverSupplier);
            }
        }
        
        public virtual void InitializeGridNeedsHeaderTitleSpanElement()
        {
            if (_spnGridNeedsHeaderTitleSpan == null)
            {
                // HelpText and Title share this format wrapper. Text below gets a separate wrapper
                // with the same format string and the same model count object. A count of 4 yields
                // "Additional needs (4)".
                StringFormatValueWrapper HelpText_Title_Text_value = 
                    new StringFormatValueWrapper {
                        FormatString = new StringValueWrapper("Additional needs ({0})")
						, Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] {
							
                    base.Model.AdditionalNeedsCurrentCount } )
			};
                _spnGridNeedsHeaderTitleSpan = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedsHeaderTitleSpan")
                {
                    Controller = this,
                    Id = "spnGridNeedsHeaderTitleSpan",
                    ParentElement = _fdsfdsAdditionalNeeds,
					HelpText = HelpText_Title_Text_value,
					Title = HelpText_Title_Text_value,
                    Text = new StringFormatValueWrapper {
						FormatString = new StringValueWrapper("Additional needs ({0})"),
						Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] {
						
                    base.Model.AdditionalNeedsCurrentCount } )
			}
                };
                // Unlike the link and button, this builds the single entry straight from the model
                // count instead of looping over Values. A count of 4 gives
                // [{parameter:"",value:"4"}], and a missing count gives value "".
                if (_spnGridNeedsHeaderTitleSpan.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object> { new { parameter = String.Empty, value = base.Model.AdditionalNeedsCurrentCount.HasValue ? base.Model.AdditionalNeedsCurrentCount.Value.ToString() : String.Empty } };
                    _spnGridNeedsHeaderTitleSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
