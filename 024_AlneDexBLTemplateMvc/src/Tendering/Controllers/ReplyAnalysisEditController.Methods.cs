/*
 * Builds the replies context menu of the reply-analysis edit controller, a drop-down for moving
 * between the replies in the model's reply list. The override lets the generated base initialize
 * the menu first. When the model's reply list holds the current reply, it labels the menu button
 * with that reply and adds one link for each reply that has an identifier. Each link's click sends
 * an Ajax GET to this controller's refresh-full-detail action with the chosen reply's identifier
 * and the model's request identifier. In every other case the menu is hidden.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.BaseClasses;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyAnalysisEditController : Generated.ReplyAnalysisEditControllerGenerated
    {
        #region Methods

        #region Public Methods

        /// <summary>
        /// Runs after the base initialization, so the settings below override any the base set on
        /// the same properties, and links are added to whatever the base left in the menu.
        /// </summary>
        public override void InitializeRepliesContextMenuElement()
        {
            base.InitializeRepliesContextMenuElement();

            // The menu is filled only if the list has a value, has at least one node and contains
            // a node whose identifier equals the current reply's. That node supplies the
            // originator party name, which the current reply does not carry itself. An empty list,
            // or a current reply absent from the list, falls through to hiding the menu.
            if (this.Model.RepliesList.HasValue && this.Model.RepliesList.ChildNodesCount > 0 && this.Model.RepliesList.Value.FirstOrDefault(obj => obj.UniqueIdentifier.Value == this.Model.CurrentReply.UniqueIdentifier.Value) != null)
            {
                // The button label is the formatted reply summary of reference, party name, total
                // and state, cut to 100 characters with an ellipsis. A missing total is shown as
                // 0.00.
                this._cmRepliesContextMenu.ButtonTitle = new StringValueWrapper(StringHelper.TruncateWithEllipsis(string.Format(TenderingMessages.ReplyAnalysisDropDownInfo.Value,
                                                                                                                      this.Model.CurrentReply.Reference,
                                                                                                                      this.Model.RepliesList.Value.FirstOrDefault(obj => obj.UniqueIdentifier.Value == this.Model.CurrentReply.UniqueIdentifier.Value).OriginatorPartyName,
                                                                                                                      ConvertWithDecimalPlaces(this.Model.CurrentReply.TotalValue.HasValue ? this.Model.CurrentReply.TotalValue.Value : 0.00M),
                                                                                                                      this.Model.CurrentReply.StateLabel), 100));
                // Title carries the same summary untruncated, so a label cut at 100 characters can
                // still be read in full.
                this._cmRepliesContextMenu.Title = new StringValueWrapper(string.Format(TenderingMessages.ReplyAnalysisDropDownInfo.Value,
                                                                                        this.Model.CurrentReply.Reference,
                                                                                        this.Model.RepliesList.Value.FirstOrDefault(obj => obj.UniqueIdentifier.Value == this.Model.CurrentReply.UniqueIdentifier.Value).OriginatorPartyName,
                                                                                        ConvertWithDecimalPlaces(this.Model.CurrentReply.TotalValue.HasValue ? this.Model.CurrentReply.TotalValue.Value : 0.00M),
                                                                                        this.Model.CurrentReply.StateLabel));
                // Styling is set only on the branch that shows the menu. The hidden branch leaves
                // the base styling unchanged.
                this._cmRepliesContextMenu.CssClass = DesignCssClass.ContextMenu4 + " " + DesignCssClass.MarginLeft10px;
                this._cmRepliesContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6 ContextMenuBackgroundInPixels";
                this._cmRepliesContextMenu.MenuButtonNoContentCssClass = DesignCssClass.ContextMenuButtonNoContent + "_" + MCH_ButtonType.MCH_4;
                this._cmRepliesContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
                // Counts the links added in this loop. Nodes without an identifier are skipped and
                // do not advance it. For example, with three nodes where the second has no
                // identifier, two links are added and iter moves from 0 to 2.
                int iter = 0;
                foreach (RepliesListBuyerWorkAreaQueryResultSetModelValueNode repliesListBuyerWorkAreaQueryResultSetModelValueNode in this.Model.RepliesList.Value)
                {
                    // A node without an identifier gets no link, because the click argument and
                    // the current-reply comparison both need one.
                    if (repliesListBuyerWorkAreaQueryResultSetModelValueNode.UniqueIdentifier.HasValue)
                    {
                        MVCViewLink replyLink = new MVCViewLink();
                        // The link text follows the same rules as the button label: the same
                        // summary cut to 100 characters, with 0.00 when the total is missing.
                        replyLink.Text = new StringValueWrapper(StringHelper.TruncateWithEllipsis(string.Format(TenderingMessages.ReplyAnalysisDropDownInfo.Value, 
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.Reference, 
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.OriginatorPartyName,
                                                                                            ConvertWithDecimalPlaces(repliesListBuyerWorkAreaQueryResultSetModelValueNode.TotalValue.HasValue ? repliesListBuyerWorkAreaQueryResultSetModelValueNode.TotalValue.Value : 0.00M),
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.StateLabel), 100));
                        replyLink.Title = new StringValueWrapper(string.Format(TenderingMessages.ReplyAnalysisDropDownInfo.Value,
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.Reference,
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.OriginatorPartyName,
                                                                                            ConvertWithDecimalPlaces(repliesListBuyerWorkAreaQueryResultSetModelValueNode.TotalValue.HasValue ? repliesListBuyerWorkAreaQueryResultSetModelValueNode.TotalValue.Value : 0.00M),
                                                                                            repliesListBuyerWorkAreaQueryResultSetModelValueNode.StateLabel));
                        // Blocks the form while the Ajax GET runs. The arguments name the reply to
                        // load and the request it belongs to, taken from the model and the same
                        // for every link.
                        replyLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = DesignAreasConstants.TenderingDesignAreaConstant,
                            ControllerName = MVCConstants.ReplyAnalysisEditControllerName,
                            ActionName = MVCConstants.RefreshFullDetailActionName,
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>(){ new MVCViewArgument(){ Name = MVCDefaultArguments.ReplyUniqueIdentifier, 
                                                                                                                                 Value = repliesListBuyerWorkAreaQueryResultSetModelValueNode.UniqueIdentifier } , 
                                                                                                                    new MVCViewArgument(){ Name = MVCDefaultArguments.RequestUniqueIdentifier, 
                                                                                                                                 Value = this.Model.ProcedureRequestUID }})
                        });
                        // The link goes into the menu before the current-reply check, so that
                        // check can find it through the Links index.
                        this._cmRepliesContextMenu.Links.Add(replyLink);
                        // Only the link whose identifier matches the current reply is highlighted.
                        // In the three-node example, if the current reply is the third node, its
                        // link sits at iter 1 and gets the background class.
                        if (repliesListBuyerWorkAreaQueryResultSetModelValueNode.UniqueIdentifier.Value == this.Model.CurrentReply.UniqueIdentifier.Value)
                        {
                            this._cmRepliesContextMenu.Links[iter].CssClass = "ContextMenuItemBackground";
                        }
                        // Increments only inside the identifier check, so iter stays in step with
                        // the number of links this loop has added.
                        iter++;
                    }
                }
            }
            else
            {
                // Hides the menu rather than showing a button with no current-reply summary or an
                // empty drop-down.
                this._cmRepliesContextMenu.IsVisible = new BooleanValueWrapper(false);
            }
        }
        #endregion

        #endregion

    }
}
