/*
 * Builds, on first call only, the "Create Folder" link shown among the advanced-search actions of
 * the opportunity dossier workspace. Clicking it adds two triggers in order: first an Ajax
 * postback to FilterOpportunityDossierBySearch that submits the form, then a modal dialog that
 * opens FolderEdit/Create. The modal's callback URL points at SaveSearchAsFolder on this workspace
 * and carries the current values of fifteen search form elements. Those elements are read through
 * delegates, so they are looked up when the arguments are evaluated, not when the link is built.
 * The parent div, by contrast, is read right here.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Controller

    
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        public virtual void InitializeSaveSearchAsFolderElement()
        {
            // The null check makes the method idempotent. A second call keeps the first link and
            // does not append a second set of OnClick triggers, which would otherwise run the
            // postback and the modal twice.
            if (_lnkSaveSearchAsFolder == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption. Alt gets its own wrapper with the same words.
                var inSearchHelpTextInputBoxLink = new StringValueWrapper("Create Folder");
                // ParentElement takes whatever _divAdvancedSearchActionsDiv holds at this moment.
                // If that div has not been initialized yet, the link is built with a null parent.
                _lnkSaveSearchAsFolder = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.lnkSaveSearchAsFolder")
                {
                    Controller = this,
                    Id = "lnkSaveSearchAsFolder",
                    CssClass = "FenlalioBlueButtonLH30 ActionLink pull-left",
                    Alt = new StringValueWrapper("Create Folder"),
                    ParentElement = _divAdvancedSearchActionsDiv,
                    HelpText = inSearchHelpTextInputBoxLink,
                    Title = inSearchHelpTextInputBoxLink,
                    Text = inSearchHelpTextInputBoxLink,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                #region On Click

                // This branch runs only when Text is a StringFormatValueWrapper. In that case the
                // format values are exposed to the client as a JSON array in the
                // data-sentencevalues attribute.
                if (this._lnkSaveSearchAsFolder.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValues = _lnkSaveSearchAsFolder.Text as StringFormatValueWrapper;
                    foreach (var stringValueWrapper in stringFormatValues.Values)
                    {
                        // Each entry pairs an empty objectItemVersion with the wrapper's value, or
                        // an empty string if it has none. For example, values "Bids" and an unset
                        // one give
                        // [{objectItemVersion:"",value:"Bids"},{objectItemVersion:"",value:""}].
                        sentenceValues.Add(new
                        {
                            objectItemVersion = string.Empty,
                            value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
                        });
                    }

                    // The helper serializes the list into a form that is meant to be embedded in
                    // an HTML attribute.
                    _lnkSaveSearchAsFolder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This postback is added first, so the filter action runs before the folder dialog
                // opens. BypassFormSubmit is false, so the form values are posted. BlockForm
                // blocks the form while the Ajax request is in flight.
                this._lnkSaveSearchAsFolder.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "FilterOpportunityDossierBySearch", UseAjax = true, BlockForm = true });
                // The dialog cannot be closed with Esc. ModalClose is true and the title is shown.
                // The dialog's own page is allowed to scroll through IframeScrollBar, while the
                // outer scrollbar is off.
                var inSearchOpenExpandColumnsModalDialogLink = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "FolderEditModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityDossierWorkspace", "SaveSearchAsFolder", false)
                };
                // When the callback fires, every argument is sent under its Name and takes its
                // value from the form element returned by its delegate. The delegates capture the
                // fields, not their current contents, so elements created after this method still
                // resolve correctly.
                inSearchOpenExpandColumnsModalDialogLink.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The keyword box is passed as allWords2Search. The remaining
                            // arguments follow the same pattern for reference, name, description,
                            // location, buyer, procedure profile, the two reply-deadline bounds,
                            // the two create-date bounds, status, finding-in, viewed-by and
                            // replied-by.
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtGlobalKeywordTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtReferenceTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtNameTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtDescriptionTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "locationToSearch",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtLocationTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "buyerToSearch",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtBuyerTextbox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "procedureProfileType",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _selProcedureProfileSelect
                            }
                        },
                        new MVCViewArgument() {
                            Name = "replyDeadlineFromToSearch",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbReplyDeadlineFromBox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "replyDeadlineToToSearch",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbReplyDeadlineToBox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbCreateDateFromBox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbCreateDateToBox
                            }
                        },
                        new MVCViewArgument() {
                            Name = "baseState",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _selStatusSelect
                            }
                        },
                        new MVCViewArgument() {
                            Name = "findingIn",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _selFindingInSelect
                            }
                        },
                        new MVCViewArgument() {
                            Name = "viewedBy",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _tagViewedByTag
                            }
                        },
                        new MVCViewArgument() {
                            Name = "repliedBy",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _tagRepliedByTag
                            }
                        }
                });

                // The modal trigger is appended after the postback trigger, which keeps the
                // filter-then-dialog order on click.
                this._lnkSaveSearchAsFolder.OnClick.Add(inSearchOpenExpandColumnsModalDialogLink);
                #endregion

                #region Service actions config

                // Service action configuration is requested for both actions the link can invoke,
                // each named as "Controller.Action", and is applied to this link.
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "OpportunityDossierWorkspace.FilterOpportunityDossierBySearch",
                    "FolderEdit.Create"
                }, this._lnkSaveSearchAsFolder);
                #endregion
            }
        }
    }
    #endregion
}
