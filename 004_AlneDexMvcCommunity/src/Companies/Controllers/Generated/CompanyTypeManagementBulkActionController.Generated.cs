/*
 * Builds, on demand, one row of the page's view element tree: a row with two cells, one holding a
 * span for the friendly search result text and one holding the reset and save search links. Each
 * Initialize method creates its element only when its backing field is still null, gives it a
 * fixed Id and a parent reference, then calls the initializers of its children and adds the fields
 * they filled to its own collection. The methods share state only through these fields, so a
 * parent depends on each child initializer leaving its field set before the parent reads it.
 * Repeated calls reuse the existing elements, and the reset link gets an Ajax click trigger built
 * from the model's current values.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Multitenancy;
using Fenlalio.CommonLibrary.Common.Security.Role;
using Fenlalio.CommonLibrary.Common.Security.Token;
using Fenlalio.CommonLibrary.Common.Security.Token.RolesFactory;
using Fenlalio.CommonLibrary.Common.Subsystemeks;
using Fenlalio.CommonLibrary.Common.XMLSupportedTypes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ConversionDefinitions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Security.Anitfogery;
using Fenlalio.CommonLibrary.MvcLib.Security.Return;
using Fenlalio.CommonLibrary.MvcLib.Security.TokenRole;
using Fenlalio.CommonLibrary.MvcLib.Security.TokenRole.SubsystemeksRoles;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.ServiceException;
using Fenlalio.CommonLibrary.Common.Subsystemeks.StaticData;
using AlneDex.Services.Contracts.Core.SavedSearch;
using AlneDex.Services.Contracts.Core.SubSystemeks.Community;

using Fenlalio.CommonLibrary.Services.Contracts.SubSystemeks.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Core.SubSystemeks.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Dictionary;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Blob;
using Fenlalio.Services.Contracts.Core.BackgroundService;
using Fenlalio.Services.Contracts.Core.File;
using Fenlalio.Services.Contracts.Core.License;
using Fenlalio.Services.Contracts.Core.Locking;
using Fenlalio.Services.Contracts.Core.SubSystemeks.Common;
using Fenlalio.Services.Contracts.Core.Workflow;
using Fenlalio.CommonLibrary.Common.Subsystemeks.Common;
using Fenlalio.CommonLibrary.Common.Mail;
using Fenlalio.Portal.Integration.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Subsystemeks.Parametrization;
using Fenlalio.Common.Integration.Contracts.Core.SubSystemeks.Arch;
using Fenlalio.Common.Integration.Contracts.Core.Common;

using DotNetLib.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Settings.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.Common.Entities.Info;
// Template using
using Fenlalio.Core.Common.Remote.File.Client;
using DotNetLib.Web.File;
using Fenlalio.Helpers.File;
using Fenlalio.Business.Core.SubSystemeks.Common;
using Fenlalio.Helpers.Business.Core;
using AlneDex.Services.Contracts.Core.Contacts;
using Fenlalio.Common.Integration.Services.Contracts.Core.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Operators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Bulk;
using Fenlalio.Common.Integration.Contracts.Core.SubSystemeks.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core.SubSystemeks.Common.LayoutType;
using Fenlalio.CommonLibrary.MvcLib.Security.Subscriptions;
using Fenlalio.CommonLibrary.Common.Entities.Register;



namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated means that specified element is generated in the designer
    /// and regeands the specified Model/Controller.
    /// This nomenclature is used for the elements which are partial classes in the designer
    /// and it's code it's going to be generated.
    /// </summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// Creates the row and its two cells in a fixed order, so the search text cell always comes
        /// before the buttons cell in the row's Cells collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // The null check makes the method idempotent: a second call keeps the row, its cells
            // and any changes made to them since, and adds no duplicate cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
                // ParentElement is read from the friendly search table field at this moment, so if
                // that field is still null the row is created with a null parent and is not
                // updated later by this code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                // The collection is created before any child initializer runs, because the Add
                // calls below need it to exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The child initializer fills the field that the next line adds; the next line
                // adds whatever that field holds after the call.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        /// <summary>
        /// Creates the cell with CSS class SearchFriendlyText, whose only child is the search
        /// result span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", 
                    CssClass = "SearchFriendlyText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // Gives the cell an empty child collection before the span is initialized and
                // added to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        /// <summary>
        /// Creates the span that shows the search result text, configured with
        /// NumberOfCharactersToDisplay 150 and the ellipsis symbol "(...)".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, 
                    NumberOfCharactersToDisplay = 150, 
                    EllipsisSymbol = "(...)"
                };
                // The text starts as an empty StringValueWrapper; the branch below runs only if
                // this value is also a StringFormatValueWrapper, which depends on how
                // StringValueWrapper relates to that type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // For format wrappers, the values behind the sentence are exposed to the page in a
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Each entry gets an empty key, and its value becomes empty when the wrapper
                    // reports no value. For example, values holding "A" and one with no value give
                    // the pairs (key "", value "A") and (key "", value "").
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        values.Add(new {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON suited to an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value for that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[("data-sentencevalues")] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Creates the cell with CSS class Buttons that holds the reset link first and the save
        /// link second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                    CssClass = "Buttons", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // The child collection must exist before the two link initializers run and their
                // fields are added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // As with the reset link, the field that this call leaves set is what the next
                // line adds to the cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Creates the reset search link together with its click trigger, only when the field is
        /// still null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same "Reset search" string.
                StringValueWrapper resetSearchExpressionValueWrapper = new StringValueWrapper(@"Reset search");
                // The constructor receives the namespaced name of the element, while Id holds the
                // short element path. OpenInNewWindow is a delegate that returns false on every
                // call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                    HelpText = resetSearchExpressionValueWrapper, 
                    Title = resetSearchExpressionValueWrapper, 
                    Text = resetSearchExpressionValueWrapper, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The same data-sentencevalues step as for the span, applied to the link text; it
                // runs only if the shared wrapper is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        values.Add(new {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[("data-sentencevalues")] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking the link calls the ResetSearchAjax action of the
                // CompanyTypeManagementBulkAction controller in AREA_NAME through an Ajax GET and
                // blocks the form while the call runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME, 
                    ControllerName = "CompanyTypeManagementBulkAction", 
                    ActionName = "ResetSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // Both argument values are turned into strings from the model
                                    // when the link is built, so a later change to
                                    // CurrentPerspective or InitAction does not alter the link.
                                    // Model must be non-null at this point, otherwise reading its
                                    // members throws.
                                    Name = "perspective", 
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "initAction", 
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                }}) 
                });
                // Passes the action's qualified name and the link to the base class after the
                // trigger has been added, so the link passed already carries its OnClick trigger.
                base.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeManagementBulkAction.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion
    }
}
