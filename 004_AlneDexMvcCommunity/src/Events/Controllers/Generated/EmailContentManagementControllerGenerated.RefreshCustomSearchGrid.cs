/*
 * Partial-refresh actions for an email content management page, with a concrete controller that
 * adjusts individual generated view elements. The generated half writes single pieces of the page
 * straight into the HTTP response: the result grid for a requested page, the search widget, or the
 * whole form. The form is built once, on first use, and then reused by later writes. The concrete
 * controller overrides several element initializers: it calls the base version and then changes
 * the returned element, or builds the template link itself. These changes include the date
 * formats, the UTC time zone, the disabled delete link and a template link that redirects to the
 * template detail view.
 */
#pragma warning disable 1591
#pragma warning disable 0219

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Linq;
    using System.Net.Mail;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Entities.Query;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Resources;
    
    
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel> {
        
        /// <summary>
        /// Re-renders only the custom search result grid for the given page and writes its markup
        /// to the response output, without rendering the rest of the page.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            // The page number is written to the model before the form is built and the grid state
            // is set, so it is already in place when those calls run.
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// Applies the model's advanced-search setting to the search widget and then writes the
        /// widget's markup to the response.
        /// </summary>
        public virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget() {
            // The widget field must already exist, since it is used directly. The model's nested
            // Value is unwrapped twice to get the flag.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Lazy guard: the form element tree is built only while its root field is null, so
        /// repeated refresh calls reuse the existing tree and do not rebuild it.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the whole form to the response. The form field must be built first, for example
        /// through InitializeFieldsPartial, because it is used without a null check.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget() {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        /// <summary>
        /// Fixed numeric codes 0, 1 and 2 for three named entries.
        /// </summary>
        protected enum PerpectiveFoldersEnum {
            
            Back = 0,
            
            CreateTopButton = 1,
            
            ClosePopUp = 2,
        }
    }
}
namespace AlneDex.Mvc.Community.Events.Controllers {
    
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Linq;
    using System.Net.Mail;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Entities.Query;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Resources;
    
    
    /// <summary>
    /// Concrete controller that takes the generated elements and changes selected ones after the
    /// base initializers have built them.
    /// </summary>
    public class EmailContentManagementController : AlneDex.Mvc.Community.Events.Controllers.Generated.EmailContentManagementControllerGenerated {
        
        /// <summary>
        /// MVC DateTimeBox element (ID=CreateDate).
        /// </summary>
        /// <param name="createDateColColumn">Element parent of type MVCTableColumn.</param>
        /// <param name="item">Identifies a specific item' row' among a set of possible items</param>
        /// <param name="rowIdxResultList">Identifies the row index to where this item will be drawn to</param>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement createDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox returnViewElement = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(createDateColColumn, item, rowIdxResultList);
            // Shows the result row's creation date as day, month, year, hour and minute instead of
            // whatever pattern the base initializer set.
            returnViewElement.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DD_MM_YYYY__HH_mm;
            return returnViewElement;
        }
        
        /// <summary>
        /// MVC DateTimeBox element (ID=VersionDate).
        /// </summary>
        /// <param name="versionDateColColumn">Element parent of type MVCTableColumn.</param>
        /// <param name="item">Identifies a specific item' row' among a set of possible items</param>
        /// <param name="rowIdxResultList">Identifies the row index to where this item will be drawn to</param>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox returnViewElement = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(versionDateColColumn, item, rowIdxResultList);
            // Same day-month-year hour-minute pattern as the creation date column, so both date
            // columns read alike.
            returnViewElement.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DD_MM_YYYY__HH_mm;
            return returnViewElement;
        }
        
        /// <summary>
        /// MVC DateTimeBox element (ID=CreateDate).
        /// </summary>
        public override void InitializeCreateDateElement() {
            base.InitializeCreateDateElement();
            // TimeZoneInfo.Utc.ToString() returns the UTC zone's display name, not its Id, and
            // that string becomes the filter box's time zone code.
            this._dtmbCreateDate.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TimeZoneInfo.Utc.ToString());

        }
        
        /// <summary>
        /// MVC DateTimeBox element (ID=VersionDate).
        /// </summary>
        public override void InitializeVersionDateElement() {
            base.InitializeVersionDateElement();
            // Uses the same UTC display name as the creation date box, so both date filters work
            // in one zone.
            this._dtmbVersionDate.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TimeZoneInfo.Utc.ToString());

        }
        
        /// <summary>
        /// MVC Link element (ID=DeleteBoxLink).
        /// </summary>
        public override void InitializeDeleteBoxLinkElement() {
            base.InitializeDeleteBoxLinkElement();
            // Disables the delete link after the base setup, whatever state the base gave it. The
            // CSS classes replace its styling with a disabled look.
            this._lnkDeleteBoxLink.IsEnabled = false;
            this._lnkDeleteBoxLink.CssClass = "DisabledLinkTemp btn-secondary-disabled";

        }
        
        /// <summary>
        /// MVC Link element (ID=lnkTemplate).
        /// </summary>
        /// <param name="templateNameColColumn">Element parent of type MVCTableColumn.</param>
        /// <param name="item">Identifies a specific item' row' among a set of possible items</param>
        /// <param name="rowIdxResultList">Identifies the row index to where this item will be drawn to</param>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializelnkTemplateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateNameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The link text is the name of the first TemplateList entry whose Id equals the row's
            // template value. The lookup result is dereferenced without a null check, so every
            // row's template must be present in that list.
            StringValueWrapper lnkTemplateWrapper = new StringValueWrapper(this.Model.TemplateList.Value.ChildNodes.FirstOrDefault(temp => temp.Value.Id.Value == item.Value.Template.Value).Value.Name.Value);
            // The element is built here without calling the base initializer. The Id joins a
            // prefix, the name and the row index: row 3 gives "lnklnkTemplate_3", which keeps each
            // row's link distinct.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkTemplateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink() {
                    Controller = this,
                    Id = string.Format("lnk{0}_{1}","lnkTemplate",rowIdxResultList),
                    ParentElement = templateNameColColumn,
                    Text = lnkTemplateWrapper,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                    
                    // The delegate always yields false, so the link opens in the current window.
                    return false;
                
                }),
                };
            // A click redirects to the View action of the EmailTemplateDetail controller in the
            // Events area.
            lnkTemplateElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = "Events",
                        ControllerName = "EmailTemplateDetail",
                        ActionName = "View",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The arguments carry the current page URL and page name,
                                        // plus the row's template value as the id. A template
                                        // value of 42 becomes the string "42".
                                        Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl,
                                    },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName,
                                    },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "id",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Template.Value.Value.ToString()),
                                    },
                            }),
        });
            // Passes the action key "EmailTemplateDetail.View", which names the same controller
            // and action as the redirect, together with the link element.
            this.GetServiceActionConfiguration(new string[] {
                            "EmailTemplateDetail.View"}, lnkTemplateElement);
            // Returns the link to the caller, which sets it into the template name column of the
            // given row.
            return lnkTemplateElement;
        }
        
    }
}
