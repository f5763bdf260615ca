/*
 * Builds the buyer work area's actions context menu. It first runs the base initialization, then
 * sets the menu's title and styling. It then walks a fixed sequence of availability flags on
 * Model; for every flag that holds true it creates a link, attaches a trigger and runs the link
 * through GetServiceActionConfiguration with a service action key, then appends it to
 * _cmActionsContextMenu. The triggers are an Ajax GET call, a page redirect or a modal dialog.
 * Links appear in the order the checks run, and if none is added the menu is hidden.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Actions;
using Fenlalio.CommonLibrary.MvcLib.Services.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Services.Contracts.Base;
using AlneDex.Mvc.Marketplace;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : Generated.BuyerWorkAreaControllerGenerated
    {
        #region ContextMenus

        public override void InitializeActionsContextMenuElement()
        {
            // The base initialization runs before any property here is touched, so the title and
            // CSS assignments that follow replace whatever values the base set for them, while
            // everything else the base configured is kept.
            base.InitializeActionsContextMenuElement();

            // The button caption comes from the tendering resource strings, so it follows the
            // current UI culture rather than being fixed text.
            _cmActionsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            // Two space-separated classes are applied together; the second one right-aligns the
            // menu.
            _cmActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";

            // The button, empty-button and content classes all share the "_4" suffix, matching the
            // ContextMenu4 class on the menu itself, so changing one style variant means changing
            // all four consistently.
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // Only a flag whose inner value compares equal to true adds the link; a false flag
            // leaves the menu without this entry and moves on to the next check.
            if (Model.IsPrintPdfActionAvailable.Value.Value == true)
            {
                // Each link gets a fixed Id, which gives the rendered menu entry a stable
                // identifier distinct from the other entries.
                MVCViewLink lnkPrintPdfLink = new MVCViewLink
                {
                    Id = "printPdfLink",
                    Text = TenderingMessages.ProcedureDetailPrintPdf
                };
                // The trigger calls PrintPDF on this controller through Ajax with GET and
                // BlockForm set; no arguments are sent, so the action must work from the
                // server-side model state alone.
                lnkPrintPdfLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "PrintPDF",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // The link is passed to GetServiceActionConfiguration with the service action key
                // before it is added, so whatever that configuration applies to the link is in
                // place when the menu is rendered.
                GetServiceActionConfiguration(new[] { "BuyerWorkArea.PrintPDF" }, lnkPrintPdfLink);

                // Appending here fixes the menu order: print PDF comes first because its check
                // runs first.
                _cmActionsContextMenu.Links.Add(lnkPrintPdfLink);

            }

            if (Model.IsCreateBuyerDossierActionAvailable.Value.Value == true)
            {
                MVCViewLink lnkCreateBuyerDossierLink = new MVCViewLink
                {
                    Id = "createBuyerDossierLink",
                    Text = TenderingMessages.ProcedureDetailCreateBuyerDossier
                };
                // Unlike the other entries, this one redirects to the Index action of
                // ProcedureProfileOptions in the Procedureprofile area, navigating away from the
                // work area instead of making an Ajax call, and it passes no arguments.
                lnkCreateBuyerDossierLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    ActionName = "Index",
                    ControllerName = "ProcedureProfileOptions",
                    AreaName = "Procedureprofile"
                });

                // The key names the CreateBuyerDossier service action even though the trigger
                // points at another controller.
                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateBuyerDossier" }, lnkCreateBuyerDossierLink);

                _cmActionsContextMenu.Links.Add(lnkCreateBuyerDossierLink);
            }

            if (Model.IsCreateMessageActionAvailable.Value.Value == true)
            {
                MVCViewLink lnkCreateMessageLink = new MVCViewLink
                {
                    Id = "createMessageLink",
                    Text = TenderingMessages.ProcedureDetailCreateMessage
                };

                // Opens SelectMessageRecipients in an 800 by 600 modal dialog with an iframe
                // scroll bar, a title and modal close enabled. It is handed the selected request,
                // the current dossier's PPI and unique identifier, the model key and the public
                // recipients group setting.
                MVCViewElementOpenPageInModalDialogBoxTrigger msg = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "SelectMessageRecipients",
                    ActionName = "Index",
                    ModalDialogId = "SelectRecipients",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Most values are cast to IMVCViewArgumentValue because the argument
                            // collection only holds that type; ModelKey and
                            // SendMessageRecipientsGroupPublic are assigned without a cast.
                            Name = "requestUniqueIdentifier",
                            Value = (IMVCViewArgumentValue)Model.SelectedRequestUniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "pPI",
                            Value = (IMVCViewArgumentValue)Model.CurrentDossier.Value.PPI
                        },
                        new MVCViewArgument
                        {
                            Name = "buyerDossierUniqueIdentifier",
                            Value = (IMVCViewArgumentValue)Model.CurrentDossier.Value.UniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "buyerDossierWorkspaceModelKey",
                            Value = Model.ModelKey
                        },     
                        new MVCViewArgument
                            {
                                Name = "SendMessageRecipientsGroupPublic",
                                Value = Model.SendMessageRecipientsGroupPublic
                            }                        
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerWorkArea", "SendMessage", false)
                };

                // The trigger object is built first and then added, so the whole dialog
                // configuration, callback included, is complete before the link holds it.
                lnkCreateMessageLink.OnClick.Add(msg);

                // The configuration key is the recipients dialog's Index action, the page the link
                // opens, rather than a BuyerWorkArea action.
                GetServiceActionConfiguration(new[] { "SelectMessageRecipients.Index" }, lnkCreateMessageLink);

                _cmActionsContextMenu.Links.Add(lnkCreateMessageLink);
            }

            if (Model.IsCreateTaskActionAvailable.Value.Value == true)
            {
                MVCViewLink lnkCreateTaskLink = new MVCViewLink
                {
                    Id = "createTaskLink",
                    Text = TenderingMessages.ProcedureDetailCreateTask
                };
                // CreateTask is called by Ajax GET with the current dossier's identifier and a
                // side marker, and its configuration key is UserTaskEdit.CreateForDossier.
                lnkCreateTaskLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateTask",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {   
                        new MVCViewArgument
                        {
                                Name = "dossierUniqueIdentifier",
                                Value = (IMVCViewArgumentValue)Model.CurrentDossier.Value.UniqueIdentifier
                        },                        
                        new MVCViewArgument
                        {
                            Name = "dossierSide",
                            Value = (IMVCViewArgumentValue)new StringValueWrapper("BUYER")
                        }
                    })
                });

                GetServiceActionConfiguration(new[] { "UserTaskEdit.CreateForDossier" }, lnkCreateTaskLink);

                _cmActionsContextMenu.Links.Add(lnkCreateTaskLink);
            }

            if (Model.IsCreateClarificationActionAvailable.Value.Value == true)
            {
                MVCViewLink createClarificationLink = new MVCViewLink
                {
                    Id = "createClarificationLink",
                    Text = TenderingMessages.ProcedureDetailCreateClarification
                };
                // CreateClarification receives the dossier identifier, a fixed "Clarifications"
                // message box name and the dossier's PPI. A clarification is therefore created in
                // the buyer dossier's message box of that name.
                createClarificationLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateClarification",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "buyerDossierUniqueIdentifier",
                            Value = (IMVCViewArgumentValue)Model.CurrentDossier.Value.UniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "messageBoxName",
                            Value = (IMVCViewArgumentValue)new StringValueWrapper("Clarifications")
                        },
                        new MVCViewArgument
                        {
                            Name = "pPI",
                            Value = (IMVCViewArgumentValue)Model.CurrentDossier.Value.PPI
                        }
                    })
                });

                // The clarification link is configured under the BuyerWorkArea.CreateMessage key,
                // not a CreateClarification key, so its settings come from the message action.
                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateMessage" }, createClarificationLink);

                _cmActionsContextMenu.Links.Add(createClarificationLink);
            }

            if (Model.IsCreateAmendmentActionAvailable.Value.Value == true)
            {
                MVCViewLink createAmendmentLink = new MVCViewLink
                {
                    Id = "createAmendmentLink",
                    Text = TenderingMessages.ProcedureDetailCreateAmendment
                };
                // Amendment, export, evaluation sheet, external proposal and copy entries all
                // follow the same pattern. Each is an Ajax GET to the matching BuyerWorkArea
                // action with no arguments, configured under a key of the same name.
                createAmendmentLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateAmendment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateAmendment" }, createAmendmentLink);

                _cmActionsContextMenu.Links.Add(createAmendmentLink);
            }

            if (Model.IsExportAllDocumentsAvailable.Value.Value == true)
            {
                MVCViewLink exportAllDocumentsLink = new MVCViewLink
                {
                    Id = "exportAllDocumentsLink",
                    Text = TenderingMessages.ProcedureDetailExportAllDocuments
                };

                exportAllDocumentsLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "ExportAllDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                GetServiceActionConfiguration(new[] { "BuyerWorkArea.ExportAllDocuments" }, exportAllDocumentsLink);

                _cmActionsContextMenu.Links.Add(exportAllDocumentsLink);
            }

            if (Model.IsCreateEvaluationSheetActionAvailable.Value.Value == true)
            {
                MVCViewLink createComparativeEvaluationLink = new MVCViewLink
                {
                    Id = "createComparativeEvaluationLink",
                    Text = TenderingMessages.ProcedureDetailCreateEvaluation
                };

                createComparativeEvaluationLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateEvaluationSheet",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // The entry labelled as an evaluation is bound to CreateEvaluationSheet, and its
                // key matches that action name.
                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateEvaluationSheet" },
                    createComparativeEvaluationLink);

                _cmActionsContextMenu.Links.Add(createComparativeEvaluationLink);
            }

            if (Model.IsCreateExternalProposalActionAvailable.Value.Value == true)
            {
                MVCViewLink createExternalProposalLink = new MVCViewLink
                {
                    Id = "createExternalProposalLink",
                    Text = TenderingMessages.ProcedureDetailCreateExternalProposal
                };

                createExternalProposalLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateExternalProposal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateExternalProposal" }, createExternalProposalLink);

                _cmActionsContextMenu.Links.Add(createExternalProposalLink);
            }

            if (Model.IsCopyBuyerDossierActionAvailable.Value.Value == true)
            {
                // This link is filled by property assignments instead of an object initializer;
                // the resulting object has the same Id, Text and trigger shape as the others.
                MVCViewLink copyBuyerDossierLink = new MVCViewLink();
                copyBuyerDossierLink.Id = "copyBuyerDossierLink";
                copyBuyerDossierLink.Text = TenderingMessages.ProcedureDetailCopyDossier;
                copyBuyerDossierLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CopyBuyerDossier",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                GetServiceActionConfiguration(new[] { "BuyerWorkArea.CopyBuyerDossier" }, copyBuyerDossierLink);

                _cmActionsContextMenu.Links.Add(copyBuyerDossierLink);
            }

            // The && chain short-circuits, so AllowNegotiationRequests is checked for null before
            // HasValue is read. Its own value is tested separately below, so three things must
            // line up before a link is made.
            if (Model.IsCreateNegotiationRequestActionAvailable.Value.Value == true
                    && Model.AllowNegotiationRequests != null
                    && Model.AllowNegotiationRequests.HasValue)
            {
                // Example: the action flag is true and AllowNegotiationRequests has a value, but
                // that value is false; the outer test passes, this test fails and no negotiation
                // link is added.
                if (Model.AllowNegotiationRequests.Value.Value == true)
                {
                    MVCViewLink createNegotiationLink = new MVCViewLink
                    {
                        Id = "createNegotiationLink",
                        Text = TenderingMessages.ProcedureDetailCreateNegotiationRound
                    };

                    createNegotiationLink.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "BuyerWorkArea",
                        ActionName = "CreateNegotiationRequest",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[]
                            {
                                new MVCViewArgument
                                {
                                    // The AllowNegotiationRequests wrapper itself, true at this
                                    // point, is sent as IsNegotiationRequest. AllowAuctions is
                                    // forwarded as IsAuctionRequest without being checked, so the
                                    // action receives whatever auction setting the model holds.
                                    Name = "IsNegotiationRequest",
                                    Value = (IMVCViewArgumentValue)Model.AllowNegotiationRequests
                                },
                                new MVCViewArgument
                                {
                                    Name = "IsAuctionRequest",
                                    Value = (IMVCViewArgumentValue)Model.AllowAuctions
                                }
                            })
                    });

                    GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateNegotiationRequest" }, createNegotiationLink);

                    _cmActionsContextMenu.Links.Add(createNegotiationLink);

                }
            }

            // This flag is read through HasValue and a single Value, unlike the double Value used
            // above. When it has no value the create-request link is skipped, so this entry always
            // comes last when present.
            if (Model.IsCreateNewRequestActionAvailable.HasValue)
            {
                if (Model.IsCreateNewRequestActionAvailable.Value == true)
                {
                    MVCViewLink createRequestlnk = new MVCViewLink
                    {
                        Id = "createRequestLink",
                        Text = TenderingMessages.ProcedureDetailCreateRequest
                    };

                    // CreateRequest is called by Ajax GET without arguments, in the same way as
                    // the amendment and export entries.
                    createRequestlnk.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "BuyerWorkArea",
                        ActionName = "CreateRequest",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });

                    GetServiceActionConfiguration(new[] { "BuyerWorkArea.CreateRequest" }, createRequestlnk);

                    _cmActionsContextMenu.Links.Add(createRequestlnk);
                }
            }

            //Removes the whole context menu if no other actions can be executed
            if (_cmActionsContextMenu.Links == null ||
                (_cmActionsContextMenu.Links != null && _cmActionsContextMenu.Links.Count == 0))
            {
                // Visibility takes the library's BooleanValueWrapper constant rather than a plain
                // bool. Only IsVisible is changed here: the menu object, its title and its CSS
                // classes stay in place.
                _cmActionsContextMenu.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
        }

        #endregion
    }
}
