/*
 * Builds the read-only cells of one row of an access list grid, one method per column, each taking
 * the column element as parent, the row's model node and the row index. Each element's Id ends in
 * the row index, so rows never clash, and its ValueNode lambda holds the row item, so the bound
 * field is read only when the lambda is called. When a bound field is enabled, the method stamps
 * it with a node identifier named after the element, tying that model field back to the control.
 * The last column adds a detail link that opens the access detail page in a modal dialog for that
 * row's record.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewStructure;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.ReferenceData.Contracts.Services;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Users.Models;

    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        #region Prototype Functions



        /// <summary>
        /// Builds the username span for one row; with rowIdxAccessListGrid 3 its Id is
        /// tdCUsernameP2Gen_spnSUsername_3, and the same string names the model node below.
        /// </summary>
        public virtual MVCViewSpan InitializeCUsernameP2GenSUsernameElement(MVCViewElement cUsernameColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
        {
            // The span starts with a null key; Text falls back to null when the row or its
            // username carries no value.
            MVCViewSpan spnSUsername = new MVCViewSpan(null)
                                           {
                                               Controller = this,
                                               Id = "tdCUsernameP2Gen_spnSUsername_" + rowIdxAccessListGrid,
                                               ValueNode = () => { return item.Value.Username; },
                                               Text = ((item.HasValue) && (item.Value.Username.HasValue)? item.Value.Username : null),
        CssClass = "FenlalioSpanUnderlinePre",
        ParentElement = cUsernameColumn
                                           };
            // Only a format-style text carries separate values to send to the page; other text
            // wrappers skip this block.
            if (spnSUsername.Text is StringFormatValueWrapper)
            {
                // Each format value becomes a pair with an empty Key and its value, or an empty
                // string when it has none, so two values with the second unset serialize as
                // [{Key:"",Value:"x"},{Key:"",Value:""}] into the data-sentencevalues attribute.
                var list = new List<object>();
                StringFormatValueWrapper swp = spnSUsername.Text as StringFormatValueWrapper;
                foreach(var it in swp.Values)
                {
                    list.Add(new { Key = "", Value = it.HasValue ? it.Value : "" });
                }
                spnSUsername.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The null check comes before IsEnabled is read; a disabled or missing username gets
            // no node identifier.
            if ((item.HasValue) && (item.Value.Username != null) && (item.Value.Username.IsEnabled))
            {
                var node = new MVCViewElementNodeIdentifier(item.Value.Username);
                node.Name = "tdCUsernameP2Gen_spnSUsername_" + rowIdxAccessListGrid;
                item.Value.Username.NodeId = node;
            }
            return spnSUsername;
        }

        /// <summary>
        /// Builds the access-type span for one row, keyed by the screen code prefix plus the row's
        /// access type value as text.
        /// </summary>
        public virtual MVCViewSpan InitializeCAccTypeP2GenSAccTypeElement(MVCViewElement cAccTypeColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
        {
            // Registers the access types screen code before the span is created under that prefix;
            // it runs once for every row.
            this.IncludedScreenCodes.AddIfNew("Community.Users.AccessTypes");
            // Unlike the other builders, item.Value.AccessType.Value is read here, while the
            // object is being built, before any HasValue check.
            MVCViewSpan spnSAccType = new MVCViewSpan("Community.Users.AccessTypes."+item.Value.AccessType.Value.ToString())
                                          {
                                              Controller = this,
                                              Id = "tdCAccTypeP2Gen_spnSAccType_" + rowIdxAccessListGrid,
                                              ValueNode = () => { return item.Value.AccessType; },
                                              Text = ((item.HasValue) && (item.Value.AccessType.HasValue)? item.Value.AccessType : null),
        ParentElement = cAccTypeColumn
                                          };
            // Same value-pair serialization as the username span.
            if (spnSAccType.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                StringFormatValueWrapper swp = spnSAccType.Text as StringFormatValueWrapper;
                foreach(var it in swp.Values)
                {
                    list.Add(new { Key = "", Value = it.HasValue ? it.Value : "" });
                }
                spnSAccType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Links the model's access type field to this span by a name that matches the span Id.
            if ((item.HasValue) && (item.Value.AccessType != null) && (item.Value.AccessType.IsEnabled))
            {
                var node = new MVCViewElementNodeIdentifier(item.Value.AccessType);
                node.Name = "tdCAccTypeP2Gen_spnSAccType_" + rowIdxAccessListGrid;
                item.Value.AccessType.NodeId = node;
            }
            return spnSAccType;
        }

        /// <summary>
        /// Builds a disabled date box showing the row's start date; Id and Name share the same
        /// row-suffixed string.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSAccessStartElement(MVCViewElement cAccessStartColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
        {
            // Value is set straight from item.Value.StartDate, so the row must hold a value when
            // this runs.
            var dtmbSAccessStart = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbSAccessStart@")
                                       {
                                           Controller = this,
                                           Id = "dtmbSAccessStart_" + rowIdxAccessListGrid,
                                           Name = "dtmbSAccessStart_" + rowIdxAccessListGrid,
                                           ValueNode = () => { return item.Value.StartDate; },
                                           IsEnabled = false,
                                           ParentElement = cAccessStartColumn,
                                           HelpText = new StringValueWrapper(""),
                                           Title = new StringValueWrapper(""),
Value = item.Value.StartDate
                                       };
            // ValidateWorkingHours takes the box and the key item_StartDate, and its boolean
            // result is wrapped for the view.
            dtmbSAccessStart.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbSAccessStart, "item_StartDate"));
            if ((item.HasValue) && (item.Value.StartDate != null) && (item.Value.StartDate.IsEnabled))
            {
                var node = new MVCViewElementNodeIdentifier(item.Value.StartDate);
                // The node name inserts _txt_ before the row index, so with row 2 the model field
                // is tied to dtmbSAccessStart_txt_2, not to the box Id dtmbSAccessStart_2.
                node.Name = "dtmbSAccessStart_txt_" + rowIdxAccessListGrid;
                item.Value.StartDate.NodeId = node;
            }
            return dtmbSAccessStart;
        }

        /// <summary>
        /// Mirrors the start-date builder for the row's end date, with its own Id prefix and the
        /// key item_EndDate.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSAccessEndElement(MVCViewElement cAccessEndColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
        {
            var dtmbSAccessEnd = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbSAccessEnd@")
                                     {
                                         Controller = this,
                                         Id = "dtmbSAccessEnd_" + rowIdxAccessListGrid,
                                         Name = "dtmbSAccessEnd_" + rowIdxAccessListGrid,
                                         ValueNode = () => { return item.Value.EndDate; },
                                         IsEnabled = false,
                                         ParentElement = cAccessEndColumn,
                                         HelpText = new StringValueWrapper(""),
                                         Title = new StringValueWrapper(""),
Value = item.Value.EndDate
                                     };
            // Uses the validation key item_EndDate, so the start and end boxes can be told apart.
            dtmbSAccessEnd.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbSAccessEnd, "item_EndDate"));
            if ((item.HasValue) && (item.Value.EndDate != null) && (item.Value.EndDate.IsEnabled))
            {
                var node = new MVCViewElementNodeIdentifier(item.Value.EndDate);
                // As with the start date, the node name carries the _txt_ part that the box Id
                // lacks.
                node.Name = "dtmbSAccessEnd_txt_" + rowIdxAccessListGrid;
                item.Value.EndDate.NodeId = node;
            }
            return dtmbSAccessEnd;
        }

        /// <summary>
        /// Builds the Detail link for one row and hooks a modal dialog to its click.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement cDetailColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
        {
            // IsVisible is a delegate, so the owner check runs each time visibility is read, and a
            // row whose access type equals Owner has no visible link.
            var lnkDetailLinkP3Gen = new MVCViewLink("Community.Users.UserDisplay.lnkDetailLinkP3Gen@")
                                         {
                                             Controller = this,
                                             Id = "lnkDetailLinkP3Gen_" + rowIdxAccessListGrid,
                                             IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.AccessType.Value.Equals(AccessTypesDataContract.Owner); }),
                                             ParentElement = cDetailColumn,
                                             HelpText = new StringValueWrapper("Detail"),
                                             Title = new StringValueWrapper("Detail"),
                                             Text = new StringValueWrapper("Detail"),
                                             OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                                         };
            // Text here is a plain string wrapper, and this block only runs when that wrapper is
            // the format kind.
            if (lnkDetailLinkP3Gen.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                StringFormatValueWrapper swp = lnkDetailLinkP3Gen.Text as StringFormatValueWrapper;
                foreach(var it in swp.Values)
                {
                    list.Add(new { Key = "", Value = it.HasValue ? it.Value : "" });
                }
                lnkDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The link's own OnClick collection is kept in a local, so adding the trigger below
            // changes the link itself.
            var onClickLnkDetailLinkP3Gen = lnkDetailLinkP3Gen.OnClick;
            {
                // The trigger opens UserAccessDetail/Index in the current area inside the dialog
                // DetailLinkModal, with an iframe scroll bar, a title, Esc closing off and
                // ModalClose on.
                var modalMVCViewElementTriggerlnkDetailLinkP3Gen = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                                                                       {
                                                                           ModalDialogId = "DetailLinkModal",
                                                                           ScrollBar = false,
                                                                           EscClose = false,
                                                                           ModalClose = true,
                                                                           ShowTitle = true,
                                                                           IframeScrollBar = true,
                                                                           AreaName = AREA_NAME,
                                                                           ControllerName = @"UserAccessDetail",
                                                                           ActionName = @"Index",
                                                                           Arguments = new MVCViewArgumentCollection(new[]
                                                                                                                         {
                                                                                                                             new MVCViewArgument()
                                                                                                                                 {
                                                                                                                                     // The row's Id is passed as the id argument, so each
                                                                                                                                     // link opens the detail of its own access record.
                                                                                                                                     Name = "id",
                                                                                                                                     Value = item.Value.Id
                                                                                                                                 },
                                                                                                                         })
                                                                       };
                // Adds the modal trigger to the click list it read above.
                onClickLnkDetailLinkP3Gen.Add(modalMVCViewElementTriggerlnkDetailLinkP3Gen);
                
                // The action name UserAccessDetail.Index matches the controller and action the
                // trigger opens, and the call is given the link element.
                this.GetServiceActionConfiguration(
                    new[] { "UserAccessDetail.Index" }, lnkDetailLinkP3Gen);
            }

            // Returns the link with its trigger attached; the caller puts it in the detail column.
            return lnkDetailLinkP3Gen;
        }


        #endregion Prototype Functions
    }
}
