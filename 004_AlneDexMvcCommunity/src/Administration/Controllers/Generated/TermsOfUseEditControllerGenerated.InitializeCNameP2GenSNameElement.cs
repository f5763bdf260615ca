/*
 * Builds the per-row view elements of a terms-of-use versions grid: three read-only spans (name,
 * publish date, status) and two links (edit and publish). Each method takes the column element,
 * the row's version value node and the row index. The index is appended to the element id, so
 * every row gets distinct ids. The spans bind their text and value node to one field of the row
 * and stamp that field's node identifier with the same id. The links are shown only for draft
 * versions, and each one's click runs a trigger: a modal editor for edit, an Ajax action for
 * publish.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Administration.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// View controller class generated from view "TermsOfUseEdit" defined in input project.
    /// </summary>
    public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditModel>
    {
        
        /// <summary>
        /// Provides initialization action for element: cNameColumn(p2Gen>sName).
        /// </summary>
        public virtual MVCViewSpan InitializeCNameP2GenSNameElement(MVCViewElement cNameColumn, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
        {
            // No constructor key is passed here, whereas the status span passes a key built from
            // the status value; the visible text comes from Text below.
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            // For row index 3 this gives "tdCNameP2Gen_spnSName_3"; the same string is reused as
            // the node identifier name further down.
            result.Id = string.Format("tdCNameP2Gen_spnSName_{0}", rowIdxVersionsGrid);
            // A lambda rather than a value, so the name node is read from the row each time it is
            // asked for, not captured at creation.
            result.ValueNode = () => item.Value.Name;
            result.ParentElement = cNameColumn;
            // Falls back to null when the row is empty or the name has no value; short-circuiting
            // means item.Value is only touched after item.HasValue is true.
            result.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            // Only for formatted text: each format argument becomes an object with an empty
            // actionName and its value, or an empty string when it has none. The list is
            // serialized into data-sentencevalues; two arguments "a" and a missing one give
            // entries with argumentValue "a" and "".
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatValue = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> current in formatValue.Values) {
                    list.Add(new
                    {
                        actionName = string.Empty,
                        argumentValue = (current.HasValue ? current.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The node identifier is assigned only when the row has a value, the name node exists
            // and it is enabled; disabled fields keep whatever NodeId they had.
            if (((item.HasValue && (!object.ReferenceEquals(item.Value.Name, null))) 
                        && item.Value.Name.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = string.Format("tdCNameP2Gen_spnSName_{0}", rowIdxVersionsGrid);
                item.Value.Name.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Provides initialization action for element: cDateColumn(p2Gen>sDate).
        /// </summary>
        public virtual MVCViewSpan InitializeCDateP2GenSDateElement(MVCViewElement cDateColumn, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdCDateP2Gen_spnSDate_{0}", rowIdxVersionsGrid);
            // Same binding pattern as the name span, pointed at the publish date node of this row.
            result.ValueNode = () => item.Value.PublishDate;
            result.ParentElement = cDateColumn;
            // An empty row or a publish date without a value yields null text.
            result.Text = ((item.HasValue && item.Value.PublishDate.HasValue) ? item.Value.PublishDate : null);
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatValue = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> current in formatValue.Values) {
                    list.Add(new
                    {
                        actionName = string.Empty,
                        argumentValue = (current.HasValue ? current.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Same three conditions as for the name: row present, date node non-null, date node
            // enabled.
            if (((item.HasValue && (!object.ReferenceEquals(item.Value.PublishDate, null))) 
                        && item.Value.PublishDate.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate);
                nodeId.Name = string.Format("tdCDateP2Gen_spnSDate_{0}", rowIdxVersionsGrid);
                item.Value.PublishDate.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Provides initialization action for element: cStatusColumn(p2Gen>sStatus).
        /// </summary>
        public virtual MVCViewSpan InitializeCStatusP2GenSStatusElement(MVCViewElement cStatusColumn, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
        {
            // AddIfNew keeps the status screen code to a single entry even though this runs once
            // per grid row.
            this.IncludedScreenCodes.AddIfNew("Community.Administration.VersionStatus");
            // The key is the screen code plus the status value's text; a Draft row gives
            // "Community.Administration.VersionStatus.Draft".
            MVCViewSpan result = new MVCViewSpan(("Community.Administration.VersionStatus." + item.Value.Status.Value.ToString()));
            result.Controller = this;
            result.Id = string.Format("tdCStatusP2Gen_spnSStatus_{0}", rowIdxVersionsGrid);
            result.ValueNode = () => item.Value.Status;
            result.ParentElement = cStatusColumn;
            // Text is null for an empty row or a status without a value.
            result.Text = ((item.HasValue && item.Value.Status.HasValue) ? item.Value.Status : null);
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatValue = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> current in formatValue.Values) {
                    list.Add(new
                    {
                        actionName = string.Empty,
                        argumentValue = (current.HasValue ? current.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Status gets its node identifier under the same conditions as the other two fields.
            if (((item.HasValue && (!object.ReferenceEquals(item.Value.Status, null))) 
                        && item.Value.Status.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Status);
                nodeId.Name = string.Format("tdCStatusP2Gen_spnSStatus_{0}", rowIdxVersionsGrid);
                item.Value.Status.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Provides initialization action for element: cEditColumn(p3Gen>editLink).
        /// </summary>
        public virtual MVCViewLink InitializeEditLinkP3GenElement(MVCViewElement cEditColumn, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
        {
            // One wrapper instance serves as help text, title and visible text of the link.
            StringValueWrapper staticText = new StringValueWrapper("Edit");
            MVCViewLink result = new MVCViewLink("Community.Administration.TermsOfUseEdit.lnkEditLinkP3Gen@");
            result.Controller = this;
            result.Id = string.Format("lnkEditLinkP3Gen_{0}", rowIdxVersionsGrid);
            // Visibility is a delegate, so it is evaluated against the row's current status when
            // queried; only Draft rows show the edit link.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return (item.Value.Status.Value == AlneDex.Services.Community.Contracts.Administration.VersionStatusDataContract.Draft);
            });
            result.ParentElement = cEditColumn;
            result.HelpText = staticText;
            result.Title = staticText;
            result.Text = staticText;
            // The delegate returns false in every case.
            result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                return false;
            });
            // The same sentence-values step as in the spans, here applied to the static link text.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatValue = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> current in formatValue.Values) {
                    list.Add(new
                    {
                        actionName = string.Empty,
                        argumentValue = (current.HasValue ? current.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The trigger is appended to the link's existing click collection rather than
            // replacing it.
            var onClick = result.OnClick;
            {
                // Clicking opens the TermsOfUseVersionEdit Update action inside the modal
                // "EditLinkModal", 800 wide, with a title and a scrolling iframe.
                MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                trigger.ModalDialogId = "EditLinkModal";
                trigger.DialogWidth = 800;
                trigger.ScrollBar = false;
                trigger.EscClose = false;
                trigger.ModalClose = true;
                trigger.ShowTitle = true;
                trigger.IframeScrollBar = true;
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "TermsOfUseVersionEdit";
                trigger.ActionName = "Update";
                // The editor receives two ids: the terms document from the page model and the
                // version from this row.
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "termsId",
                                Value = base.Model.TermsOfUse.Value.Id},
                            new MVCViewArgument {
                                Name = "versionId",
                                Value = item.Value.Id}});
                // The callback points at UpdateTermsOfUse on this TermsOfUseEdit controller in
                // Administration, built from the model key.
                trigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, "Administration", "TermsOfUseEdit", "UpdateTermsOfUse", false);
                onClick.Add(trigger);
                // Hands the link to the base class together with the name of the service action it
                // invokes.
                base.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseVersionEdit.Update"}, result);
                return result;
            }
        }
        
        /// <summary>
        /// Provides initialization action for element: cPublishColumn(p3Gen>publishLink).
        /// </summary>
        public virtual MVCViewLink InitializePublishLinkP3GenElement(MVCViewElement cPublishColumn, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
        {
            // As with the edit link, a single wrapper supplies help text, title and text.
            StringValueWrapper staticText = new StringValueWrapper("Publish");
            MVCViewLink result = new MVCViewLink("Community.Administration.TermsOfUseEdit.lnkPublishLinkP3Gen@");
            result.Controller = this;
            result.Id = string.Format("lnkPublishLinkP3Gen_{0}", rowIdxVersionsGrid);
            // Shown only when this row's status is Draft, matching the edit link's rule.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return (item.Value.Status.Value == AlneDex.Services.Community.Contracts.Administration.VersionStatusDataContract.Draft);
            });
            result.ParentElement = cPublishColumn;
            result.HelpText = staticText;
            result.Title = staticText;
            result.Text = staticText;
            // The delegate returns false in every case.
            result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                return false;
            });
            // Same sentence-values step as the other elements, over the static text.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatValue = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> current in formatValue.Values) {
                    list.Add(new
                    {
                        actionName = string.Empty,
                        argumentValue = (current.HasValue ? current.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            var onClick = result.OnClick;
            {
                // Publishing calls PublishVersion on this controller by an Ajax GET while blocking
                // the form, instead of opening a dialog.
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "TermsOfUseEdit";
                trigger.ActionName = "PublishVersion";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // Only the row's version id is sent, under the name "id".
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "id",
                                Value = item.Value.Id}});
                onClick.Add(trigger);
                // Hands the link to the base class along with the PublishVersion service action
                // name.
                base.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseEdit.PublishVersion"}, result);
                return result;
            }
        }
    }
}
