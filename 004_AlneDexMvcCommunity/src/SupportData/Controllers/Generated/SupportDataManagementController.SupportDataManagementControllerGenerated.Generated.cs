/*
 * Builds the view elements for one row of the support data search result grid, with one method per
 * column. Each method takes the column element, the row's value node and the zero-based row index.
 * Four methods make a span that shows one field of the row, and the fifth makes an edit link whose
 * URL carries the row's unique identifier and the current page name and URL. Every method adds the
 * row index to its element Id, so the same cell in different rows gets a distinct Id. When the
 * field is enabled, the method also gives the field a node identifier under that same Id. The type
 * and access type methods add their screen code to IncludedScreenCodes and pass a key built from
 * the field value; the identifier and description methods pass null.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Result.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.Populators;
using Fenlalio.Core.Common.Contracts.Services;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Controllers.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Helpers;
using AlneDex.Services.Community.Client.SupportData;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.CommonBusiness.Services.Contracts.SupportData;
using Fenlalio.Translator.Client;
using AlneDex.ReferenceData.Client.Shared;
using Fenlalio.CommonLibrary.MvcBase.Initializers;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.CommonLibrary.MvcBase.Populators;
using Fenlalio.CommonLibrary.Contracts.Configuration;
using Fenlalio.Receiver.Services.Contracts;
using Newtonsoft.Json.Linq;
using AlneDex.CertificateValidator.Contracts;
using Fenlalio.Receiver.Client;
using AlneDex.Services.Community.Contracts.HelpData;
using AlneDex.CommonBusiness.Services.Contracts.HelpData;
using Fenlalio.ReferenceData.Helpers;
using Fenlalio.Translator.Contracts.Configuration;
using Fenlalio.ReferenceData.Services.Contracts;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated

{
	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
			
		/// <summary>
		/// Builds the unique identifier cell. For row index 3, the Id ends in
		/// "_spnMatchingResultUniqueIdentifier_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan matchingResultUniqueIdentifier;
			// ValueNode is a lambda, so item.Value.UniqueIdentifier is read each time the lambda
			// is invoked, not when the span is built.
			matchingResultUniqueIdentifier = new MVCViewSpan(null){ 
				Controller = this , 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
				ValueNode = () => item.Value.UniqueIdentifier,
				ParentElement = uniqueIdentifierColColumn
				};
			// Casting null to IValueWrapper<string> gives both branches of the conditional one
			// type. An empty row, or a field without a value, leaves Text null.
			matchingResultUniqueIdentifier.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue) ? item.Value.UniqueIdentifier : (IValueWrapper<string>)null;
			// Only a StringFormatValueWrapper text gets the sentence values attribute. A null Text
			// fails this type test, so empty cells get no attribute.
			if(matchingResultUniqueIdentifier.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sfvw = matchingResultUniqueIdentifier.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in sfvw.Values)
				{
					// Each format value becomes an entry with an empty Type and its string. A
					// value that is absent becomes an empty string, so the list keeps one entry
					// per format value, in the same order.
					values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				// The list of entries is serialized by JsonHelper.SerializeToHtmlAttribute and
				// stored under data-sentencevalues.
				matchingResultUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Unlike the Text step, this test checks the field for null and requires IsEnabled. A
			// disabled field keeps whatever NodeId it had.
			if(item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
				// The node identifier name is the same formatted string as the span Id, so for a
				// given row the two always match.
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
				item.Value.UniqueIdentifier.NodeId = nodeIdentifier;
			}
			return matchingResultUniqueIdentifier;
		}
		/// <summary>
		/// Follows the same steps as the identifier cell, applied to the Description field and its
		/// column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan matchingResultDescription;
			matchingResultDescription = new MVCViewSpan(null){ 
				Controller = this , 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn
				};
			// Text is null when the row or the description has no value.
			matchingResultDescription.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : (IValueWrapper<string>)null;
			if(matchingResultDescription.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sfvw = matchingResultDescription.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in sfvw.Values)
				{
					values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				matchingResultDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Only an enabled, non-null description gets a node identifier, named like the span
			// Id.
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = nodeIdentifier;
			}
			return matchingResultDescription;
		}
		/// <summary>
		/// Builds the type cell. Unlike the identifier and description cells, it passes a key built
		/// from the type value to the span constructor.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(MVCViewElement typeColColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// This runs for every row that builds the cell, and it adds the same screen code
			// string each time.
			this.IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataType");
			MVCViewSpan matchingResultType;
			// The type and access type cells build the key from item.Value.Type.Value (and AccessType)
			// only when the row and the field have a value; otherwise the span gets no key,
			// like the identifier and description cells.
			matchingResultType = new MVCViewSpan((item.HasValue && item.Value.Type.HasValue) ? "Community.SupportData.SupportDataType." + item.Value.Type.Value.ToString() : null){ 
				Controller = this , 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Type,
				ParentElement = typeColColumn
				};
			// Text falls back to null when the type has no value, as the key above does.
			matchingResultType.Text = (item.HasValue && item.Value.Type.HasValue) ? item.Value.Type : (IValueWrapper<string>)null;
			// Does the same sentence values step as the other cells, and it is skipped when Text
			// is null.
			if(matchingResultType.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sfvw = matchingResultType.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in sfvw.Values)
				{
					values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				matchingResultType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Gives the node identifier the same row-indexed name as the span Id, so the two
			// match.
			if(item.HasValue && item.Value.Type != null && item.Value.Type.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Type);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList);
				item.Value.Type.NodeId = nodeIdentifier;
			}
			return matchingResultType;
		}
		/// <summary>
		/// Mirrors the type cell for AccessType. The screen code, key, text and node identifier all
		/// come from AccessType.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColMatchingResultAccessTypeElement(MVCViewElement accessTypeColColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			this.IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataAccessType");
			MVCViewSpan matchingResultAccessType;
			// For example, an AccessType whose Value.ToString() is "A" gives the key
			// "Community.SupportData.SupportDataAccessType.A". A row or field without a value
			// gives null.
			matchingResultAccessType = new MVCViewSpan((item.HasValue && item.Value.AccessType.HasValue) ? "Community.SupportData.SupportDataAccessType." + item.Value.AccessType.Value.ToString() : null){ 
				Controller = this , 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAccessTypeCol_spnMatchingResultAccessType_{0}", rowIdxResultList),
				ValueNode = () => item.Value.AccessType,
				ParentElement = accessTypeColColumn
				};
			// Text stays null under the same condition that makes the key null.
			matchingResultAccessType.Text = (item.HasValue && item.Value.AccessType.HasValue) ? item.Value.AccessType : (IValueWrapper<string>)null;
			if(matchingResultAccessType.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sfvw = matchingResultAccessType.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in sfvw.Values)
				{
					values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				matchingResultAccessType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The node identifier is only set when AccessType is non-null and enabled.
			if(item.HasValue && item.Value.AccessType != null && item.Value.AccessType.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AccessType);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAccessTypeCol_spnMatchingResultAccessType_{0}", rowIdxResultList);
				item.Value.AccessType.NodeId = nodeIdentifier;
			}
			return matchingResultAccessType;
		}
		/// <summary>
		/// Builds the per-row edit link. Unlike the spans, it has no ValueNode, and its text does
		/// not depend on the row.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUpdateUpdateLinkElement(MVCViewElement updateColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper holding "Edit" is shared as help text, title and text, so all three show
			// the same string.
			StringValueWrapper UpdateText = new StringValueWrapper("Edit");
			MVCViewLink updateLink;
			// The constructor key ends in "@" and has no row index, so the link in every row gets
			// the same key while its Id differs by row.
			updateLink = new MVCViewLink("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUpdate_lnkUpdateLink@"){ 
				Controller = this , 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUpdate_lnkUpdateLink_{0}", rowIdxResultList),
				ParentElement = updateColumn,
				HelpText = (IValueWrapper<string>) UpdateText,
				Title = (IValueWrapper<string>) UpdateText,
				Text = (IValueWrapper<string>) UpdateText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
					};
			// Runs the same data-sentencevalues step as the spans, this time on the link text.
			if(updateLink.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sfvw = updateLink.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in sfvw.Values)
				{
					values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				updateLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// The arguments sent to the target are prevCtxLbl and prevCtxUrl, taken from the
			// model's current page name and URL, and uniqueIdentifier, taken from this row's
			// value.
			MVCViewArgumentCollection updateArgumentTriggerActionArguments = new MVCViewArgumentCollection(new[]{
				new MVCViewArgument(){Name = "prevCtxLbl" ,Value = base.Model.CurrentPageName},
				new MVCViewArgument(){Name = "prevCtxUrl" ,Value = base.Model.CurrentUrl},
				new MVCViewArgument(){Name = "uniqueIdentifier" ,Value = item.Value.UniqueIdentifier}});
			// The URL points to the "Update" action of "SupportDataEdit" in AREA_NAME and carries
			// the argument collection built above. It is wrapped so Href has the same wrapper type
			// as the other link properties.
			updateLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupportDataEdit", "Update", updateArgumentTriggerActionArguments, false, null));
			// Applies the configuration for the "SupportDataEdit.Update" service action to the
			// link. It runs after Href and the other properties are set, so it works on the
			// finished link.
			GetServiceActionConfiguration(new[]{"SupportDataEdit.Update"}, updateLink);
			// Returns the link to the caller, which places it in the update column given as its
			// parent.
			return updateLink;
		}
		
	}
}			
