/*
 * Lazily builds the lower part of a table-based page layout: a separator row inside the form
 * table, and a bottom row whose toolbar holds a back link plus Activate, Deactivate and
 * close-popup buttons. Each Initialize method creates its element only while the backing field is
 * null, links it to an already-built parent field, then runs the child initializers and adds their
 * results to the element's collections. The bottom toolbar reads its selection from the top
 * perspective-folders toolbar, so that toolbar and the parent table fields must be initialized
 * first. The Activate and Deactivate buttons show according to Model.CurrentPerspective and post
 * the grid selection by Ajax.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Enums;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{


    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region LAYOUT MARKUP


        /// <summary>
        /// Builds the second separator row of the form table once. ParentElement takes whatever
        /// _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, so the form table should be
        /// initialized before this runs or the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                       Controller = this,
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                       ParentElement =  this._tblMainTableTrRowMiddleTdCell1TblForm,
 
                    };
                // The Cells collection has to exist before the child cell is added. The cell
                // initializer returns early if the cell already exists, and the same instance is
                // then added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // Because the whole block is guarded by the null check, a second call to the row
                // initializer does not add this cell again.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                 // A lone cell that only carries the FormSeparator CSS class. It has no child
                 // elements and serves as the visual divider row.
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                       Controller = this,
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                       CssClass = "FormSeparator",
                       ParentElement =  this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
 
                    };
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table and attaches it to _tblMainTable. Its single
        /// cell hosts the button toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                 this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                       Controller = this,
                       Id = "tblMainTable_trRowBottom",
                       ParentElement =  this._tblMainTable,
 
                    };
                // The collection is created before the cell initializer runs so that the Add call
                // below has a target.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                 // ChildElements is created in the object initializer, which is what makes the Add
                 // call after the toolbar initializer possible.
                 this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                       Controller = this,
                       Id = "tblMainTable_trRowBottom_tdCell1",
                       ParentElement =  this._tblMainTableTrRowBottom,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()

                    };
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                 // The toolbar copies DefaultSelected and Selected from the top
                 // perspective-folders toolbar when it is constructed. If that field is still
                 // null, this member access throws a NullReferenceException.
                 // TranslatedTextFunction ignores the folder name and wraps the folder label
                 // unchanged.
                 this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                       Controller = this,
                       Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                       CssClass = "ToolBarPlaceHolder",
                       ParentElement =  this._tblMainTableTrRowBottomTdCell1,
 
                        DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                        Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                        ReleaseName = "BusinessLine",
                        TranslatedTextFunction = ((folderName, folderLabel) => {return new StringValueWrapper(folderLabel);})
                    };
                // The left side receives only the back link. The right side receives Activate,
                // Deactivate and Close in the order they are added below.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // The hook runs after both sides are filled, so an override sees the complete set
                // of left and right elements and can adjust them.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

            }
        }

        /// <summary>
        /// Builds the Activate button, which shows only while the model's current perspective
        /// equals BuyerCatalogManagementBulkActionPerspectiveEnum.Activate. The visibility delegate
        /// is evaluated whenever IsVisible is read, not once at construction.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper instance is shared as both Text and HelpText, so the tooltip and the
                // caption show the same word.
                var btnTopActivateConfirmationMessage = new StringValueWrapper("Activate");

                 this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                       Controller = this,
                       Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                       CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {return object.Equals(Model.CurrentPerspective, BuyerCatalogManagementBulkActionPerspectiveEnum.Activate);}),
                       ParentElement =  this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
 
                        HelpText =   btnTopActivateConfirmationMessage,
                        Text =  btnTopActivateConfirmationMessage                   };
                // Sentence values are serialized into the data-sentencevalues attribute only when
                // Text is a StringFormatValueWrapper. For any other wrapper type, no attribute is
                // written.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
                    var valuesList = new List<object>();
                    foreach (var value in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateWrapper.Values)
                    {
                        // Each format value becomes an object with an empty key. For values [a
                        // wrapper holding "5", a wrapper with no value], the attribute holds
                        // [{key:"",value:"5"},{key:"",value:""}].
                        valuesList.Add(new {key = string.Empty, value = value is IValueWrapper && value.HasValue ? value.Value : string.Empty});
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // The click posts by Ajax to ActivateBuyerCatalogs and blocks the form while the
                // request runs. The perspective and initAction arguments are turned into strings
                // here, at initialization time, so they carry the values the model had then rather
                // than at click time.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                      AreaName = AREA_NAME,
                      ControllerName = "BuyerCatalogManagementBulkAction",
                      ActionName = "ActivateBuyerCatalogs",
                      UseAjax = true,
                      BlockForm = true,
                      Method = System.Web.Mvc.HttpVerbs.Post,
                      Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                            new MVCViewArgument()
                                            {
                                                // The argument name is the grid's underscore id
                                                // rewritten in camel case, with Selection appended.
                                                // With MultiSelection set, all selected rows of the
                                                // result grid are sent.
                                                Name= "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue(){
                                                                GridId= GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                                MultiSelection=true
                                                           }
                                            },
                                              new MVCViewArgument()
                                            {
                                                Name= "perspective",
                                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                            },
                                              new MVCViewArgument()
                                            {
                                                Name= "initAction",
                                                Value = new StringValueWrapper(Model.InitAction.ToString())
                                            }
,                                           })
                });
                // Passes a one-item list naming this controller action, together with the button.
                // This runs only after the click trigger has been attached.
                GetServiceActionConfiguration(new List<string>(new[] { "BuyerCatalogManagementBulkAction.ActivateBuyerCatalogs" }), _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }

        /// <summary>
        /// Mirrors the Activate button. It differs in showing only for the Deactivate perspective,
        /// posting to DeactivateBuyerCatalogs, and using the Deactivate service key.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                // As with Activate, one wrapper feeds both the caption and the help text.
                var btnTopDeactivateConfirmationMessage = new StringValueWrapper("Deactivate");

                 this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                       Controller = this,
                       Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                       CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {return object.Equals(Model.CurrentPerspective, BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate);}),
                       ParentElement =  this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
 
                        HelpText =   btnTopDeactivateConfirmationMessage,
                        Text =  btnTopDeactivateConfirmationMessage                   };
                // The same sentence-value serialization as the Activate button: it runs only for a
                // StringFormatValueWrapper, and values that are missing become empty strings.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
                    var valuesList = new List<object>();
                    foreach (var value in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateWrapper.Values)
                    {
                        valuesList.Add(new {key = string.Empty, value = value is IValueWrapper && value.HasValue ? value.Value : string.Empty});
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Sends the same three arguments as Activate: the multi-selection of the result
                // grid, and the perspective and initAction values captured when the button was
                // built.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                      AreaName = AREA_NAME,
                      ControllerName = "BuyerCatalogManagementBulkAction",
                      ActionName = "DeactivateBuyerCatalogs",
                      UseAjax = true,
                      BlockForm = true,
                      Method = System.Web.Mvc.HttpVerbs.Post,
                      Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                            new MVCViewArgument()
                                            {
                                                Name= "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue(){
                                                                GridId= GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                                MultiSelection=true
                                                           }
                                            },
                                              new MVCViewArgument()
                                            {
                                                Name= "perspective",
                                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                            },
                                              new MVCViewArgument()
                                            {
                                                Name= "initAction",
                                                Value = new StringValueWrapper(Model.InitAction.ToString())
                                            }
,                                           })
                });
                // Registers the button under the DeactivateBuyerCatalogs key after its trigger is
                // in place, matching the order used for the Activate button.
                GetServiceActionConfiguration(new List<string>(new[] { "BuyerCatalogManagementBulkAction.DeactivateBuyerCatalogs" }), _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }

        #endregion


    }
}
