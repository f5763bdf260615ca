/*
 * Lazily builds part of the view element tree for the annual purchasing plan public edit page: the
 * second row of the need-search table, with its clear-filters button, and the "Additional Needs"
 * fieldset, with its count header, scrolling container and grid table. Each Initialize method
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * then calls its children's Initialize methods and adds the resulting fields to its own
 * collection. A parent field is assigned before its children are built, so children read a live
 * ParentElement. Calling a child initializer on its own first would leave its parent null for
 * good, because later calls skip creation. The root parents, _tblSearchNeedTable and _stpNeeds,
 * must already be set when their rows or fieldsets are built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated:CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        #region Private code

        /// <summary>
        /// Builds the second search row, with three cells. Repeat calls do nothing, so the cells
        /// are never added twice.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Element()
        {
             if (_tblSearchNeedTableTrRow2 == null)
             {
                  _tblSearchNeedTableTrRow2 = new MVCViewTableRow(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblSearchNeedTable_trRow2",
                       ParentElement = _tblSearchNeedTable

                        };
                  // A new cell collection is created inside the null branch only, and the order of
                  // the Add calls below fixes the left-to-right cell order.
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
        /// The first cell has no CSS class and no children, so it renders empty.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell1Element()
        {
             if(_tblSearchNeedTableTrRow2TdCell1 == null)
             {
                  _tblSearchNeedTableTrRow2TdCell1 = new MVCViewTableCell(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblSearchNeedTable_trRow2_tdCell1",
ParentElement = _tblSearchNeedTableTrRow2
                        };
            }
        }
        /// <summary>
        /// The middle cell gets the "Field" CSS class and no child elements.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell2Element()
        {
             if(_tblSearchNeedTableTrRow2TdCell2 == null)
             {
                  _tblSearchNeedTableTrRow2TdCell2 = new MVCViewTableCell(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblSearchNeedTable_trRow2_tdCell2",
CssClass =@"Field",
ParentElement = _tblSearchNeedTableTrRow2
                        };
            }
        }
        /// <summary>
        /// The right-aligned last cell is the only cell in this row that holds a child, the
        /// clear-filters button.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow2Cell3Element()
        {
             if(_tblSearchNeedTableTrRow2TdCell3 == null)
             {
                  _tblSearchNeedTableTrRow2TdCell3 = new MVCViewTableCell(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblSearchNeedTable_trRow2_tdCell3",
CssClass =@"TextAlignRight",
ParentElement = _tblSearchNeedTableTrRow2
                        };
                  
                    // The child collection is created before the button is initialized so that the
                    // Add call below has a target.
                    _tblSearchNeedTableTrRow2TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    				   
                        InitializeCleanNeedsFilterButtonElement();
                        _tblSearchNeedTableTrRow2TdCell3.ChildElements.Add(_btnCleanNeedsFilterButton);
            }
        }
                

        /// <summary>
        /// Builds the "Clear Filters" button. A click posts back over Ajax to the CleanNeedsFilter
        /// action of this same controller and area, blocking the form while the request runs and
        /// without bypassing form submission. Service action settings are then applied for the
        /// AnnualPurchasingPlanEditPublic.CleanNeedsFilter key.
        /// </summary>
        public virtual void InitializeCleanNeedsFilterButtonElement()
        {
            if(_btnCleanNeedsFilterButton == null)
            {
                
                // One wrapper instance is shared by HelpText, Title and Text at construction.
                StringValueWrapper buttonText = new StringValueWrapper(@"Clear Filters");
                _btnCleanNeedsFilterButton = new MVCViewButton(@"Community.App.AnnualPurchasingPlanEditPublic.btnCleanNeedsFilterButton") {
                Controller = this,
        Id = @"btnCleanNeedsFilterButton",
CssClass = @"btn btn-sm",
ParentElement = _tblSearchNeedTableTrRow2TdCell3,
HelpText = buttonText,
Title = buttonText,
Text = buttonText,
};
                                     
                          // Text and Title are replaced with fresh wrappers holding the same text,
                          // so after these two lines only HelpText still references the original
                          // shared instance.
                          _btnCleanNeedsFilterButton.Text = new StringValueWrapper(@"Clear Filters");
                          _btnCleanNeedsFilterButton.Title = new StringValueWrapper(@"Clear Filters");
                
                // The sentence-values attribute is written only when Text is a format wrapper.
                // Otherwise the button keeps just its plain text and the block is skipped.
                if(_btnCleanNeedsFilterButton.Text is StringFormatValueWrapper)
                {
                        List<Object> AutotranslateValues = new List<Object>();
                        StringFormatValueWrapper _btnCleanNeedsFilterButtonText = _btnCleanNeedsFilterButton.Text as StringFormatValueWrapper;
                
                        // Each format value becomes one entry, so a format with two values yields
                        // two entries, in the same order as Values.
                        foreach(IValueWrapper<string> _btnCleanNeedsFilterButtonTextValueItem in _btnCleanNeedsFilterButtonText.Values)
                        {
                                // Each entry carries an empty SentenceCode, and its DefaultText is
                                // the value's text, or an empty string when the wrapper has no
                                // value.
                                AutotranslateValues.Add(new { SentenceCode = string.Empty, DefaultText= _btnCleanNeedsFilterButtonTextValueItem.HasValue?_btnCleanNeedsFilterButtonTextValueItem.Value:string.Empty });
                        }
                
                        // Serialized with the library's HTML-attribute JSON helper so the list can
                        // sit inside the data-sentencevalues attribute.
                        _btnCleanNeedsFilterButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(AutotranslateValues);
                }
                     
                     // Target Controller Settings
                _btnCleanNeedsFilterButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    ControllerName = this.ControllerName,
                    AreaName = this.AreaName,
                    BypassFormSubmit = false,
                    ActionName = "CleanNeedsFilter",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // Service Action Configuration
                      GetServiceActionConfiguration(new string[] {@"AnnualPurchasingPlanEditPublic.CleanNeedsFilter"},
                            _btnCleanNeedsFilterButton);
            }
        }
        /// <summary>
        /// Builds the "Additional Needs" fieldset under _stpNeeds. The legend wrapper is assigned
        /// after construction and the sentence code is passed both to the constructor and to
        /// SentenceCode.
        /// </summary>
        public virtual void InitializefdsAdditionalNeedsElement()
        {
            if(_fdsfdsAdditionalNeeds == null)
            {
                
                
                StringValueWrapper legend = new StringValueWrapper(@"Additional Needs");
                _fdsfdsAdditionalNeeds = new MVCViewFieldSet(@"Community.App.AnnualPurchasingPlanEditPublic.fdsfdsAdditionalNeeds") {
                Controller = this,
                Id = @"fdsfdsAdditionalNeeds",
ParentElement = _stpNeeds,
SentenceCode = @"Community.App.AnnualPurchasingPlanEditPublic.fdsfdsAdditionalNeeds",
};
                
                     //Set attributes

                         
                         _fdsfdsAdditionalNeeds.Legend = legend;
                
                    // Children are added in display order: the header span, then the scrolling
                    // grid container, then the export container.
                    _fdsfdsAdditionalNeeds.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    InitializeGridNeedsHeaderTitleSpanElement();
                    _fdsfdsAdditionalNeeds.ChildElements.Add(_spnGridNeedsHeaderTitleSpan);

                    InitializeNeedOverPublicElement();
                    _fdsfdsAdditionalNeeds.ChildElements.Add(_divNeedOverPublic);

                    InitializeDivExportNeedsElement();
                    _fdsfdsAdditionalNeeds.ChildElements.Add(_divDivExportNeeds);
            }
        }

        /// <summary>
        /// Builds the header span that shows the current number of additional needs.
        /// </summary>
        public virtual void InitializeGridNeedsHeaderTitleSpanElement()
        {
            if(_spnGridNeedsHeaderTitleSpan == null)
            {
                
                // The format wrapper holds a reference to the model's count wrapper rather than a
                // copied number. With a count of 3, "Additional needs ({0})" reads "Additional
                // needs (3)".
                StringFormatValueWrapper linkText = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper(@"Additional needs ({0})"),
                Values = new CustomList<IValueWrapper<string>>() {
                                 base.Model.AdditionalNeedsCurrentCount,
                 }    
            };
                 
                // HelpText and Title share linkText, while Text gets its own identical format
                // wrapper built from the same format string and count.
                _spnGridNeedsHeaderTitleSpan = new MVCViewSpan(@"Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedsHeaderTitleSpan") {
                Controller = this,
                Id = @"spnGridNeedsHeaderTitleSpan",
ParentElement = _fdsfdsAdditionalNeeds,
HelpText = linkText,
Title = linkText,
Text = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper(@"Additional needs ({0})"),
                Values = new CustomList<IValueWrapper<string>>() {
                                 base.Model.AdditionalNeedsCurrentCount,
                 }    
            },
};
                
                // Text was just assigned a StringFormatValueWrapper, so this branch runs whenever
                // the property returns that assigned value.
                if (_spnGridNeedsHeaderTitleSpan.Text is StringFormatValueWrapper)
                {
                        // Unlike the button, which loops over Values, the single entry here is
                        // built straight from the model count. Its DefaultText is the count via
                        // ToString, or an empty string when the count has no value, for example
                        // "3" for three needs.
                        var AutotranslateValues = new List<Object> { new { SentenceCode = string.Empty, DefaultText= base.Model.AdditionalNeedsCurrentCount.HasValue?base.Model.AdditionalNeedsCurrentCount.Value.ToString():string.Empty } };
                        _spnGridNeedsHeaderTitleSpan.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(AutotranslateValues);
                }
            }
        }
                

        /// <summary>
        /// Builds the container that wraps the need grid table. Its inline overflow:auto style lets
        /// content wider or taller than the container scroll inside it.
        /// </summary>
        public virtual void InitializeNeedOverPublicElement()
        {
            if(_divNeedOverPublic == null)
            {
                
                _divNeedOverPublic = new MVCViewDiv(
                     sentenceCode: null) {
                     Controller = this,
                     Id = @"divNeedOverPublic",
ParentElement = _fdsfdsAdditionalNeeds,
                      };
                      
                          //Set attributes

                          _divNeedOverPublic.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow:auto;");

                          // The container's only child is the grid layout table, created just
                          // below.
                          _divNeedOverPublic.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                          InitializeNeedGridElement();
                          _divNeedOverPublic.ChildElements.Add(_tblNeedGrid);
            }
        }
        /// <summary>
        /// Builds the layout table. The 100% width with fixed table layout sizes columns from the
        /// table width rather than from cell content, which the overflow of the parent div then
        /// scrolls.
        /// </summary>
        public virtual void InitializeNeedGridElement()
        {
            if(_tblNeedGrid == null)
            {
                
                _tblNeedGrid = new MVCViewTable(
                     sentenceCode: null) {
                     Controller = this,
                     Id = @"tblNeedGrid",
ParentElement = _divNeedOverPublic,
                      };
                      
                          //Set attributes

                          _tblNeedGrid.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"width: 100%; height:100%; table-layout:fixed");

                          // The table holds one row, which is added to ChildElements rather than
                          // to a Cells-style collection.
                          _tblNeedGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                          InitializeNeedGridrow1Element();
                          _tblNeedGrid.ChildElements.Add(_tblNeedGridTrrow1);
            }
        }
        /// <summary>
        /// Builds the table's single row, whose Cells collection holds exactly one cell.
        /// </summary>
        public virtual void InitializeNeedGridrow1Element()
        {
             if (_tblNeedGridTrrow1 == null)
             {
                  _tblNeedGridTrrow1 = new MVCViewTableRow(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblNeedGrid_trrow1",
                       ParentElement = _tblNeedGrid

                        };
                  _tblNeedGridTrrow1.Cells = new MVCViewTableCellCollection();
    				   
                        InitializeNeedGridrow1cell1Element();
                        _tblNeedGridTrrow1.Cells.Add(_tblNeedGridTrrow1Tdcell1);
             }
        }
                

        /// <summary>
        /// Builds the one cell, styled overflow:auto, that hosts the temporary needs grid. The cell
        /// exists before InitializeTempNeedsGridElement runs, so that grid sees it as its parent.
        /// </summary>
        public virtual void InitializeNeedGridrow1cell1Element()
        {
             if(_tblNeedGridTrrow1Tdcell1 == null)
             {
                  _tblNeedGridTrrow1Tdcell1 = new MVCViewTableCell(
                       sentenceCode: null) {
                       Controller = this,
                       Id = @"tblNeedGrid_trrow1_tdcell1",
ParentElement = _tblNeedGridTrrow1
                        };
                  
                           //Set attributes

                              _tblNeedGridTrrow1Tdcell1.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow: auto;");
                         
                              // The child collection must exist before _grdTempNeedsGrid is added.
                              // It is created only on first build, so the grid is added once.
                              _tblNeedGridTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    				   
                        InitializeTempNeedsGridElement();
                        _tblNeedGridTrrow1Tdcell1.ChildElements.Add(_grdTempNeedsGrid);
            }
        }
                
        #endregion
    }
}
