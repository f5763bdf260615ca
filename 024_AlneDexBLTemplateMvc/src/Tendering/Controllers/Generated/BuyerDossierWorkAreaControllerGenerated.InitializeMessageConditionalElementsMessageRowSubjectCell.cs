/*
 * Builds the view elements for one message entry inside a repeated widget region of the buyer
 * dossier work area: a subject cell holding two links, and a date row holding one cell. Each
 * builder creates an element, sets its Controller, an Id made from both repeater indices, and its
 * ParentElement, then passes that element as the parent to the builders of its children. The two
 * links show either the message subject or a fixed "No subject" text. Visibility is decided by
 * whether Subject has a value, so only one of them shows for a given message. Both links redirect
 * to the ProcedureMessage Edit action for draft messages and to the ProcedureMessageDisplay Index
 * action otherwise, passing the message id, the dossier identifier and the current page's url and
 * name.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Client;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.DataSheetManager.Controls;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Community;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Membership;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Download;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel> {
        /// <summary>
        /// Builds the subject cell for message row rowIdxMessageRepeater inside widget
        /// rowIdxWidgets. Both links are always added as children, the detail link first and the
        /// no-subject link second. Their IsVisible delegates, not this method, decide which one
        /// appears.
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageConditionalElementsMessageRowSubjectCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell subjectCell;
            {
                MVCViewTableCell newCell = new MVCViewTableCell();
                newCell.Controller = this;
                // The widget index comes first and the message index second, so widget 2, message
                // 5 gives "rpteMessageConditionalElements_2_trMessageRow_5_tdSubjectCell". Using
                // both indices keeps the Id distinct across every message of every widget.
                newCell.Id = (string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}_tdSubjectCell", rowIdxWidgets, rowIdxMessageRepeater));
                newCell.ParentElement = parent;
                subjectCell = newCell;
                // The collection must exist before the Add calls below, since the cell starts
                // without one.
                subjectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    // The cell itself is passed as parent, so the link's ParentElement points back
                    // to this cell. The row data and indices are handed through unchanged.
                    MVCViewLink detailLink = InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(subjectCell, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                    subjectCell.ChildElements.Add(detailLink); 
                }
                {
                    // Added even when the subject exists; its visibility test is the negation of
                    // the detail link's, so the two never show together.
                    MVCViewLink noSubjectLink = InitializeDetailLinkNoSubjectP3GenElement(subjectCell, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                    subjectCell.ChildElements.Add(noSubjectLink); 
                }
            }
            return subjectCell; 
        }

        /// <summary>
        /// Builds the link that shows the message subject. It is visible only when Subject has a
        /// value, and it routes to edit or display depending on the message state.
        /// </summary>
        public virtual MVCViewLink InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewLink link;
            {
                MVCViewLink newLink = new MVCViewLink();
                newLink.Controller = this;
                // Same index order as the cell Id with "_lnkDetailLink" appended, e.g.
                // "rpteMessageConditionalElements_2_trMessageRow_5_tdSubjectCell_lnkDetailLink".
                newLink.Id = (string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}_tdSubjectCell_lnkDetailLink", rowIdxWidgets, rowIdxMessageRepeater));
                newLink.CssClass = "FenlalioBlueButton";
                // Supplied as a delegate, so the test runs whenever the wrapper is read rather
                // than once here. Each call re-casts messageRepeaterItem.Value and checks
                // Subject.HasValue.
                newLink.IsVisible = new DelegateValueWrapper<bool?>(delegate{ return (bool?)(((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Subject).HasValue; });
                newLink.ParentElement = parent;
                // The link text is the Subject wrapper itself, so the check on the next lines
                // depends on the wrapper's runtime type.
                newLink.Text = (((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Subject);
                // The delegate always returns false, so the target opens in the same window.
                newLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate{ return false; });
                link = newLink;
                // Only for a format-style text, each of its values is copied into the
                // data-sentencevalues attribute as an object with a value and an empty path. A
                // value without content becomes an empty string. For example, values "A" and an
                // empty wrapper serialize as [{value:"A",path:""},{value:"",path:""}].
                if (link.Text is StringFormatValueWrapper) {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper sentence = (link.Text as StringFormatValueWrapper);
                    
                    foreach (StringValueWrapper value in sentence.Values) {
                        sentences.Add(new { value = (value.HasValue ? value.Value : String.Empty), path = String.Empty });
                    }

                    link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // Only the Draft state leads to editing; every other MessageState value falls into
                // the else branch and opens the display page. MessageState.Value is read directly,
                // with no HasValue check.
                if (((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).MessageState.Value == MessageStateDataContract.Draft) {
                    {
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger();
                        trigger.Controller = this;
                        trigger.AreaName = AREA_NAME;
                        trigger.ControllerName = "ProcedureMessage";
                        trigger.ActionName = "Edit";
                        // The arguments are the message Id, the dossier's UniqueIdentifier, and
                        // the current url and page name. The identifier comes from casting
                        // Model.CurrentDossier.Value to BuyerDossierModel. The url and page name
                        // travel as prevCtxUrl and prevCtxLbl.
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "id",
                                Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Id
                            },
                            new MVCViewArgument() {
                                Name = "buyerDossierUniqueIdentifier",
                                Value = ((BuyerDossierModel)this.Model.CurrentDossier.Value).UniqueIdentifier
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }
                        });
                        // The trigger is appended to the link's OnClick list, so it adds to any
                        // triggers already there rather than replacing them.
                        link.OnClick.Add(trigger); 
                    }
                } else {
                    {
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger();
                        trigger.Controller = this;
                        trigger.AreaName = AREA_NAME;
                        // Non-draft messages go to the read-only display controller's Index
                        // action. The argument list is identical to the draft branch.
                        trigger.ControllerName = "ProcedureMessageDisplay";
                        trigger.ActionName = "Index";
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "id",
                                Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Id
                            },
                            new MVCViewArgument() {
                                Name = "buyerDossierUniqueIdentifier",
                                Value = ((BuyerDossierModel)this.Model.CurrentDossier.Value).UniqueIdentifier
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }
                        });
                        link.OnClick.Add(trigger); 
                    }
                }
                // Runs after the trigger is attached and receives both "Controller.Action" keys,
                // whichever branch was taken. It also gets the link itself.
                this.GetServiceActionConfiguration(new string[] {
                    "ProcedureMessage.Edit",
                    "ProcedureMessageDisplay.Index"
                }, link);
            }
            return link; 
        }

        /// <summary>
        /// Builds the fallback link for messages without a subject. It differs from the detail link
        /// only in its constructor key, its Id format, its fixed text and its negated visibility
        /// test. Triggers, arguments and configuration are the same.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkNoSubjectP3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One wrapper instance is shared by HelpText, Title and Text below, so all three show
            // the same "No subject" string.
            var translationMessageNoSubject = new StringValueWrapper("No subject");
            MVCViewLink link;
            {
                // Unlike the detail link, this link is constructed with a key string.
                MVCViewLink newLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.lnkDetailLinkNoSubjectP3Gen@@");
                newLink.Controller = this;
                // This Id has no cell prefix. Widget 2, message 5 gives
                // "lnkDetailLinkNoSubjectP3Gen_2_5", again with the widget index first.
                newLink.Id = (string.Format("lnkDetailLinkNoSubjectP3Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater));
                newLink.CssClass = "FenlalioBlueButton";
                // Negation of the detail link's test: visible exactly when Subject has no value.
                newLink.IsVisible = new DelegateValueWrapper<bool?>(delegate{ return (bool?)!(((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Subject).HasValue; });
                newLink.ParentElement = parent;
                newLink.HelpText = translationMessageNoSubject;
                newLink.Title = translationMessageNoSubject;
                newLink.Text = translationMessageNoSubject;
                newLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate{ return false; });
                link = newLink;
                // Same sentence-values step as the detail link; it only acts if this Text is a
                // format-style wrapper.
                if (link.Text is StringFormatValueWrapper) {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper sentence = (link.Text as StringFormatValueWrapper);
                    
                    foreach (StringValueWrapper value in sentence.Values) {
                        sentences.Add(new { value = (value.HasValue ? value.Value : String.Empty), path = String.Empty });
                    }

                    link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // Same Draft test as the detail link, so clicking either link reaches the same
                // page for the same message.
                if (((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).MessageState.Value == MessageStateDataContract.Draft) {
                    {
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger();
                        trigger.Controller = this;
                        trigger.AreaName = AREA_NAME;
                        trigger.ControllerName = "ProcedureMessage";
                        trigger.ActionName = "Edit";
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "id",
                                Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Id
                            },
                            new MVCViewArgument() {
                                Name = "buyerDossierUniqueIdentifier",
                                Value = ((BuyerDossierModel)this.Model.CurrentDossier.Value).UniqueIdentifier
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }
                        });
                        // Draft branch: the edit trigger joins the link's OnClick list.
                        link.OnClick.Add(trigger); 
                    }
                } else {
                    {
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger();
                        trigger.Controller = this;
                        trigger.AreaName = AREA_NAME;
                        trigger.ControllerName = "ProcedureMessageDisplay";
                        trigger.ActionName = "Index";
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "id",
                                Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)messageRepeaterItem.Value).Id
                            },
                            new MVCViewArgument() {
                                Name = "buyerDossierUniqueIdentifier",
                                Value = ((BuyerDossierModel)this.Model.CurrentDossier.Value).UniqueIdentifier
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }
                        });
                        // Non-draft branch: the display trigger joins the link's OnClick list.
                        link.OnClick.Add(trigger); 
                    }
                }
                // Same configuration call as the detail link, with both action keys.
                this.GetServiceActionConfiguration(new string[] {
                    "ProcedureMessage.Edit",
                    "ProcedureMessageDisplay.Index"
                }, link);
            }
            return link; 
        }

        /// <summary>
        /// Builds the row beneath each message row that holds its date cell. The Id follows the
        /// same widget-then-message order, e.g. "rpteMessageConditionalElements_2_trDateRow_5".
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageConditionalElementsDateRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow dateRow;
            {
                MVCViewTableRow newRow = new MVCViewTableRow();
                newRow.Controller = this;
                newRow.Id = (string.Format("rpteMessageConditionalElements_{0}_trDateRow_{1}", rowIdxWidgets, rowIdxMessageRepeater));
                newRow.ParentElement = parent;
                dateRow = newRow;
                // The style goes through AddAttributes, whose keys and values are both string
                // wrappers, setting a 10px line height on the date row.
                dateRow.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px");
                // The Cells collection must be created before the single date cell is added below.
                dateRow.Cells = new MVCViewTableCellCollection();
                {
                    // The row is passed as parent along with the same message data and indices, so
                    // the cell builder can derive its own Id and data from the same row.
                    MVCViewTableCell dateCell = InitializeMessageConditionalElementsDateRowdateCellElement(dateRow, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                    dateRow.Cells.Add(dateCell); 
                }
            }
            return dateRow; 
        }
    }
}
