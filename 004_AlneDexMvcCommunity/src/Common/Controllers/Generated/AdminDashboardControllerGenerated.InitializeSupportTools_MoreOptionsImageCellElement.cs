/*
 * Builds part of the admin dashboard's view element tree on demand: an image cell and an items
 * cell holding a label, a help-text span, line breaks and redirect links. Each Initialize method
 * creates its element only while its field is still null, so repeated calls keep the first
 * instance. A container method assigns its own field first, then calls each child initializer and
 * appends that child's field, so each child can use the container as its ParentElement. The link
 * methods attach a click trigger that redirects to another area with the current page's URL and
 * name, then pass a matching action key to the base class.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Animations;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        /// <summary>
        /// Sets up the image cell, which holds only the image element, and places it under the
        /// third row of the options table.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsImageCellElement()
        {
            // The null check makes this method idempotent: a second call neither rebuilds the cell
            // nor appends the image twice.
            if (_tdSupportTools_MoreOptionsImageCell == (null))
            {
                // The row field is read as it stands at this moment, so it has to be set before
                // this runs; if it is still null, the cell is built with no parent.
                this._tdSupportTools_MoreOptionsImageCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsImageCell",
                    CssClass = "MoreOptionsImageCell",
                    ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3
                };
                // The collection must exist before any child is added, because the Add calls below
                // go straight to ChildElements.
                this._tdSupportTools_MoreOptionsImageCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // This has to come after the cell is assigned, because the image initializer reads
                // the cell field as its ParentElement. If the image was already built by an
                // earlier direct call, it keeps the parent it got then, which may be null.
                this.InitializeSupportTools_ImageOfImageCellElement();
                this._tdSupportTools_MoreOptionsImageCell.ChildElements.Add(this._imgSupportTools_ImageOfImageCell);
            }
        }

        /// <summary>
        /// Builds the image shown in the image cell; calling it on its own before the cell exists
        /// leaves the image with a null parent.
        /// </summary>
        public virtual void InitializeSupportTools_ImageOfImageCellElement()
        {
            if (_imgSupportTools_ImageOfImageCell == (null))
            {
                // The image source comes from passing the relative path to the base class's
                // GenerateContentUrl.
                this._imgSupportTools_ImageOfImageCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgSupportTools_ImageOfImageCell",
                    CssClass = "MoreOptionsImage",
                    ParentElement = _tdSupportTools_MoreOptionsImageCell,
                    Source = new StringValueWrapper(base.GenerateContentUrl("Images\\AdminDashboard\\026.png"))
                };
            }
        }

        /// <summary>
        /// Builds the items cell and fills it. The Add calls run in sequence, so they fix the child
        /// order: label, break, help span, break, then the links, with a break between each pair of
        /// links.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsItemsCellElement()
        {
            if (_tdSupportTools_MoreOptionsItemsCell == (null))
            {
                // Like the image cell, this cell is parented to the same row field, so both cells
                // sit side by side in that row.
                this._tdSupportTools_MoreOptionsItemsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell",
                    CssClass = "MoreOptionsItemsCell",
                    ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3
                };
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs just before its field is appended; it needs the cell
                // field already assigned so that ParentElement resolves to this cell.
                this.InitializeSupportToolsGenElement();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._lblSupportToolsGen);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId0Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId0);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportTools_SpanHelpTextLabel1Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId1Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId1);
                this.InitializeSupportToolsPOTLinkP3GenElement();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._lnkSupportToolsPOTLinkP3Gen);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId2Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId2);
                this.InitializeSupportToolsPETLinkP3GenElement();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._lnkSupportToolsPETLinkP3Gen);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId3Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId3);
                this.InitializeSupportToolsUsersManagementLinkP3GenElement();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._lnkSupportToolsUsersManagementLinkP3Gen);
                this.InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId4Element();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId4);
                this.InitializeSupportToolsPublicityAmendmentManagerLinkElement();
                this._tdSupportTools_MoreOptionsItemsCell.ChildElements.Add(this._lnkSupportToolsPublicityAmendmentManagerLink);
            }
        }

        /// <summary>
        /// Creates the section heading label for the items cell; the resource-style key passed to
        /// the constructor identifies this label.
        /// </summary>
        public virtual void InitializeSupportToolsGenElement()
        {
            if (_lblSupportToolsGen == (null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper __string_value_wrapper = new StringValueWrapper("Support Tools");
                this._lblSupportToolsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.AdminDashboard.lblSupportToolsGen")
                {
                    Controller = this,
                    Id = "lblSupportToolsGen",
                    CssClass = "MoreOptionsLabel",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell,
                    HelpText = __string_value_wrapper,
                    Title = __string_value_wrapper,
                    Text = __string_value_wrapper
                };
                // The block runs only when Text is a format wrapper. In that case each format
                // argument becomes an entry in a JSON array stored on the element as the
                // data-sentencevalues attribute.
                if (((MVCViewSpan)_lblSupportToolsGen).Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper Expression = ((MVCViewSpan)_lblSupportToolsGen).Text as StringFormatValueWrapper;
                    // Arguments are visited in order, so the position of each entry in the array
                    // matches the argument's position in the format.
                    foreach (IValueWrapper<string> SentenceArg in Expression.Values)
                    {
                        // Every entry gets an empty Key. An argument without a value becomes an
                        // empty string rather than being skipped, so the array length always
                        // equals the argument count; for example, arguments "a" and one with no
                        // value give [{Key:"",Value:"a"},{Key:"",Value:""}].
                        Values.Add(new { Key = string.Empty, Value = SentenceArg.HasValue ? SentenceArg.Value : string.Empty });
                    }
                    // SerializeToHtmlAttribute is the library's helper for putting this array into
                    // an HTML attribute.
                    _lblSupportToolsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                }
            }
        }

        /// <summary>
        /// Line breaks have no CSS class or text; only their Id separates them, so each Id must
        /// stay unique within the page.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId0Element()
        {
            if (_tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId0 == (null))
            {
                this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId0",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell
                };
            }
        }

        /// <summary>
        /// Builds the help-text span that follows the first break, styled with the HelpText class.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsItemsCellSupportTools_SpanHelpTextLabel1Element()
        {
            if (_tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1 == (null))
            {
                this._tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell_spnSupportTools_SpanHelpTextLabel1",
                    CssClass = "HelpText",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell
                };
                // Text is assigned after construction here rather than inside the initializer, so
                // the format check below sees the value set on this line.
                _tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1.Text = new StringValueWrapper("");
                // This uses the same sentence-values step as the heading label; it adds the
                // attribute only when Text is a format wrapper.
                if (_tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper Expression = _tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> SentenceArg in Expression.Values)
                    {
                        Values.Add(new { Key = string.Empty, Value = SentenceArg.HasValue ? SentenceArg.Value : string.Empty });
                    }
                    _tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                }
            }
        }

        public virtual void InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId1Element()
        {
            if (_tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId1 == (null))
            {
                this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId1",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell
                };
            }
        }

        /// <summary>
        /// Builds the first redirect link. Its text, click trigger and action key are all set
        /// before the items cell appends it.
        /// </summary>
        public virtual void InitializeSupportToolsPOTLinkP3GenElement()
        {
            if (_lnkSupportToolsPOTLinkP3Gen == (null))
            {
                // As with the label, one wrapper serves as help text, title and visible text.
                StringValueWrapper __string_value_wrapper = new StringValueWrapper("POT (Platform Operations Tracker)");
                this._lnkSupportToolsPOTLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkSupportToolsPOTLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkSupportToolsPOTLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell,
                    HelpText = __string_value_wrapper,
                    Title = __string_value_wrapper,
                    Text = __string_value_wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate returns false whenever it is evaluated, so this link stays
                        // in the current window.
                        return false;
                    })
                };
                // This is the same sentence-values step as the label's, applied to the link text.
                if (_lnkSupportToolsPOTLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper Expression = _lnkSupportToolsPOTLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> SentenceArg in Expression.Values)
                    {
                        Values.Add(new { Key = string.Empty, Value = SentenceArg.HasValue ? SentenceArg.Value : string.Empty });
                    }
                    _lnkSupportToolsPOTLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                }
                // Clicking redirects to the Index action of POTManagementV2 in the Pot area, with
                // the POT release name. CurrentUrl and CurrentPageName are read from the model
                // here, when the link is built, not when it is clicked.
                this._lnkSupportToolsPOTLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Pot", ControllerName = "POTManagementV2", ActionName = "Index", ReleaseName = "POT", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName } }) });
                // The action key is the trigger's controller and action joined by a dot. If the
                // trigger's target changes, this key has to be changed with it.
                base.GetServiceActionConfiguration(new string[] { "POTManagementV2.Index" }, _lnkSupportToolsPOTLinkP3Gen);
            }
        }

        /// <summary>
        /// This is the break between the first and second links; its Id suffix 2 matches its place
        /// among the cell's breaks.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId2Element()
        {
            if (_tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId2 == (null))
            {
                this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId2",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell
                };
            }
        }

        /// <summary>
        /// Builds the second link, laid out like the first. Only the text, controller name and
        /// action key differ; the area and release name are the same.
        /// </summary>
        public virtual void InitializeSupportToolsPETLinkP3GenElement()
        {
            if (_lnkSupportToolsPETLinkP3Gen == (null))
            {
                StringValueWrapper __string_value_wrapper = new StringValueWrapper("PET (Platform External Transactions)");
                this._lnkSupportToolsPETLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkSupportToolsPETLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkSupportToolsPETLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell,
                    HelpText = __string_value_wrapper,
                    Title = __string_value_wrapper,
                    Text = __string_value_wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // This is the same sentence-values step; it runs only when the link text is a
                // format wrapper.
                if (_lnkSupportToolsPETLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper Expression = _lnkSupportToolsPETLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> SentenceArg in Expression.Values)
                    {
                        Values.Add(new { Key = string.Empty, Value = SentenceArg.HasValue ? SentenceArg.Value : string.Empty });
                    }
                    _lnkSupportToolsPETLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                }
                // This carries the same two context arguments as the first link, so the target
                // page gets the dashboard's URL and page name; only ControllerName differs.
                this._lnkSupportToolsPETLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Pot", ControllerName = "PETManagement", ActionName = "Index", ReleaseName = "POT", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName } }) });
                // The key "PETManagement.Index" matches ControllerName and ActionName in the
                // trigger above.
                base.GetServiceActionConfiguration(new string[] { "PETManagement.Index" }, _lnkSupportToolsPETLinkP3Gen);
            }
        }

        /// <summary>
        /// This is the break after the second link; the items cell appends it before the third
        /// link.
        /// </summary>
        public virtual void InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId3Element()
        {
            if (_tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId3 == (null))
            {
                this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId3",
                    ParentElement = _tdSupportTools_MoreOptionsItemsCell
                };
            }
        }
    }
}
