/*
 * Builds the view elements for the cells of one row in the holiday bulk-action result grid:
 * read-only spans for the holiday id, name and date, a disabled text box showing the country, and
 * a link to the holiday's detail view. Each method takes the grid column element as the cell's
 * parent, the row's value node and the row index. It appends the row index to every element id, so
 * the same cell in different rows gets a distinct id. Where the row holds an enabled field value,
 * the method also gives that value a node identifier named like the element. All five methods are
 * virtual, so a subclass can replace a single cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumeration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel> {
        
        
        /// <summary>
        /// Initializes the view Entity which belongs to the 'Id' column (PublicHolidayId).
        /// </summary>
        /// <param name="publicHolidayIdColumn">
        /// The 'PublicHolidayIdColumn' Grid Column or Column Attribute.
        /// </param>
        /// <param name="item">
        /// The data model Entity `HolidayIndexedSearchQueryResultSetModel` bound to create. 
        /// </param>
        /// <param name="rowIdxResultList">
        /// The current RowIdx used for rendering
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicHolidayIdMatchingResultPublicHolidayIdElement(MVCViewElement publicHolidayIdColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The id is the fixed cell path plus the row index, so row 3 yields an id ending in
            // "_3". ValueNode is a lambda, so item.Value.PublicHolidayId is read only when the
            // lambda is invoked, not here.
            MVCViewSpan publicHolidayIdElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicHolidayId_spnMatchingResultPublicHolidayId_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.PublicHolidayId,
                    ParentElement = publicHolidayIdColumn,
            };
            // Text is null when the row has no value or the id field has no value. Because
            // item.HasValue is tested first, the field of an empty row is never dereferenced here.
            publicHolidayIdElement.Text = (item.HasValue && item.Value.PublicHolidayId.HasValue ? item.Value.PublicHolidayId : null);
            // Only a StringFormatValueWrapper text gets this step. Each of its values becomes an
            // entry with an empty token name, and a value without content becomes an empty string.
            // The list is then serialized into the data-sentencevalues HTML attribute.
            if (publicHolidayIdElement.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var formatValueWrapper = publicHolidayIdElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TokenName = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                publicHolidayIdElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The field must exist, be non-null and be enabled before it gets a node identifier.
            // The identifier's name repeats the element id format with the same row index, so the
            // model value and the rendered span share one name.
            if (item.HasValue && item.Value.PublicHolidayId != null && item.Value.PublicHolidayId.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.PublicHolidayId);
                // This format string must stay identical to the one used for Id above, or the
                // model value no longer names the element it was rendered into.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicHolidayId_spnMatchingResultPublicHolidayId_{0}", rowIdxResultList);
                item.Value.PublicHolidayId.NodeId = nodeId;
            }
            return publicHolidayIdElement;
        }
        
        /// <summary>
        /// Initializes the view Entity which belongs to the 'Name' column (Name).
        /// </summary>
        /// <param name="nameColumn">
        /// The 'nameColumn' Grid Column or Column Attribute.
        /// </param>
        /// <param name="item">
        /// The data model Entity `HolidayIndexedSearchQueryResultSetModel` bound to create. 
        /// </param>
        /// <param name="rowIdxResultList">
        /// The current RowIdx used for rendering
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(MVCViewElement nameColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same cell pattern as the id column, bound to the row's Name field; the id differs
            // only in its column and span segments.
            MVCViewSpan nameElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Name,
                    ParentElement = nameColumn,
            };
            // As with the id cell, Text stays null for an empty row or an unset name, and
            // item.HasValue guards the field access.
            nameElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            if (nameElement.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var formatValueWrapper = nameElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TokenName = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                nameElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // An enabled name field gets a node identifier named like the span for this row index.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeId;
            }
            return nameElement;
        }
        
        /// <summary>
        /// Initializes the view Entity which belongs to the 'Date' column (MatchingResultDate).
        /// </summary>
        /// <param name="dateColumn">
        /// The 'dateColumn' Grid Column or Column Attribute.
        /// </param>
        /// <param name="item">
        /// The data model Entity `HolidayIndexedSearchQueryResultSetModel` bound to create. 
        /// </param>
        /// <param name="rowIdxResultList">
        /// The current RowIdx used for rendering
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateMatchingResultDateElement(MVCViewElement dateColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same pattern again, bound to the row's Date field, with ids built from the date
            // column path and the row index.
            MVCViewSpan dateElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDate_spnMatchingResultDate_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Date,
                    ParentElement = dateColumn,
            };
            // The date wrapper itself is assigned as Text, so its formatting is left to the
            // wrapper and the span rather than done here.
            dateElement.Text = (item.HasValue && item.Value.Date.HasValue ? item.Value.Date : null);
            if (dateElement.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var formatValueWrapper = dateElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TokenName = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                dateElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // An enabled date field is linked to the span for this row by a node identifier with
            // the matching indexed name.
            if (item.HasValue && item.Value.Date != null && item.Value.Date.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Date);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDate_spnMatchingResultDate_{0}", rowIdxResultList);
                item.Value.Date.NodeId = nodeId;
            }
            return dateElement;
        }
        
        /// <summary>
        /// Initializes the view Entity which belongs to the 'CountryColumn' column (Country).
        /// </summary>
        /// <param name="countryColumnColumn">
        /// The 'countryColumnColumn' Grid Column or Column Attribute.
        /// </param>
        /// <param name="item">
        /// The data model Entity `HolidayIndexedSearchQueryResultSetModel` bound to create. 
        /// </param>
        /// <param name="rowIdxResultList">
        /// The current RowIdx used for rendering
        /// </param>
        public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(MVCViewElement countryColumnColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The empty help text wrapper is shared as both HelpText and Title of the text box.
            IValueWrapper<string> helpText = new StringValueWrapper("");
            // The country cell is a text box with IsEnabled false and MaxLength 100, and Id and
            // Name share the indexed path. Its value is looked up in the location reference-data
            // cache by the row's country code, cast to LocationRefDataModel, and its HtmlCode is
            // shown. A country code without a value shows an empty string instead.
            MVCViewTextBox countryElement = new MVCViewTextBox("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry@") {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.CountryCode,
                    IsEnabled = false,
                    ParentElement = countryColumnColumn,
                    HelpText = helpText,
                    Title = helpText,
                    Value = new StringValueWrapper(item.Value.CountryCode.HasValue ? ((Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel)AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(item.Value.CountryCode.Value)).HtmlCode.Value : String.Empty),
                    MaxLength= 100,
            };
            // An enabled country code is linked to this text box, not to the displayed HtmlCode,
            // by a node identifier whose name equals the box's id and name for this row.
            if (item.HasValue && item.Value.CountryCode != null && item.Value.CountryCode.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.CountryCode);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList);
                item.Value.CountryCode.NodeId = nodeId;
            }
            return countryElement;
        }
        
        /// <summary>
        /// Initializes the view Entity which belongs to the 'DetailCol' column (DetailColLink).
        /// </summary>
        /// <param name="detailColColumn">
        /// The 'detailColColumn' Grid Column or Column Attribute.
        /// </param>
        /// <param name="item">
        /// The data model Entity `HolidayIndexedSearchQueryResultSetModel` bound to create. 
        /// </param>
        /// <param name="rowIdxResultList">
        /// The current RowIdx used for rendering
        /// </param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The literal "Detail" is used as the link's help text, title and visible text.
            IValueWrapper<string> helpText = new StringValueWrapper("Detail");
            // The link never opens a new window, because OpenInNewWindow is a delegate that always
            // yields false.
            MVCViewLink detailColLinkElement = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                    ParentElement = detailColColumn,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
            };
            // The same sentence-values step as the span cells runs if the link text is a
            // StringFormatValueWrapper.
            if (detailColLinkElement.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var formatValueWrapper = detailColLinkElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TokenName = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                detailColLinkElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // Three query arguments go into the detail URL: the row's Id as "id", and the current
            // page name and URL as "prevCtxLbl" and "prevCtxUrl". Both come from the controller's
            // model, so every row carries the same two context values and only "id" differs.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument {
                        // Unlike the earlier cells, the Id is read from item.Value directly here
                        // without testing item.HasValue.
                        Name = "id",
                        Value = item.Value.Id,
                    },
                    new MVCViewArgument() {
                        Name = "prevCtxLbl",
                        Value = base.Model.CurrentPageName,
                    },
                    new MVCViewArgument() {
                        Name = "prevCtxUrl",
                        Value = base.Model.CurrentUrl,
                    },
            });
            // The href targets the "View" action of "HolidayEdit" in AREA_NAME. The URL string is
            // computed once at build time and wrapped, not re-evaluated on render.
            detailColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "HolidayEdit", "View", arguments, false, null));
            // Get service action settings and set relevant properties (e.g. ConfirmationMessage...)
            GetServiceActionConfiguration(new[] {
                    "HolidayEdit.View"
            }, detailColLinkElement);
            // The returned link already carries the href and any settings the "HolidayEdit.View"
            // configuration applied, so callers only have to attach it to the grid cell.
            return detailColLinkElement;
        }
    }
}
