/*
 * Lazily builds part of the category tree view's element tree: the clear-filter and apply-filter
 * links in the filter cell, an information panel holding a warning icon and message, and the
 * scrolling container and table of the tree itself. Each Initialize method creates its element
 * only while the backing field is null, sets Controller to this and ParentElement to the parent's
 * field, then calls its children's Initialize methods and adds their fields to its ChildElements
 * or Cells. Because ParentElement is read when the element is built, a parent's field must be set
 * before its children are initialized, which every nested method here does by assigning itself
 * first. Visibility is computed later through delegates that read Model each time they are
 * evaluated, while the links also register Ajax GET triggers for the ClearFilter and ApplyFilter
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Reflection.Context;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PrintHeader;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    public abstract partial class CategoryTreeViewControllerGenerated
    {

        /// <summary>
        /// Repeated calls leave an existing link untouched. The link is visible only when
        /// Model.IsFiltered holds true, so a null IsFiltered hides it.
        /// </summary>
        public virtual void InitializeClearFilterP3GenElement()
        {
            if(_lnkClearFilterP3Gen == null)
            {
                // One wrapper serves as help text, title and link text, so all three always show
                // the same string.
                var helpText = new StringValueWrapper("(Clear filter)");
                _lnkClearFilterP3Gen = new MVCViewLink("CommonBusiness.Categories.CategoryTreeView.lnkClearFilterP3Gen")
                {
                    Controller = this,
                    Id = "lnkClearFilterP3Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsFiltered.HasValue && object.Equals(Model.IsFiltered.Value, true)),
                    ParentElement = _tdCellFilter,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    })
                };
                // The type check guards the cast below. For each format value it records an entry
                // with an empty defaultText and the value, or an empty string when the wrapper has
                // none. The list is then serialized into the data-sentencevalues attribute.
                if(_lnkClearFilterP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var stringFormatValueProvider = _lnkClearFilterP3Gen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueProvider.Values)
                    {
                        sentence.Add(new
                        {
                            defaultText = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkClearFilterP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                // A click sends an Ajax GET to CategoryTreeView/ClearFilter in AREA_NAME with
                // BlockForm set.
                _lnkClearFilterP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoryTreeView",
                    ActionName = "ClearFilter",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The key passed here is the same ControllerName.ActionName pair used by the click
                // trigger above, and the link itself is passed along with it.
                GetServiceActionConfiguration(new string[] { "CategoryTreeView.ClearFilter" }, _lnkClearFilterP3Gen);
            
            }
        }

        /// <summary>
        /// This link is the counterpart of the clear-filter link: it is visible only when
        /// IsFiltered holds false. For example, IsFiltered true shows only the clear link, false
        /// shows only this one, and null shows neither.
        /// </summary>
        public virtual void InitializeApplyFilterP3GenElement()
        {
            if(_lnkApplyFilterP3Gen == null)
            {
                var helpText = new StringValueWrapper("");
                // Text is a format wrapper whose single {0} placeholder is filled from
                // Model.FilterByCategoryDescription. For example, a description of "Books" gives
                // "Apply filter: Books".
                _lnkApplyFilterP3Gen = new MVCViewLink("CommonBusiness.Categories.CategoryTreeView.lnkApplyFilterP3Gen")
                {
                    Controller = this,
                    Id = "lnkApplyFilterP3Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsFiltered.HasValue && object.Equals(Model.IsFiltered.Value, false)),
                    ParentElement = _tdCellFilter,
                    HelpText = helpText,
                    Title = helpText,
                    Text = new StringFormatValueWrapper
                            {
                                FormatString = new StringValueWrapper("Apply filter: {0}"),
                                Values = new CustomList<IValueWrapper<string>>
                                {
                                    Model.FilterByCategoryDescription
                                }
                            },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    })
                };
                // Text was just assigned a StringFormatValueWrapper, so this branch always runs
                // here.
                if(_lnkApplyFilterP3Gen.Text is StringFormatValueWrapper)
                {
                    // The single entry matches the single placeholder. It is built straight from
                    // the model instead of looping over Values, and its value is read once, at
                    // initialization.
                    var sentence = new List<object>
                        {
                            new
                            {
                                // The value is converted with ToString, and an empty description
                                // wrapper gives an empty string.
                                defaultText = string.Empty,
                                value = Model.FilterByCategoryDescription.HasValue ? Model.FilterByCategoryDescription.Value.ToString() : string.Empty
                            }
                        };
                    // The attribute keeps the description as it was during this call, even if the
                    // model changes later.
                    _lnkApplyFilterP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                // A click sends an Ajax GET to CategoryTreeView/ApplyFilter with the form blocked,
                // the same way as the clear link.
                _lnkApplyFilterP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CategoryTreeView",
                    ActionName = "ApplyFilter",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new string[] { "CategoryTreeView.ApplyFilter" }, _lnkApplyFilterP3Gen);
            
            }
        }

        /// <summary>
        /// The panel is visible only when Model.HasMoreResults and Model.IsIE are both true. The
        /// delegate reads .Value.Value on each, so both wrappers and their inner nullables must
        /// hold values whenever visibility is evaluated, since reading Value of an empty nullable
        /// throws InvalidOperationException.
        /// </summary>
        public virtual void InitializeInformationDivElement()
        {
            if(_divInformationDiv == null)
            {
                _divInformationDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divInformationDiv",
                    CssClass = "ValidateCompanyMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasMoreResults.Value.Value && Model.IsIE.Value.Value),
                    ParentElement = _fdsCategoryTreeViewSearch
                
                };
                // The collection must exist before the child is added. _divInformationDiv is
                // already assigned, so the table initializer picks it up as its parent.
                _divInformationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInformationDivInformationTableElement();
                _divInformationDiv.ChildElements.Add(_divInformationDivTblInformationTable);
            
            }
        }

        /// <summary>
        /// The table holds one row, which carries the warning icon and message.
        /// </summary>
        public virtual void InitializeInformationDivInformationTableElement()
        {
            if(_divInformationDivTblInformationTable == null)
            {
                _divInformationDivTblInformationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divInformationDiv_tblInformationTable",
                    ParentElement = _divInformationDiv
                };
                _divInformationDivTblInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInformationDivInformationTableWarningMessageElement();
                _divInformationDivTblInformationTable.ChildElements.Add(_divInformationDivTblInformationTableTrWarningMessage);
            
            }
        }

        /// <summary>
        /// The row's cells are built in order, first the icon cell and then the message cell.
        /// </summary>
        public virtual void InitializeInformationDivInformationTableWarningMessageElement()
        {
            if(_divInformationDivTblInformationTableTrWarningMessage == null)
            {
                _divInformationDivTblInformationTableTrWarningMessage = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divInformationDiv_tblInformationTable_trWarningMessage",
                    ParentElement = _divInformationDivTblInformationTable
                };
                // Rows hold a cell collection rather than ChildElements. The image cell is added
                // before the info cell, which fixes their order in the row.
                _divInformationDivTblInformationTableTrWarningMessage.Cells = new MVCViewTableCellCollection();
                InitializecellImageElement();
                _divInformationDivTblInformationTableTrWarningMessage.Cells.Add(_tdcellImage);
                InitializecellInfosElement();
                _divInformationDivTblInformationTableTrWarningMessage.Cells.Add(_tdcellInfos);
            
            }
        }

        /// <summary>
        /// The image cell's only child is the warning icon.
        /// </summary>
        public virtual void InitializecellImageElement()
        {
            if(_tdcellImage == null)
            {
                _tdcellImage = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcellImage",
                    ParentElement = _divInformationDivTblInformationTableTrWarningMessage
                };
                _tdcellImage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageImageElement();
                _tdcellImage.ChildElements.Add(_imgMessageImage);
            
            }
        }

        /// <summary>
        /// The icon is a leaf element with no child collection. Its Alt text, help text and title
        /// are all "Warning".
        /// </summary>
        public virtual void InitializeMessageImageElement()
        {
            if(_imgMessageImage == null)
            {
                var helpText = new StringValueWrapper("Warning");
                // The source is resolved through GenerateContentUrl from a relative path under
                // Images.
                _imgMessageImage = new MVCViewImage("CommonBusiness.Categories.CategoryTreeView.imgMessageImageAlt")
                {
                    Controller = this,
                    Id = "imgMessageImage",
                    Alt = new StringValueWrapper("Warning"),
                    ParentElement = _tdcellImage,
                    HelpText = helpText,
                    Title = helpText,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png"))
                
                };
                // Extra attributes are keyed by wrapper. This inline padding puts 5 pixels between
                // the icon and the message cell.
                _imgMessageImage.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:5px");
            }
        }

        /// <summary>
        /// The info cell's only child is the warning span.
        /// </summary>
        public virtual void InitializecellInfosElement()
        {
            if(_tdcellInfos == null)
            {
                _tdcellInfos = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcellInfos",
                    ParentElement = _divInformationDivTblInformationTableTrWarningMessage
                };
                _tdcellInfos.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSpanWarningElement();
                _tdcellInfos.ChildElements.Add(_spnSpanWarning);
            
            }
        }

        /// <summary>
        /// The span explains that more results may exist. Its text, title and help text share one
        /// wrapper, as in the clear-filter link.
        /// </summary>
        public virtual void InitializeSpanWarningElement()
        {
            if(_spnSpanWarning == null)
            {
                var helpText = new StringValueWrapper("Your search term may return more results than shown. If you want to return more results, please press the 'Go' button again. ");
                _spnSpanWarning = new MVCViewSpan("CommonBusiness.Categories.CategoryTreeView.spnSpanWarning")
                {
                    Controller = this,
                    Id = "spnSpanWarning",
                    ParentElement = _tdcellInfos,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // This uses the same sentence-values step as the clear-filter link, entered only
                // when Text is a StringFormatValueWrapper.
                if(_spnSpanWarning.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var stringFormatValueProvider = _spnSpanWarning.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueProvider.Values)
                    {
                        sentence.Add(new
                        {
                            defaultText = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _spnSpanWarning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// The tree's container sits directly under _frmMainForm, and the CategoryScroll class is
        /// applied to it.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivElement()
        {
            if(_divCategoryTreeViewDiv == null)
            {
                _divCategoryTreeViewDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCategoryTreeViewDiv",
                    CssClass = "CategoryScroll",
                    ParentElement = _frmMainForm
                
                };
                // The container is assigned before its table is initialized, so the table records
                // it as its parent.
                _divCategoryTreeViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryTreeViewDivCategoryTreeViewTableElement();
                _divCategoryTreeViewDiv.ChildElements.Add(_divCategoryTreeViewDivTblCategoryTreeViewTable);
            
            }
        }

        /// <summary>
        /// The tree table gets two rows, added in order Row1 then Row2.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableElement()
        {
            if(_divCategoryTreeViewDivTblCategoryTreeViewTable == null)
            {
                _divCategoryTreeViewDivTblCategoryTreeViewTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable",
                    ParentElement = _divCategoryTreeViewDiv
                };
                // Each row initializer runs just before its row is added, so the field passed to
                // Add has already been assigned.
                _divCategoryTreeViewDivTblCategoryTreeViewTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Element();
                _divCategoryTreeViewDivTblCategoryTreeViewTable.ChildElements.Add(_divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1);
                InitializeCategoryTreeViewDivCategoryTreeViewTableRow2Element();
                _divCategoryTreeViewDivTblCategoryTreeViewTable.ChildElements.Add(_divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2);
            
            }
        }

        /// <summary>
        /// Row one holds a single cell, built by its own initializer and added to the row's Cells.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Element()
        {
            if(_divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1 == null)
            {
                _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1",
                    ParentElement = _divCategoryTreeViewDivTblCategoryTreeViewTable
                };
                // As with the warning row, the cell collection is created before the cell
                // initializer runs so Add has a target.
                _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Cell1Element();
                _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1.Cells.Add(_divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1);
            }
        }
    }
}
