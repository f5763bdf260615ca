/*
 * Builds the bottom row of the main table for the award bulk-action page and sets up the page's
 * elements. The row holds one cell, and the cell holds a toolbar with a back link on the left and
 * Cancel and Close buttons on the right. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the same instance. Each parent method builds its
 * child before adding the child's field to its collection. InitializeElements runs the setup in
 * order and then fixes the Cancel buttons' visibility from the current perspective. The three
 * placeholder methods return texts only for the Cancel perspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the bottom row and its single cell. The cell is built through
        /// InitializeMainTableRowBottomCell1Element before being added, so the Cells collection
        /// never receives a null field on the first pass.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The null check makes this idempotent: a second call leaves the existing row, its
            // cells and anything added to them untouched.
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom",
                ParentElement = this._tblMainTable
                };
                // The Cells collection is created only together with the row, so anything added to
                // it later survives further calls to this method.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the row's only cell and puts the bottom toolbar in it as its single child
        /// element; the cell's ParentElement is the row field, which is already set when this is
        /// reached from the row method.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1",
                ParentElement = this._tblMainTableTrRowBottom
                };
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar field must be assigned before the Add on the next line, which is why
                // the child initializer runs first.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// Builds the bottom toolbar and copies DefaultSelected and Selected from the top toolbar,
        /// so the top toolbar field must already be initialized before this runs; reading its
        /// properties does not check for null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // The constructor gets an empty string, and the toolbar's id and layout come from
                // the initializer below instead.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                CssClass = "ToolBarPlaceHolder",
                ParentElement = this._tblMainTableTrRowBottomTdCell1,
                DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                ReleaseName = "BusinessLine",
                TranslatedTextFunction = (folderName, folderLabel) => 
                    { 
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Left and right collections are filled in order: the back link on the left, then
                // Cancel before Close on the right, which is the order they are added.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // The hook runs only after all three children are attached, so an override sees
                // the complete toolbar; it is skipped on later calls because it sits inside the
                // null check.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// Builds the Cancel button whose click posts the grid selection to the CancelAwards
        /// action. Both its text and help text share one wrapper holding "Cancel".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel == null)
            {
                StringValueWrapper _formattedSentenceValue = new StringValueWrapper("Cancel");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel = new MVCViewButton(GetFormattedSentence("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel"))
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopCancel",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel; }),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                HelpText = _formattedSentenceValue,
                Text = _formattedSentenceValue
                };
                // Only when the text is a StringFormatValueWrapper are its format values written
                // out as JSON in the data-sentencevalues attribute. Each value becomes an object
                // with an empty CssClass and its text, or an empty string when the value has none.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> sentenceValue in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Text as StringFormatValueWrapper).Values)
                        _sentenceValues.Add(new {CssClass = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // The click posts by AJAX and blocks the form while it runs. It sends three
                // arguments: the multi-selection of the result grid, whose client id comes from
                // GetId, and the perspective and initAction.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardManagementBulkAction",
                    ActionName = "CancelAwards",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });

                // The lookup key joins ReferenceDataProvider.BASE_PATH with the controller and
                // action names of the click trigger above, and the button is passed along with it.
                this.GetServiceActionConfiguration(new string []{
                    Fenlalio.ReferenceData.Mvc.ReferenceDataProvider.BASE_PATH + "AwardManagementBulkAction.CancelAwards"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel);
            }
        }

        /// <summary>
        /// Builds the Close button, whose click calls the client-side CloseModalSupportView
        /// function instead of a server action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper _formattedSentenceValue = new StringValueWrapper("Close");
                // Unlike the Cancel button, the sentence key goes to the constructor as a plain
                // string, not through GetFormattedSentence.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                HelpText = _formattedSentenceValue,
                Text = _formattedSentenceValue
                };
                // Same handling as for the Cancel button: format values of a
                // StringFormatValueWrapper text are serialized into data-sentencevalues, with an
                // empty string for any value that has none.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> sentenceValue in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper).Values)
                        _sentenceValues.Add(new {CssClass = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the back link labelled "Cancel", which redirects to the page the user came from.
        /// The link never opens a new window, because its delegate always returns false.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink(GetFormattedSentence("BusinessLine.Tendering.AwardManagementBulkAction.nullCancel"))
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                CssClass = "LinkBack",
                ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                Text = new StringValueWrapper("Cancel"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // The same data-sentencevalues handling runs here, based on the link's Text set
                // just above.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> sentenceValue in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper).Values)
                        _sentenceValues.Add(new {CssClass = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // Model.PreviousContextUrl is read through a lambda, so its value at redirect time
                // is used. A redirect to AwardManagement Index is attached as the fallback
                // trigger.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "AwardManagement",
                        ActionName = "Index"
                    }
                });
                // The key here names AwardManagement.Index, matching the fallback action rather
                // than the referer.
                this.GetServiceActionConfiguration(new string []{
                    Fenlalio.ReferenceData.Mvc.ReferenceDataProvider.BASE_PATH + "AwardManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }


        /// <summary>
        /// Order matters here. The base setup runs first, then the main form. The later lines
        /// dereference the search widget and both Cancel button fields, so
        /// InitializeMainFormElement must have created them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();

            // ShowAdvancedSearch changes only when the model holds a value. With no value, the
            // widget keeps whatever it already had.
            if (Model.DisplayAdvancedParams.Value.HasValue)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            SetGridState();

            // Both Cancel buttons get a fixed BooleanValueWrapper computed now. This replaces the
            // lazy delegate, so visibility no longer follows later changes to CurrentPerspective.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel);

            // The after-hook runs last, so overrides see the grid state and final button
            // visibility and can still change them.
            this.OnAfterInitializeElements();
        }


        /// <summary>
        /// You should override this method in a class that inherits from this one for getting your own translated perspective placeholders texts, 
        /// children class take precedence to this one calls 
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null unless the perspective is Cancel and the key is "Title" or
            // "GridTitle". Callers therefore get null for any other key or perspective.
            IValueWrapper<string> loadedValue = null;
            switch (Model.CurrentPerspective)
            {
                case AwardManagementBulkActionPerspectiveEnum.Cancel:    
                    if (key == "Title")
                    {
                        loadedValue = new StringValueWrapper("Cancel");
                        // The element is optional; with null only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagementBulkAction.Cancel_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        // For example, Cancel with "GridTitle" returns "Award's that can be
                        // canceled" and sets the element's code to
                        // BusinessLine.Tendering.AwardManagementBulkAction.Cancel_GridTitle.
                        loadedValue = new StringValueWrapper("Award's that can be canceled");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagementBulkAction.Cancel_GridTitle");
                        }
                    }                     
                    break;
                default:
                    break;
            }

            return loadedValue;
        }

        /// <summary>
        /// You should override this method in a class that inherits from this one for getting your own translated perspective placeholders texts, 
        /// children class take precedence to this one calls 
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For the Cancel perspective, both known keys give an empty-text wrapper, while
            // unknown keys and other perspectives give null. Callers can use this to tell "no help
            // text" from "not handled".
            IValueWrapper<string> loadedValue = null;
            switch (Model.CurrentPerspective)
            {
                case AwardManagementBulkActionPerspectiveEnum.Cancel:
                    if (key == "Title")
                    {
                        loadedValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        loadedValue = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return loadedValue;
        }

        /// <summary>
        /// You should override this method in a class that inherits from this one for getting your own translated perspective placeholders texts, 
        /// children class take precedence to this one calls 
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors the help-text method: the Cancel perspective with "Title" or "GridTitle"
            // yields an empty wrapper, and anything else yields null.
            IValueWrapper<string> loadedValue = null;
            switch (Model.CurrentPerspective)
            {
                case AwardManagementBulkActionPerspectiveEnum.Cancel:
                    if (key == "Title")
                    {
                        loadedValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        loadedValue = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return loadedValue;
        }
    }
} 
