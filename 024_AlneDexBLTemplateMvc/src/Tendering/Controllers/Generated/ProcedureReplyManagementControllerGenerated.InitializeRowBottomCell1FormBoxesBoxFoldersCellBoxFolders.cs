/*
 * Builds the "Views" box of folder links on the procedure reply management screen, along with the
 * links inside it. The box initializer creates a link box widget under the folders cell, calls one
 * initializer per folder link, and then adds each link to the box's Fields in a fixed order. Each
 * link initializer creates a view link with a fixed label and may copy its format values into a
 * data attribute. It then attaches an Ajax GET trigger to the Folder action, publishes the link in
 * ViewData and passes it to GetServiceActionConfiguration. Every initializer returns early once
 * its field is set, so repeated calls keep the first instance and add nothing twice.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness;
using AlneDex.BLTemplate.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Elements

        #region Folders

        #region BoxFolders

        /// <summary>
        /// Creates the folders box and fills it with the thirteen folder links, each initialized by
        /// its own method before being added. The method is virtual, so a derived controller can
        /// replace the whole box setup.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // This guard is what makes the method safe to call more than once. Without it, a
            // second call would build a new box and then add every link to it again.
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders != null)
                return;

            // One empty wrapper is shared as both help text and title. The title is replaced with
            // "Views" once the links are created.
            var hiddenText = new StringValueWrapper("");

            // The widget is attached to the folders cell through ParentElement, which must already
            // be initialized or the box gets a null parent. Its element id matches the last
            // segment of the qualified name passed to the constructor.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = hiddenText,
                Title = hiddenText,
                ReleaseName = "BusinessLine",
                TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
            };
            
            // All link initializers must run before the Fields.Add calls below. Otherwise the box
            // would receive null fields for any link not yet created. Each initializer has its own
            // null guard, so links already built elsewhere are reused, not replaced.
            this.InitializeLastModifiedProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeAllProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeDraftProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeUnderApprovalProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeApprovedProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeRejectedProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeAcceptedProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeDeliveredProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeOpenProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeCanceledProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeReadyToSubmitProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeSubmittedProcedureRepliesPerspectiveBoxLinkElement();
            this.InitializeWithdrawnProcedureRepliesPerspectiveBoxLinkElement();
            
            // The title is set only after all links exist. This overrides the empty wrapper given
            // at construction.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
            // The order of these Add calls sets the order of the links in the box, starting with
            // last modified and all replies and ending with withdrawn.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkDraftProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkUnderApprovalProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkApprovedProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkRejectedProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAcceptedProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkDeliveredProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkOpenProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkCanceledProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkSubmittedProcedureRepliesPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkWithdrawnProcedureRepliesPerspectiveBoxLink);

        }

        /// <summary>
        /// Builds the "Last Modified Replies" link, which asks the Folder action for the
        /// LastModifiedProcedureReplies folder. The other link initializers follow the same steps
        /// and differ only in label, id and folder name.
        /// </summary>
        public virtual void InitializeLastModifiedProcedureRepliesPerspectiveBoxLinkElement()
        {
            // An early return keeps the first link and its single click trigger. Without it, a
            // repeat call would stack a second trigger and rewrite the ViewData entry.
            if(this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink != null)
                return;

            // The same label wrapper instance is used as help text, title and visible text.
            var hiddenText = new StringValueWrapper("Last Modified Replies");
            // OpenInNewWindow is a delegate that always yields false, so the link always opens in
            // the current window.
            this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkLastModifiedProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = "lnkLastModifiedProcedureRepliesPerspectiveBoxLink",
                HelpText = hiddenText,
                Title = hiddenText,
                Text = hiddenText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
            };

            // This branch runs only when the link's Text is a StringFormatValueWrapper. It copies
            // each format value into a JSON array on the data-sentencevalues attribute.
            if(this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var lnkLastModifiedProcedureRepliesPerspectiveBoxLinkSentenceValues = new System.Collections.Generic.List<object>();
                var lnkLastModifiedProcedureRepliesPerspectiveBoxLinkStringFormat = this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                // Each entry gets an empty key, and its value is the wrapped string or an empty
                // string when the wrapper has no value. For two values "3" and an unset one, the
                // result is [{key:"",value:"3"},{key:"",value:""}].
                foreach (IValueWrapper<string> lnkLastModifiedProcedureRepliesPerspectiveBoxLinkTextValue in lnkLastModifiedProcedureRepliesPerspectiveBoxLinkStringFormat.Values)
                    lnkLastModifiedProcedureRepliesPerspectiveBoxLinkSentenceValues.Add(new {key = string.Empty, value = lnkLastModifiedProcedureRepliesPerspectiveBoxLinkTextValue.HasValue ? lnkLastModifiedProcedureRepliesPerspectiveBoxLinkTextValue.Value : string.Empty});
                this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkLastModifiedProcedureRepliesPerspectiveBoxLinkSentenceValues);
            }
            
            // A click sends an Ajax GET to ProcedureReplyManagement/Folder in this controller's
            // area, blocking the form while the request runs. Model must be non-null here.
            // CurrentPerspective and InitAction are turned into strings now, so the trigger
            // carries the values they had when the link was built.
            this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                    new MVCViewArgument {Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier},
                    new MVCViewArgument {Name = "folderName", Value= new StringValueWrapper("LastModifiedProcedureReplies")}
                }
            });
            
            // The link is stored in ViewData under its own id, so a view can find it by that key.
            ViewData["lnkLastModifiedProcedureRepliesPerspectiveBoxLink"] = this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink;
            // This is called last, after the trigger and ViewData entry exist. It passes a single
            // key built from the controller, the Folder action and the folder name, together with
            // the link itself.
            this.GetServiceActionConfiguration(new []{ "ProcedureReplyManagement.Folder.LastModifiedProcedureReplies" }, this._lnkLastModifiedProcedureRepliesPerspectiveBoxLink);
        }

        /// <summary>
        /// Builds the "All Replies" link for the AllProcedureReplies folder, following the same
        /// steps as the last-modified link.
        /// </summary>
        public virtual void InitializeAllProcedureRepliesPerspectiveBoxLinkElement()
        {
            // A repeat call returns here, so the box and ViewData keep pointing at the first
            // instance.
            if(this._lnkAllProcedureRepliesPerspectiveBoxLink != null)
                return;

            var hiddenText = new StringValueWrapper("All Replies");
            this._lnkAllProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkAllProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = "lnkAllProcedureRepliesPerspectiveBoxLink",
                HelpText = hiddenText,
                Title = hiddenText,
                Text = hiddenText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
            };

            // The sentence-values attribute is written only for a format-string label. A plain
            // label leaves the attribute unset.
            if(this._lnkAllProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var lnkAllProcedureRepliesPerspectiveBoxLinkSentenceValues = new System.Collections.Generic.List<object>();
                var lnkAllProcedureRepliesPerspectiveBoxLinkStringFormat = this._lnkAllProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> lnkAllProcedureRepliesPerspectiveBoxLinkTextValue in lnkAllProcedureRepliesPerspectiveBoxLinkStringFormat.Values)
                    lnkAllProcedureRepliesPerspectiveBoxLinkSentenceValues.Add(new {key = string.Empty, value = lnkAllProcedureRepliesPerspectiveBoxLinkTextValue.HasValue ? lnkAllProcedureRepliesPerspectiveBoxLinkTextValue.Value : string.Empty});
                this._lnkAllProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAllProcedureRepliesPerspectiveBoxLinkSentenceValues);
            }
            
            // The folderName argument is the only difference from the other folder triggers. The
            // perspective, init action and document identifier come from the same model
            // properties.
            this._lnkAllProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                    new MVCViewArgument {Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier},
                    new MVCViewArgument {Name = "folderName", Value= new StringValueWrapper("AllProcedureReplies")}
                }
            });
            
            ViewData["lnkAllProcedureRepliesPerspectiveBoxLink"] = this._lnkAllProcedureRepliesPerspectiveBoxLink;
            // The configuration key follows the pattern Controller.Folder.FolderName, here ending
            // in AllProcedureReplies.
            this.GetServiceActionConfiguration(new []{ "ProcedureReplyManagement.Folder.AllProcedureReplies" }, this._lnkAllProcedureRepliesPerspectiveBoxLink);
        }

        /// <summary>
        /// Builds the "Draft" link, which requests the DraftProcedureReplies folder through the
        /// Folder action.
        /// </summary>
        public virtual void InitializeDraftProcedureRepliesPerspectiveBoxLinkElement()
        {
            // The null guard means a link that already exists keeps its label, trigger and
            // ViewData entry from the first call.
            if(this._lnkDraftProcedureRepliesPerspectiveBoxLink != null)
                return;

            var hiddenText = new StringValueWrapper("Draft");
            this._lnkDraftProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkDraftProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = "lnkDraftProcedureRepliesPerspectiveBoxLink",
                HelpText = hiddenText,
                Title = hiddenText,
                Text = hiddenText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
            };

            // As in the other links, the format values are serialized only when Text is a
            // StringFormatValueWrapper. A value with no content becomes an empty string.
            if(this._lnkDraftProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var lnkDraftProcedureRepliesPerspectiveBoxLinkSentenceValues = new System.Collections.Generic.List<object>();
                var lnkDraftProcedureRepliesPerspectiveBoxLinkStringFormat = this._lnkDraftProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> lnkDraftProcedureRepliesPerspectiveBoxLinkTextValue in lnkDraftProcedureRepliesPerspectiveBoxLinkStringFormat.Values)
                    lnkDraftProcedureRepliesPerspectiveBoxLinkSentenceValues.Add(new {key = string.Empty, value = lnkDraftProcedureRepliesPerspectiveBoxLinkTextValue.HasValue ? lnkDraftProcedureRepliesPerspectiveBoxLinkTextValue.Value : string.Empty});
                this._lnkDraftProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkDraftProcedureRepliesPerspectiveBoxLinkSentenceValues);
            }
            
            // The request uses GET over Ajax and blocks the form. The perspective and init action
            // are captured as strings at initialization, not at click time.
            this._lnkDraftProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                    new MVCViewArgument {Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier},
                    new MVCViewArgument {Name = "folderName", Value= new StringValueWrapper("DraftProcedureReplies")}
                }
            });
            
            // The ViewData key equals the link's Id, "lnkDraftProcedureRepliesPerspectiveBoxLink".
            ViewData["lnkDraftProcedureRepliesPerspectiveBoxLink"] = this._lnkDraftProcedureRepliesPerspectiveBoxLink;
            // The key passed here ends in DraftProcedureReplies, matching the folderName argument
            // of the trigger above.
            this.GetServiceActionConfiguration(new []{ "ProcedureReplyManagement.Folder.DraftProcedureReplies" }, this._lnkDraftProcedureRepliesPerspectiveBoxLink);
        }

        #endregion

        #endregion

        #endregion
    }
}
