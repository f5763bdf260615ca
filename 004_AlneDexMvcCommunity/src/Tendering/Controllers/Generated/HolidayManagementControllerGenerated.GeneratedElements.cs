/*
 * Builds the view elements for one row of the holiday search result grid: three read-only spans
 * for the holiday id, name and date, a disabled text box showing the country, and an edit link to
 * the HolidayEdit Update action. Each method receives the grid column element, the row's result
 * node and the row index, and appends the index to the element id so ids stay unique across rows.
 * Where a model field is present and enabled, its NodeId is set to an identifier named with that
 * same id, tying the model node to the element rendered for it. The methods keep no state of their
 * own; the edit link also reads the controller's Model.
 */
using System.Collections.Generic;
using System.Transactions;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Mvc.Translator;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Validations;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
#pragma warning disable 109
	/// <summary>
	/// HolidayManagement controller
	/// </summary>
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
		#region Generated Elements

        /// <summary>
        /// Builds the id cell span for one row; for row index 2 the id ends in
        /// "_spnMatchingResultPublicHolidayId_2". ValueNode is a lambda, so the field is read each
        /// time the element asks for it rather than once when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicHolidayIdMatchingResultPublicHolidayIdElement(MVCViewElement publicHolidayIdColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        { MVCViewSpan instance = new MVCViewSpan(null)
        { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicHolidayId_spnMatchingResultPublicHolidayId_{0}", rowIdxResultList), ValueNode = () => item.Value.PublicHolidayId, ParentElement = publicHolidayIdColumn };
            // Text stays null when the row or its id field has no value, so the span is created
            // with no text.
            instance.Text = item.HasValue && item.Value.PublicHolidayId.HasValue ? item.Value.PublicHolidayId : null;
            // A format wrapper carries separate parameter values; these are copied, in order, into
            // a JSON list stored in the data-sentencevalues attribute.
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> list = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper value = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in value.Values)
                {
                    // Each entry has an empty name, and a parameter without a value is written as
                    // an empty string, so the list holds one entry per parameter.
                    list.Add(new { name = string.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
			
			// The null and IsEnabled checks mean absent or disabled fields get no node identifier.
			if (item.HasValue && item.Value.PublicHolidayId != null && item.Value.PublicHolidayId.IsEnabled)
			{
				var nodeid = new MVCViewElementNodeIdentifier(item.Value.PublicHolidayId);
				// The name repeats the element id format built above, row suffix included; if the
				// two format strings drift apart, the model node's identifier no longer matches
				// the span's id.
				nodeid.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicHolidayId_spnMatchingResultPublicHolidayId_{0}", rowIdxResultList);
				item.Value.PublicHolidayId.NodeId = nodeid;
			}

            return instance;
        } 
		/// <summary>
		/// Same steps as the id cell, applied to the Name field and the tdName column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(MVCViewElement nameColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        { MVCViewSpan instance = new MVCViewSpan(null)
        { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList), ValueNode = () => item.Value.Name, ParentElement = nameColumn };
            instance.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> list = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper value = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in value.Values)
                {
                    list.Add(new { name = string.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
			
			// As for the id cell, only a present and enabled Name field receives a node
			// identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var nodeid = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeid.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = nodeid;
			}

            return instance;
        } 
		/// <summary>
		/// Same steps again for the Date field in the tdDate column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateMatchingResultDateElement(MVCViewElement dateColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        { MVCViewSpan instance = new MVCViewSpan(null)
        { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDate_spnMatchingResultDate_{0}", rowIdxResultList), ValueNode = () => item.Value.Date, ParentElement = dateColumn };
            instance.Text = item.HasValue && item.Value.Date.HasValue ? item.Value.Date : null;
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> list = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper value = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in value.Values)
                {
                    list.Add(new { name = string.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
			
			// As for the other spans, only a present and enabled Date field receives a node
			// identifier.
			if (item.HasValue && item.Value.Date != null && item.Value.Date.IsEnabled)
			{
				var nodeid = new MVCViewElementNodeIdentifier(item.Value.Date);
				nodeid.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDate_spnMatchingResultDate_{0}", rowIdxResultList);
				item.Value.Date.NodeId = nodeid;
			}

            return instance;
        } 
		/// <summary>
		/// Builds a text box with IsEnabled false, so the country is shown but cannot be edited; Id
		/// and Name are set from the same row-suffixed string, so both are identical.
		/// </summary>
		public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(MVCViewElement countryColumnColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        { StringValueWrapper sw = new StringValueWrapper("");
            // The single empty wrapper sw serves as both HelpText and Title. The displayed value
            // is the HtmlCode of the cache entry looked up by the country code, or an empty string
            // when no code is set; MaxLength is fixed at 100.
            MVCViewTextBox instance = new MVCViewTextBox("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry@") { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList), Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList), ValueNode = () => item.Value.CountryCode, IsEnabled = false, ParentElement = countryColumnColumn, HelpText = sw, Title = sw, Value = new StringValueWrapper(item.Value.CountryCode.HasValue ? LocationRefDataCache.Instance.Get(item.Value.CountryCode.Value).HtmlCode.Value : string.Empty), MaxLength = 100 };
            // Node identifier naming follows the same rule as the span cells, using the text box
            // id as the name.
            if (item.HasValue && item.Value.CountryCode != null && item.Value.CountryCode.IsEnabled)
            {
                var nodeid = new MVCViewElementNodeIdentifier(item.Value.CountryCode);
                nodeid.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList);
                item.Value.CountryCode.NodeId = nodeid;
            }

            return instance;
        } 
		/// <summary>
		/// Builds the row's edit link; the one "Edit" wrapper is shared as help text, title and
		/// link text, and OpenInNewWindow is a delegate that returns false.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        { StringValueWrapper linkText = new StringValueWrapper("Edit");
            MVCViewLink instance = new MVCViewLink("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList), ParentElement = editColColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
            // Same sentence-value serialization as the spans, applied when the link text is a
            // format wrapper.
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> list = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper valueWrapper = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in valueWrapper.Values)
                {
                    list.Add(new { name = string.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
			
            // The query arguments carry the row's Id plus the current page name and URL under the
            // names prevCtxLbl and prevCtxUrl; for a row with Id 7 the arguments are id 7 together
            // with those two values of the page being shown.
            MVCViewArgumentCollection vieArg = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl } });
            // The URL targets the Update action of HolidayEdit within this controller's AREA_NAME
            // area, with the argument collection from above and false as the last argument.
            instance.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "HolidayEdit", "Update", vieArg, false));
            // The key "HolidayEdit.Update" names the same controller and action as the URL above,
            // so changing one without the other leaves the link and its configuration out of step.
            GetServiceActionConfiguration(new string[] { "HolidayEdit.Update" }, instance);
            return instance;
        } 
		#endregion
    }
	#pragma warning restore 109
} 
