/*
 * Builds, on first call only, four buttons for the bottom button bar of a bulk-action view on ad
 * types: three post the rows selected in the result grid to the Activate, Deactivate or Delete
 * action, and one closes a modal view. Each initializer checks its own backing field for null, so
 * repeated calls keep the first button and do not add more click triggers. Each button takes as
 * its ParentElement whatever the bottom buttons div field holds at that moment, so that div should
 * be set up before these run. Visibility is a delegate evaluated when it is read, so it follows
 * the model at render time, while the perspective and initAction arguments are turned into strings
 * once, when the button is built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.Common;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
    
    
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        
        /// <summary>
        /// Creates the Activate button, its optional sentence-value attribute, its AJAX post
        /// trigger and its service action configuration, in that order, and stores it in the
        /// backing field that the null check below reads.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // The null check makes this method idempotent: a second call skips the whole block, so
            // no second OnClick trigger is added to the existing button.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null))
            {
                // A single wrapper object serves as both the visible Text and the HelpText, so
                // both show the same "Activate" string.
                StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValue = new StringValueWrapper(@"Activate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") {
                        Controller = this,
                        Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // Among the three action buttons this one is visible only in the
                                // Activate perspective; for example, when CurrentPerspective is
                                // Delete, only the Delete button shows and this one is hidden.
                                return this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate;
                            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                        HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValue,
                        Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValue,
                    };
                // Text holds the wrapper assigned just above, so this branch runs only if that
                // object is a StringFormatValueWrapper; when it runs, its format values are copied
                // into an HTML attribute for the client.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper))
                {
                    // The list takes one entry per format value, in the order the Values sequence
                    // yields them.
                    List<object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValue_2 = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValue in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValue_2.Values)
                    {
                        // Each entry gets an empty context and the value's text, or an empty
                        // string when HasValue is false; for two values "x" and one with no value,
                        // the list is [{context:"", text:"x"}, {context:"", text:""}].
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValues.Add(new {
                                    context = string.Empty,
                                    text = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValue.HasValue ? _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValue.Value : string.Empty),
                                });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateSentenceValueValues);
                }
                // Clicking posts to AdTypeManagementBulkAction.ActivateAdTypes in this
                // controller's area by AJAX, with BlockForm set to true during the call.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "AdTypeManagementBulkAction",
                            ActionName = "ActivateAdTypes",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // This argument carries the selection of the result
                                                // grid, whose id GetId resolves from the local name;
                                                // MultiSelection lets the request carry more than
                                                // one selected row.
                                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                        MultiSelection = true,
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "perspective",
                                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                            },
                                    }),
                        });
                // The button is passed here after its trigger has been added, together with the
                // name of the service action the trigger posts to.
                this.GetServiceActionConfiguration(new string[] {
                            @"AdTypeManagementBulkAction.ActivateAdTypes",
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        
        /// <summary>
        /// Builds the Deactivate button in the same order as the Activate button; it differs only
        /// in its text, its id, the perspective that shows it and the action it posts to.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // The same null guard applies, so only the first call builds the button and attaches
            // its click trigger.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null))
            {
                // One shared wrapper again supplies both Text and HelpText.
                StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValue = new StringValueWrapper(@"Deactivate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") {
                        Controller = this,
                        Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // Shown only in the Deactivate perspective; in the Activate or
                                // Delete perspective it is hidden.
                                return this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate;
                            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                        HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValue,
                        Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValue,
                    };
                // As with Activate, the data-sentencevalues attribute is written only when Text is
                // a StringFormatValueWrapper.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValue_2 = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValue in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValue_2.Values)
                    {
                        // A value without HasValue becomes an empty text entry, so the number of
                        // entries always equals the number of format values.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValues.Add(new {
                                    context = string.Empty,
                                    text = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValue.HasValue ? _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValue.Value : string.Empty),
                                });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateSentenceValueValues);
                }
                // The click posts by AJAX to DeactivateAdTypes, with the same three arguments as
                // the Activate button.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "AdTypeManagementBulkAction",
                            ActionName = "DeactivateAdTypes",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // The grid selection argument uses the same name and
                                                // grid id as in the other action buttons, so all
                                                // three actions receive the selection under one
                                                // parameter name.
                                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                        MultiSelection = true,
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "perspective",
                                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                            },
                                    }),
                        });
                // The service action named here matches the ActionName of the trigger above.
                this.GetServiceActionConfiguration(new string[] {
                            @"AdTypeManagementBulkAction.DeactivateAdTypes",
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        
        /// <summary>
        /// Builds the Delete button with the same steps as the other two action buttons, bound to
        /// the DeleteAdTypes action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // A button that already exists is left as it is, so its trigger list does not grow on
            // repeated calls.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null))
            {
                // Text and HelpText share this one wrapper.
                StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValue = new StringValueWrapper(@"Delete");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
                        Controller = this,
                        Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // Visible only in the Delete perspective, which makes the three
                                // action buttons mutually exclusive for any single perspective
                                // value.
                                return this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete;
                            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                        HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValue,
                        Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValue,
                    };
                // Writes the sentence-value attribute only for a StringFormatValueWrapper text.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValue_2 = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValue in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValue_2.Values)
                    {
                        // Missing values map to empty strings, not to omitted entries.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValues.Add(new {
                                    context = string.Empty,
                                    text = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValue.HasValue ? _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValue.Value : string.Empty),
                                });
                    }
                    // The serialized list is stored under the same attribute key the other buttons
                    // use.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteSentenceValueValues);
                }
                // Posts the selection, perspective and initAction by AJAX to DeleteAdTypes; the
                // perspective and initAction strings are those the model held when this button was
                // built.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "AdTypeManagementBulkAction",
                            ActionName = "DeleteAdTypes",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // The selection is read from the result grid, with
                                                // multi-selection enabled.
                                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                        MultiSelection = true,
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "perspective",
                                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                            },
                                    }),
                        });
                // Passes the button together with the DeleteAdTypes service action name, in the
                // same way as the other action buttons.
                this.GetServiceActionConfiguration(new string[] {
                            @"AdTypeManagementBulkAction.DeleteAdTypes",
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        
        /// <summary>
        /// Builds the Close button; unlike the three action buttons it sets no CssClass, does not
        /// depend on the perspective, triggers no server action and gets no service action
        /// configuration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // The same null guard keeps the button and its single JavaScript trigger from being
            // created twice.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
            {
                // "Close" is used for both the button text and its help text.
                StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValue = new StringValueWrapper(@"Close");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                        Controller = this,
                        Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // Visible when the model's DisplayViewAsPopup value is true or
                                // when IsSupportController is true; the flag is read through two
                                // Value levels each time the delegate runs.
                                return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                        HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValue,
                        Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValue,
                    };
                // The attribute step matches the other buttons and runs only for a
                // StringFormatValueWrapper text.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValue_2 = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValue in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValue_2.Values)
                    {
                        // Each format value becomes one {context, text} entry, with empty text for
                        // a value that has none.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValues.Add(new {
                                    context = string.Empty,
                                    text = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValue.HasValue ? _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValue.Value : string.Empty),
                                });
                    }
                    // Stored under data-sentencevalues, like the other buttons.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpSentenceValueValues);
                }
                // The click calls the client-side JavaScript method CloseModalSupportView instead
                // of posting to a controller action, so closing sends no request of its own.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView",
                        });
            }
        }
    }
}
