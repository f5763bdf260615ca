/*
 * Builds part of the view-element tree of the buyer catalog management page: a separator row
 * inside the form table of the middle row, the bottom row with its links container, and the
 * Options link box with its Create and Activate links. Every Initialize method runs only while its
 * backing field is null. It creates the element, wires Controller, Id and ParentElement, stores it
 * in the field, then calls the initializers of its children and adds the children the fields now
 * hold. The controller's fields are the shared state: a child reads its parent's field for
 * ParentElement, and a parent adds its child by reading the field the child initializer filled. So
 * each parent must be stored before its children are initialized. Links also put themselves into
 * ViewData and pass their service action names to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.MasterPages;
using AlneDex.CommonBusiness.Mvc.Translator;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaQueries;
using Fenlalio.CommonLibrary.MetaModels.MetaQueries.Enums;
using Fenlalio.CommonLibrary.MetaModels.MetaQueries.Filters;
using Fenlalio.CommonLibrary.MetaModels.MetaQueries.Filters.Enums;
using Fenlalio.CommonLibrary.MvcBase.ServiceInvoker;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Fields.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateWidgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.EditorHelpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewBag;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Formats;
using AlneDex.CommonBusiness.Mvc.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Builds the second separator row of the middle row's form table. ParentElement is read
        /// from _tblMainTableTrRowMiddleTdCell1TblForm, so the form table should already be
        /// initialized or the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check makes repeated calls harmless: once the field is set, the whole
            // method does nothing and no second copy of the row or its cell is created.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                var tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2 = new MVCViewTableRow(); 
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.Controller = this;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The row is stored in its field before its cell is initialized, because the cell
                // initializer reads this field as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, this call returns without change and the
                // existing cell instance is what gets added to Cells below.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the separator row, styled by the FormSeparator CSS class. It
        /// has no child elements, and its parent comes from the row field set just before this is
        /// called.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                var tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1 = new MVCViewTableCell(); 
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.Controller = this;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1"; 
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.CssClass = "FormSeparator";
                tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1;
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table and its single cell. It depends on _tblMainTable
        /// already being set, since that field becomes ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                var tblMainTable_trRowBottom = new MVCViewTableRow(); 
                tblMainTable_trRowBottom.Controller = this;
                tblMainTable_trRowBottom.Id = "tblMainTable_trRowBottom";
                tblMainTable_trRowBottom.ParentElement = this._tblMainTable;
                this._tblMainTableTrRowBottom = tblMainTable_trRowBottom;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The child cell must be initialized first so that _tblMainTableTrRowBottomTdCell1
                // is not null when it is added to Cells.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// The bottom row's cell holds a nested table rather than text, so it gets a ChildElements
        /// collection, and the links container table is its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                var tblMainTable_trRowBottom_tdCell1 = new MVCViewTableCell(); 
                tblMainTable_trRowBottom_tdCell1.Controller = this;
                tblMainTable_trRowBottom_tdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                tblMainTable_trRowBottom_tdCell1.ParentElement = this._tblMainTableTrRowBottom;
                this._tblMainTableTrRowBottomTdCell1 = tblMainTable_trRowBottom_tdCell1;
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the nested table with the LinksContainer CSS class. Its single row is added
        /// through ChildElements, the same generic collection cells use, not through a typed rows
        /// collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                var tblMainTable_trRowBottom_tdCell1_tblForm = new MVCViewTable(); 
                tblMainTable_trRowBottom_tdCell1_tblForm.Controller = this;
                tblMainTable_trRowBottom_tdCell1_tblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm"; 
                tblMainTable_trRowBottom_tdCell1_tblForm.CssClass = "LinksContainer";
                tblMainTable_trRowBottom_tdCell1_tblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                this._tblMainTableTrRowBottomTdCell1TblForm = tblMainTable_trRowBottom_tdCell1_tblForm;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the row of boxes. The Add calls fix the order of its five cells in Cells:
        /// options, first separator, folders, second separator, tools. Reordering the init/Add
        /// pairs changes that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                var tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes = new MVCViewTableRow(); 
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes.Controller = this;
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is paired with the Add that follows it; the Add reads the
                // field that the initializer has just filled.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Builds the cell that holds the Options link box. Unit("32%") parses to a percentage
        /// width of 32, relative to the containing row's table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                var tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell = new MVCViewTableCell(); 
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell.Controller = this;
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell.Width = new Unit("32%");
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell;
                // The cell's only child is the link box widget, created by the next initializer
                // and added from its field.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the Options link box and fills it with the Create, Activate and Deactivate links.
        /// The constructor string has the same dotted form as the keys passed to the links'
        /// constructors.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper instance is shared by HelpText and Title. Title is replaced
                // further down, while HelpText stays empty.
                var emptyString = new StringValueWrapper("");
                var tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions"); 
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.Controller = this;
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.HelpText = emptyString;
                tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.Title = emptyString;
                // The box is stored before its links are initialized, so the field is already set
                // when the links are added to its Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions;

                //Needs initialization in external generated elements:
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeDeactivateBoxLinkElement();
                // This replaces the empty Title set above with the fixed text "Options".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
                // The links are added in the order Create, Activate, Deactivate. Each Add reads a
                // field that the matching initializer above must already have filled.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Create link. Clicking it redirects to the Create action of BuyerCatalogEdit
        /// in the Tendering area, passing the current page's URL and name so the target page can
        /// refer back to it.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                var emptyString = new StringValueWrapper("");
                var lnkCreateBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkCreateBoxLink");
                lnkCreateBoxLink.Controller = this;
                lnkCreateBoxLink.Id = "lnkCreateBoxLink";
                lnkCreateBoxLink.HelpText = emptyString;
                lnkCreateBoxLink.Title = emptyString;
                lnkCreateBoxLink.Text = new StringValueWrapper("Create");
                // OpenInNewWindow takes a delegate wrapper, so the value is computed when read.
                // Here the lambda always yields false, so the link opens in the same window.
                lnkCreateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
                this._lnkCreateBoxLink = lnkCreateBoxLink;

                // Text has just been set to a StringValueWrapper. This block runs only when Text
                // is a StringFormatValueWrapper, and then exposes its format parameters to the
                // page as JSON.
                if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                { 
                    var dataSentenceValues = new List<object>(); 
                    var stringFormatWrapper = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
                
                    // Each format parameter becomes an object with an empty key and its value, or
                    // an empty string when the parameter has no value. Two parameters, "A" and one
                    // with no value, give [{key:"",value:"A"},{key:"",value:""}].
                    foreach(var stringFormatParam in stringFormatWrapper.Values)
                        dataSentenceValues.Add(new
                            {
                                key = string.Empty,
                                value = stringFormatParam.HasValue ? stringFormatParam.Value : string.Empty
                            });
                    
                    // JsonHelper.SerializeToHtmlAttribute encodes the list for use as an attribute
                    // value, and it is stored under data-sentencevalues.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues); 
                }
            
                // OnClick is a list, so this adds a trigger rather than replacing one. The guard
                // above keeps repeated calls from adding a second redirect.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "BuyerCatalogEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Model.CurrentUrl and Model.CurrentPageName are read while this
                            // method runs, so the model must already be set when the link is
                            // initialized.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });
                
                // The link is stored in ViewData under the same text as its Id, so a view can
                // fetch it by that key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The link is passed with the action name of its redirect target, in the form
                // Controller.Action, matching the trigger's ControllerName and ActionName.
                GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Activate link. It works like the Create link, but it redirects to the
        /// Activate action of BuyerCatalogManagementBulkAction and carries two more arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                var emptyString = new StringValueWrapper("");
                var lnkActivateBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkActivateBoxLink");
                lnkActivateBoxLink.Controller = this;
                lnkActivateBoxLink.Id = "lnkActivateBoxLink";
                lnkActivateBoxLink.HelpText = emptyString;
                lnkActivateBoxLink.Title = emptyString;
                lnkActivateBoxLink.Text = new StringValueWrapper("Activate");
                // As with the Create link, the delegate always yields false, so the link opens in
                // the same window.
                lnkActivateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
                this._lnkActivateBoxLink = lnkActivateBoxLink;

                // This is the same format-parameter export as for the Create link and runs only
                // when Text is a StringFormatValueWrapper.
                if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                { 
                    var dataSentenceValues = new List<object>(); 
                    var stringFormatWrapper = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
                
                    // Parameters without a value are written with an empty string, so the JSON
                    // list keeps one entry per parameter.
                    foreach(var stringFormatParam in stringFormatWrapper.Values)
                        dataSentenceValues.Add(new
                            {
                                key = string.Empty,
                                value = stringFormatParam.HasValue ? stringFormatParam.Value : string.Empty
                            });
                    
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues); 
                }
            
                // The redirect goes to a different controller than the Create link, so the target
                // gets the page context through the arguments below.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "BuyerCatalogManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Four arguments are passed. perspective and initAction are turned to
                            // text with ToString and wrapped when this method runs, so the values
                            // fixed here are the model's values at initialization time.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });
                
                // Like the Create link, the link is published in ViewData under its Id.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // The action name given here, BuyerCatalogManagementBulkAction.Activate, matches
                // this link's redirect target.
                GetServiceActionConfiguration(new string[] { "BuyerCatalogManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }
    }
}
