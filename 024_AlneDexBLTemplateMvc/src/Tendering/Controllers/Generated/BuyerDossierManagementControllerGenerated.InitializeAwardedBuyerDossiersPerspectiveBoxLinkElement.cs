/*
 * Builds the view elements for one part of the buyer dossier management screen, each created
 * lazily the first time its initializer runs. The four perspective-box links share one pattern.
 * Each stores itself in a backing field and in ViewData under its Id. Each gets a click trigger
 * that reloads the Folder action by AJAX with its own folder name, then is passed to
 * GetServiceActionConfiguration. The two table cells attach to the bottom form's boxes row, and
 * the tool cell also builds and adds its child element.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Builds the "Awarded Buyer Dossiers" link once and publishes it. Later calls find the
        /// backing field set and do nothing, so the link keeps the state it had when first built.
        /// </summary>
        public virtual void InitializeAwardedBuyerDossiersPerspectiveBoxLinkElement()
        {
            // This null check is the only guard against building the link twice; nothing here
            // resets the field.
            if (_lnkAwardedBuyerDossiersPerspectiveBoxLink == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same label string.
                var helpText = new StringValueWrapper("Awarded Buyer Dossiers");
                var _newElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkAwardedBuyerDossiersPerspectiveBoxLink");
                _newElement.Controller = this;
                _newElement.Id = "lnkAwardedBuyerDossiersPerspectiveBoxLink";
                _newElement.HelpText = helpText;
                _newElement.Title = helpText;
                _newElement.Text = helpText;
                // The delegate is evaluated on demand by the wrapper, but it always yields false,
                // so the link opens in the current window.
                _newElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // The field is assigned before the formatting and trigger steps, and those steps
                // work through the field rather than the local variable.
                _lnkAwardedBuyerDossiersPerspectiveBoxLink = _newElement;

                // Text here is the plain StringValueWrapper set above, so this branch runs only if
                // that object is a StringFormatValueWrapper. In that case each format value is
                // exposed to the page as a data attribute.
                if (_lnkAwardedBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var str = _lnkAwardedBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var w in str.Values)
                    {
                        // Every entry gets an empty Key, and an unset value becomes an empty
                        // string. For example, values "A" and an unset one serialize as
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        _sentenceValues.Add(new { Key = "", Value = w.HasValue ? w.Value : string.Empty });
                    }
                    _lnkAwardedBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The block below adds one trigger to the link's existing OnClick collection
                // rather than replacing it.
                var _onClickTriggers = _lnkAwardedBuyerDossiersPerspectiveBoxLink.OnClick;
                {
                    // On click, the trigger issues an AJAX GET to BuyerDossierManagement/Folder in
                    // this controller's area and blocks the form while the request runs.
                    var _callActionTrigger = new MVCViewElementCallActionTrigger();
                    _callActionTrigger.AreaName = AREA_NAME;
                    _callActionTrigger.ControllerName = "BuyerDossierManagement";
                    _callActionTrigger.ActionName = "Folder";
                    _callActionTrigger.UseAjax = true;
                    _callActionTrigger.BlockForm = true;
                    _callActionTrigger.Method = HttpVerbs.Get;
                    // The perspective and initAction values are read from Model and turned into
                    // strings now, not at click time. Because the link is cached, later changes to
                    // Model are not reflected. Model must be set before this method runs.
                    _callActionTrigger.Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument {
									// Only folderName differs between the four links; it selects
									// which dossier folder the Folder action loads.
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName",
									Value = new StringValueWrapper("AwardedBuyerDossiers")
								}
							}
                    );
                    _onClickTriggers.Add(_callActionTrigger);
                    // The ViewData key equals the element Id, which lets the view find the link by
                    // the same name it renders.
                    ViewData["lnkAwardedBuyerDossiersPerspectiveBoxLink"] = _lnkAwardedBuyerDossiersPerspectiveBoxLink;
                    // The configuration key follows the pattern controller.action.folderName,
                    // matching the trigger's target and its folderName argument.
                    GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.AwardedBuyerDossiers" }, _lnkAwardedBuyerDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Same construction as the awarded link, with its own label, Id, field and folder name
        /// "ReadyforAnalysisBuyerDossiers".
        /// </summary>
        public virtual void InitializeReadyforAnalysisBuyerDossiersPerspectiveBoxLinkElement()
        {
            // Guards against rebuilding; once the field is set, repeated calls leave the existing
            // link unchanged.
            if (_lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink == null)
            {
                var helpText = new StringValueWrapper("Ready for Analysis Buyer Dossiers");
                var _newElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink");
                _newElement.Controller = this;
                _newElement.Id = "lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink";
                _newElement.HelpText = helpText;
                _newElement.Title = helpText;
                _newElement.Text = helpText;
                _newElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink = _newElement;

                // This branch adds the data-sentencevalues attribute only when the label wrapper
                // is a StringFormatValueWrapper.
                if (_lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var str = _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var w in str.Values)
                    {
                        _sentenceValues.Add(new { Key = "", Value = w.HasValue ? w.Value : string.Empty });
                    }
                    _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                var _onClickTriggers = _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink.OnClick;
                {
                    var _callActionTrigger = new MVCViewElementCallActionTrigger();
                    _callActionTrigger.AreaName = AREA_NAME;
                    _callActionTrigger.ControllerName = "BuyerDossierManagement";
                    _callActionTrigger.ActionName = "Folder";
                    _callActionTrigger.UseAjax = true;
                    _callActionTrigger.BlockForm = true;
                    _callActionTrigger.Method = HttpVerbs.Get;
                    // Perspective and initAction are captured from Model when this link is first
                    // built.
                    _callActionTrigger.Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument {
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName",
									Value = new StringValueWrapper("ReadyforAnalysisBuyerDossiers")
								}
							}
                    );
                    _onClickTriggers.Add(_callActionTrigger);
                    ViewData["lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink"] = _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink;
                    // The configuration key
                    // "BuyerDossierManagement.Folder.ReadyforAnalysisBuyerDossiers" must stay in
                    // step with the folderName argument above.
                    GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.ReadyforAnalysisBuyerDossiers" }, _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Same construction as the other perspective links, for the "Under Analysis" folder.
        /// </summary>
        public virtual void InitializeUnderAnalysisBuyerDossiersPerspectiveBoxLinkElement()
        {
            if (_lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink == null)
            {
                var helpText = new StringValueWrapper("Under Analysis Buyer Dossiers");
                var _newElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink");
                _newElement.Controller = this;
                _newElement.Id = "lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink";
                _newElement.HelpText = helpText;
                _newElement.Title = helpText;
                _newElement.Text = helpText;
                _newElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink = _newElement;

                if (_lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var str = _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var w in str.Values)
                    {
                        _sentenceValues.Add(new { Key = "", Value = w.HasValue ? w.Value : string.Empty });
                    }
                    _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                var _onClickTriggers = _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink.OnClick;
                {
                    var _callActionTrigger = new MVCViewElementCallActionTrigger();
                    _callActionTrigger.AreaName = AREA_NAME;
                    _callActionTrigger.ControllerName = "BuyerDossierManagement";
                    _callActionTrigger.ActionName = "Folder";
                    _callActionTrigger.UseAjax = true;
                    _callActionTrigger.BlockForm = true;
                    _callActionTrigger.Method = HttpVerbs.Get;
                    // Only the folderName value "UnderAnalysisBuyerDossiers" distinguishes this
                    // trigger from its siblings.
                    _callActionTrigger.Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument {
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName",
									Value = new StringValueWrapper("UnderAnalysisBuyerDossiers")
								}
							}
                    );
                    _onClickTriggers.Add(_callActionTrigger);
                    ViewData["lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink"] = _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink;
                    // The key is built from controller, action and folder name, as for the other
                    // links.
                    GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.UnderAnalysisBuyerDossiers" }, _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Same construction as the other perspective links, for the "Canceled" folder.
        /// </summary>
        public virtual void InitializeCanceledBuyerDossiersPerspectiveBoxLinkElement()
        {
            if (_lnkCanceledBuyerDossiersPerspectiveBoxLink == null)
            {
                var helpText = new StringValueWrapper("Canceled Buyer Dossiers");
                var _newElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkCanceledBuyerDossiersPerspectiveBoxLink");
                _newElement.Controller = this;
                _newElement.Id = "lnkCanceledBuyerDossiersPerspectiveBoxLink";
                _newElement.HelpText = helpText;
                _newElement.Title = helpText;
                _newElement.Text = helpText;
                _newElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                _lnkCanceledBuyerDossiersPerspectiveBoxLink = _newElement;

                if (_lnkCanceledBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var str = _lnkCanceledBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var w in str.Values)
                    {
                        _sentenceValues.Add(new { Key = "", Value = w.HasValue ? w.Value : string.Empty });
                    }
                    _lnkCanceledBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                var _onClickTriggers = _lnkCanceledBuyerDossiersPerspectiveBoxLink.OnClick;
                {
                    var _callActionTrigger = new MVCViewElementCallActionTrigger();
                    _callActionTrigger.AreaName = AREA_NAME;
                    _callActionTrigger.ControllerName = "BuyerDossierManagement";
                    _callActionTrigger.ActionName = "Folder";
                    _callActionTrigger.UseAjax = true;
                    _callActionTrigger.BlockForm = true;
                    _callActionTrigger.Method = HttpVerbs.Get;
                    // Perspective and initAction are snapshots taken from Model at build time, and
                    // folderName selects the canceled folder.
                    _callActionTrigger.Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument {
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName",
									Value = new StringValueWrapper("CanceledBuyerDossiers")
								}
							}
                    );
                    _onClickTriggers.Add(_callActionTrigger);
                    ViewData["lnkCanceledBuyerDossiersPerspectiveBoxLink"] = _lnkCanceledBuyerDossiersPerspectiveBoxLink;
                    // The link is registered in ViewData before configuration, so both use the
                    // same element instance.
                    GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.CanceledBuyerDossiers" }, _lnkCanceledBuyerDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Creates an empty separator cell, 2% wide, in the boxes row of the bottom form table. The
        /// cell has no children of its own.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                var _newElement = new MVCViewTableCell();
                _newElement.Controller = this;
                _newElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                _newElement.Width = new System.Web.UI.WebControls.Unit("2%");
                // ParentElement takes whatever the row field holds at this moment. The boxes row
                // should be initialized first, or this cell keeps a null parent, since the null
                // check below prevents a rebuild.
                _newElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = _newElement;
            }
        }
        /// <summary>
        /// Creates the 32% wide tool cell in the same boxes row, then builds its single child and
        /// attaches it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                var _newElement = new MVCViewTableCell();
                _newElement.Controller = this;
                _newElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                _newElement.Width = new System.Web.UI.WebControls.Unit("32%");
                // As with the separator cell, the parent reference is copied from the row field at
                // this moment, so the row must already exist.
                _newElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = _newElement;
                // The child collection must exist before anything is added to it, so it is created
                // before the child initializer runs.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer is expected to set the box-tools field; the next line adds
                // whatever that field then holds.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // If the child initializer left its field null, a null entry would be added here.
                // The Add call relies on the initializer having run first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
    }
}
