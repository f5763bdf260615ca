/*
 * Builds, on first use, the view elements of the admin dashboard's more-options area: break lines
 * and links inside the maintenance items cell, plus a table cell holding an image in the
 * marketplace row. Each initializer creates its element only while the backing field is still
 * null, so later calls leave the first instance untouched. The link initializers share one
 * pattern: a single text wrapper serves as help text, title and text, a click trigger redirects to
 * an Index action in another area while passing the current page's URL and name, and a service
 * action configuration is applied using the target's key. Parent fields such as
 * _tdMaintenance_MoreOptionsItemsCell are copied into ParentElement at construction, so they must
 * be initialized before these methods run or the parent stays null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Filters;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated: CommunityControllerBase<AdminDashboardModel>
    {

        #region Methods

        public virtual void InitializeMaintenance_MoreOptionsItemsCellDocumentsTypeManagerLinkBreakLineElement()
        {
            // The null check makes this initializer idempotent; calling it twice neither replaces
            // the break line nor changes its parent.
            if (_tdMaintenance_MoreOptionsItemsCellBrkDocumentsTypeManagerLinkBreakLine == null)
            {
                // The Id is the owning cell's Id joined to the break-line name, which keeps it
                // unique among the cell's siblings.
                _tdMaintenance_MoreOptionsItemsCellBrkDocumentsTypeManagerLinkBreakLine = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkDocumentsTypeManagerLinkBreakLine",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
            }
        }
        
        public virtual void InitializeDocumentsTypeManagerLinkElement()
        {
            if (_lnkDocumentsTypeManagerLink == null)
            {
                // The same wrapper object is assigned to HelpText, Title and Text below, so all
                // three always show the same string.
                var helpText = new StringValueWrapper(@"Documents Type Class Manager");
                // The constructor string repeats the element Id behind the
                // Community.Common.AdminDashboard prefix; keep it in step with Id if the link is
                // renamed.
                _lnkDocumentsTypeManagerLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkDocumentsTypeManagerLink")
                {
                    Controller = this,
                    Id = @"lnkDocumentsTypeManagerLink",
                    CssClass = @"MoreOptionsLink",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_lnkDocumentsTypeManagerLink.Text is StringFormatValueWrapper)
                {
                    var formatForJson = new List<object>();
                    var text = _lnkDocumentsTypeManagerLink.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key, and a missing value
                    // becomes an empty string; for example, values "A" and none give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (var sentence in text.Values)
                    {
                        formatForJson.Add(new
                        {
                            Key = string.Empty,
                            Value = sentence.HasValue ? sentence.Value : string.Empty
                        });
                    }
                    // The list is serialized by the helper meant for HTML attributes, so the JSON
                    // can sit inside the rendered attribute value.
                    _lnkDocumentsTypeManagerLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatForJson);
                }
                // Clicking redirects to the Index action of the DocumentsTypeClassManagement
                // controller in the SupportData area.
                _lnkDocumentsTypeManagerLink.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"SupportData",
                        ControllerName = @"DocumentsTypeClassManagement",
                        ActionName = @"Index",
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // Both argument values are read from base.Model when the link is
                                // built, not when it is clicked, and base.Model must be non-null
                                // at that point or the property access throws.
                                Name = @"prevCtxUrl",
                                Value = base.Model.CurrentUrl
                            },
                            new MVCViewArgument
                            {
                                Name = @"prevCtxLbl",
                                Value = base.Model.CurrentPageName
                            }
                        }
                    }
                );
                // The key string repeats ControllerName.ActionName from the trigger above; if the
                // redirect target changes, this key has to change with it.
                GetServiceActionConfiguration(new [] { "DocumentsTypeClassManagement.Index" }, _lnkDocumentsTypeManagerLink);
            }
        }
        
        public virtual void InitializeMaintenance_MoreOptionsItemsCellPublicityAmendmentLinkBreakLineElement()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkPublicityAmendmentLinkBreakLine == null)
            {
                // This break line belongs to the same maintenance items cell, so its Id uses the
                // same cell prefix.
                _tdMaintenance_MoreOptionsItemsCellBrkPublicityAmendmentLinkBreakLine = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkPublicityAmendmentLinkBreakLine",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
            }
        }
        
        public virtual void InitializePublicityAmendmentManagerLinkElement()
        {
            if (_lnkPublicityAmendmentManagerLink == null)
            {
                // As with the other links, one wrapper is shared by help text, title and text; the
                // label string is the only visible content difference.
                var helpText = new StringValueWrapper(@"Publicity Amendment Manager (CD)");
                _lnkPublicityAmendmentManagerLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkPublicityAmendmentManagerLink")
                {
                    Controller = this,
                    Id = @"lnkPublicityAmendmentManagerLink",
                    CssClass = @"MoreOptionsLink",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same conditional sentence-value serialization as the other links; it depends
                // only on the runtime type of Text.
                if (_lnkPublicityAmendmentManagerLink.Text is StringFormatValueWrapper)
                {
                    var formatForJson = new List<object>();
                    var text = _lnkPublicityAmendmentManagerLink.Text as StringFormatValueWrapper;
                    foreach (var sentence in text.Values)
                    {
                        // A missing sentence value is stored as an empty string, so the JSON array
                        // keeps one entry per value.
                        formatForJson.Add(new
                        {
                            Key = string.Empty,
                            Value = sentence.HasValue ? sentence.Value : string.Empty
                        });
                    }
                    _lnkPublicityAmendmentManagerLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatForJson);
                }
                // The target here is PublicityAmendmentManagement in the Tendering area, unlike
                // the documents link, which targets SupportData.
                _lnkPublicityAmendmentManagerLink.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = @"PublicityAmendmentManagement",
                        ActionName = @"Index",
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // The same prevCtxUrl and prevCtxLbl pair is passed, taken from
                                // the current model at build time.
                                Name = @"prevCtxUrl",
                                Value = base.Model.CurrentUrl
                            },
                            new MVCViewArgument
                            {
                                Name = @"prevCtxLbl",
                                Value = base.Model.CurrentPageName
                            }
                        }
                    }
                );
                // The configuration key matches the Tendering trigger's controller and action.
                GetServiceActionConfiguration(new [] { "PublicityAmendmentManagement.Index" }, _lnkPublicityAmendmentManagerLink);
            }
        }
        
        public virtual void InitializeMaintenance_MoreOptionsItemsCellPageRedirectionManagerLinkBreakLineElement()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkPageRedirectionManagerLinkBreakLine == null)
            {
                // The Id follows the cell-prefix pattern used by the other break lines in this
                // cell.
                _tdMaintenance_MoreOptionsItemsCellBrkPageRedirectionManagerLinkBreakLine = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkPageRedirectionManagerLinkBreakLine",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
            }
        }
        
        public virtual void InitializePageRedirectionManagerLinkElement()
        {
            if (_lnkPageRedirectionManagerLink == null)
            {
                // The page redirection link reuses the shared link pattern; only the label, Ids
                // and redirect target differ.
                var helpText = new StringValueWrapper(@"Page Redirection Manager");
                _lnkPageRedirectionManagerLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkPageRedirectionManagerLink")
                {
                    Controller = this,
                    Id = @"lnkPageRedirectionManagerLink",
                    CssClass = @"MoreOptionsLink",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Serialization of sentence values again applies only to a format wrapper.
                if (_lnkPageRedirectionManagerLink.Text is StringFormatValueWrapper)
                {
                    var formatForJson = new List<object>();
                    var text = _lnkPageRedirectionManagerLink.Text as StringFormatValueWrapper;
                    foreach (var sentence in text.Values)
                    {
                        formatForJson.Add(new
                        {
                            Key = string.Empty,
                            Value = sentence.HasValue ? sentence.Value : string.Empty
                        });
                    }
                    _lnkPageRedirectionManagerLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatForJson);
                }
                // This link also redirects into the Tendering area, to PageRedirectionManagement's
                // Index action.
                _lnkPageRedirectionManagerLink.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = @"PageRedirectionManagement",
                        ActionName = @"Index",
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // The current URL and page name go along as prevCtxUrl and
                                // prevCtxLbl.
                                Name = @"prevCtxUrl",
                                Value = base.Model.CurrentUrl
                            },
                            new MVCViewArgument
                            {
                                Name = @"prevCtxLbl",
                                Value = base.Model.CurrentPageName
                            }
                        }
                    }
                );
                // The key must track the controller and action named in the trigger.
                GetServiceActionConfiguration(new [] { "PageRedirectionManagement.Index" }, _lnkPageRedirectionManagerLink);
            }
        }
        
        public virtual void InitializeMarketplace_MoreOptionsImageCellElement()
        {
            if (_tdMarketplace_MoreOptionsImageCell == null)
            {
                // ChildElements gets a fresh collection here, so the Add below always has a
                // non-null collection to add to.
                _tdMarketplace_MoreOptionsImageCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdMarketplace_MoreOptionsImageCell",
                    CssClass = @"MoreOptionsImageCell",
                    ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned before this call, so the image picks up the cell as
                // its ParentElement; the reverse order would leave the image's parent null.
                InitializeMarketplace_ImageOfImageCellElement();
                // If the image was already initialized earlier, while the cell field was still
                // null, the null guard keeps that instance and its null ParentElement, yet it is
                // still added here as a child.
                _tdMarketplace_MoreOptionsImageCell.ChildElements.Add(_imgMarketplace_ImageOfImageCell);
            }
        }
        
        public virtual void InitializeMarketplace_ImageOfImageCellElement()
        {
            // The image is created only once; later calls keep the first Source and parent.
            if (_imgMarketplace_ImageOfImageCell == null)
            {
                _imgMarketplace_ImageOfImageCell = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = @"imgMarketplace_ImageOfImageCell",
                    CssClass = @"MoreOptionsImage",
                    ParentElement = _tdMarketplace_MoreOptionsImageCell,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\AdminDashboard\058.png"))
                };
            }
        }

        #endregion Methods

    }
}
