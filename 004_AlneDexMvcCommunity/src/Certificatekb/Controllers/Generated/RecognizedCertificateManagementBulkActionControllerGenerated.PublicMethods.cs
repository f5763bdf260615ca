/*
 * Lazily builds the reset-search link in the friendly search table's buttons cell for the
 * recognized certificate bulk action management view, and stores it in a controller field so later
 * calls reuse it. The link's help text, title and text all share one label wrapper. When that text
 * is a format wrapper, its placeholder values are serialized into a data attribute for the client.
 * A click trigger then calls the controller's ResetSearchAjax action over AJAX, passing the
 * model's current perspective and init action. Finally the same action key and the link are handed
 * to GetServiceActionConfiguration.
 */
#region

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Helpers;

#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    /// <summary>
    /// 	<para lang="en">Base controller class with basic action methods of recognized certificate management bulk action</para>
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel> {
        #region Public methods
        #region ViewElement Initialization Methods
        /// <summary>
        /// 	<para lang="lv">Inicializā mainTable rindas vidējās kolonnas c1#tblForm#trSearchFriendlyText#tdCell1#tblFriendlySearchTable#trRow1#tdButtons#lnkResetSearch elementu</para>
        /// 	<para lang="en">Initilizes mainTable row middle cells c1#tblForm#trSearchFriendlyText#tdCell1#tblFriendlySearchTable#trRow1#tdButtons#lnkResetSearch element</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // The null check makes initialization run once per controller instance. Later calls
            // keep the first link, with the trigger arguments captured at that time, and add no
            // second click trigger. Setting the field to null makes the next call rebuild it.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
                // One wrapper instance is shared by HelpText, Title and Text. All three therefore
                // point to the same object and show the same label.
                StringValueWrapper tmpStr = new StringValueWrapper("Reset search");
                // ParentElement takes whatever the buttons-cell field holds right now. The link
                // gets its parent only if that cell has been initialized before this method runs;
                // otherwise the parent is null. The new-window flag is a delegate that always
                // returns false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = tmpStr,
                    Title = tmpStr,
                    Text = tmpStr,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
				
                // Fill the list of sentence values to replace sentence placeholders on client side
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    // The list is built only when Text is a StringFormatValueWrapper. It has one
                    // entry per placeholder value, in the order the wrapper enumerates them.
                    List<dynamic> lstSentencePlaceholderValues = new List<dynamic>();
                    // The "as" cast repeats the "is" check just above it, so sentence is non-null
                    // inside this block.
                    StringFormatValueWrapper sentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // An empty Values collection still produces an attribute, holding an empty
                    // JSON array.
                    foreach (var value in sentence.Values)
                    {
                        // Each entry has an empty Name and the placeholder's value as Sentence. A
                        // value without HasValue becomes an empty string. For example, values "A"
                        // and an unset value give two entries: Sentence "A" and Sentence "".
                        lstSentencePlaceholderValues.Add(new {
                                                                 Name = string.Empty,
                                                                 Sentence = value.HasValue ? value.Value : string.Empty
                                                             });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute. The client side reads it to fill in the sentence placeholders.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentencePlaceholderValues);
                }
                // The click sends a GET AJAX request to ResetSearchAjax in this area and blocks
                // the form while the request runs. CurrentPerspective and InitAction are turned
                // into strings here, once, so the request sends the values they had when the link
                // was built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger {
                                                                                                                                                          AreaName = AREA_NAME,
                                                                                                                                                          ControllerName = "RecognizedCertificateManagementBulkAction",
                                                                                                                                                          ActionName = "ResetSearchAjax",
                                                                                                                                                          UseAjax = true,
                                                                                                                                                          BlockForm = true,
                                                                                                                                                          Method = HttpVerbs.Get,
                                                                                                                                                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                                                                                                                                                                                                                 Name = "perspective",
                                                                                                                                                                                                                                 Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                                                                                                                                                                                                             }, new MVCViewArgument() {
                                                                                                                                                                                                                                 Name = "initAction",
                                                                                                                                                                                                                                 Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                                                                                                                                                                                                             })
                                                                                                                                                      });
                // The key passed here,
                // "RecognizedCertificateManagementBulkAction.ResetSearchAjax", names the same
                // controller and action as the click trigger above. Both need to change together
                // if the action is renamed.
                this.GetServiceActionConfiguration(new List<string>() {
                                                                          "RecognizedCertificateManagementBulkAction.ResetSearchAjax",
                                                                      }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion
        #endregion
    }
}
