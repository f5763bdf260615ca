using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated Controller class for the ContractNoticeManagementIFrame MVC view.
	/// </summary>
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{

		#region MVC view elements controller initialization methods 
		/// <summary>
		/// Sets up the TextBox element that will display the Country.
		/// </summary>
		public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(MVCViewElement countryColumnColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One empty wrapper is shared by HelpText and Title so the read-only country box shows
			// no tooltip or help.
			StringValueWrapper invisibleString = new StringValueWrapper("");
			#region 1. element and it's mandatory properties base values and tree id initialization. WARNING: Do not modify! 
			// The "@" suffix on the template key and the "_{rowIdx}" suffix on Id and Name keep
			// one template per column while giving each row's cell a unique DOM id and form name;
			// the same Name is reused for the node identifier below, so both must change together.
			MVCViewTextBox countryElement = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
				Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
				ValueNode = () => item.Value.ProcedureCountryCode,
				IsEnabled = false,
				ParentElement = countryColumnColumn, HelpText = invisibleString, Title = invisibleString
			};
			#endregion
			#region 2. Content/value from model (including binary data). WARNING: Do not modify! 
			// The country cell shows the cached location entry's HtmlCode, not the raw code; with
			// no code it shows an empty string. The cache lookup runs before the item.HasValue
			// check, so it depends on item.Value being readable here.
			countryElement.Value = new StringValueWrapper(item.Value.ProcedureCountryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(item.Value.ProcedureCountryCode.Value).HtmlCode.Value : string.Empty);
			// The length limit applies to the rendered HtmlCode text, not to the underlying
			// country code.
			countryElement.MaxLength = 100;
			#endregion
			// Binding is attached only for rows that have a value and a country code that is
			// present and enabled; otherwise NodeId is left as it was and the cell is display
			// only.
			if (item.HasValue)
			{
				MVCViewElementNodeIdentifier uriForcountryElement;
				if (item.Value.ProcedureCountryCode != null && item.Value.ProcedureCountryCode.IsEnabled)
				{
					uriForcountryElement = new MVCViewElementNodeIdentifier(item.Value.ProcedureCountryCode);
					uriForcountryElement.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList);
					// NodeId is written onto the model node itself, so the identifier's Name must
					// match the element Id built above for the page's data binding to find this
					// cell in row rowIdxResultList.
					item.Value.ProcedureCountryCode.NodeId = uriForcountryElement;
				}
			}
			return countryElement;
		}
		
		/// <summary>
		/// Sets up the Span element that will display the AuthorityName.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAuthorityNameColMatchingResultAuthorityNameElement(MVCViewElement authorityNameColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan authorityNameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAuthorityNameCol_spnMatchingResultAuthorityName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.AuthorityName,
				ParentElement = authorityNameColColumn
			};
			// Text stays null when the row or the authority name has no value, so the span renders
			// empty instead of failing on a missing value.
			authorityNameElement.Text = item.HasValue && item.Value.AuthorityName.HasValue ? item.Value.AuthorityName : null;
			//IT NEEDS TO SERIALIZE IT IN THIS WAY BECAUSE RESULTTexts VALUES NEEDS TO BE JSON OBJECT AND IN THIS PARTICULAR CASE MANY QUOTES ARE NEEDED BECAUSE IT COULD BE AN AGGREGATE FUCNTION CALL, WHERE STRING VALUES MUST BE QUOTED!
			if (authorityNameElement.Text is StringFormatValueWrapper)
			{
				List<Object> resultTexts = new List<Object>();
				StringFormatValueWrapper authorityNameStringFormatValueWrapper = (authorityNameElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> authorityNameValueWrapper in authorityNameStringFormatValueWrapper.Values)
				{
					// Each formatted argument becomes an object with an empty ResultText and its
					// value, or "" when the wrapper has no value, so the JSON array keeps one
					// entry per argument in order, e.g. two arguments give
					// [{ResultText:"",Value:"a"},{ResultText:"",Value:""}].
					resultTexts.Add(new { ResultText = "", Value = ((IValueWrapper)authorityNameValueWrapper).HasValue ? authorityNameValueWrapper.Value : "" });
				}
				// The array is serialized for an HTML attribute so its quotes survive inside
				// data-sentencevalues; this runs only when Text is a StringFormatValueWrapper, and
				// plain text cells get no such attribute.
				authorityNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultTexts);
			}
			// The null check comes before IsEnabled because AuthorityName may be absent on the row
			// even when item has a value.
			if (item.HasValue && item.Value.AuthorityName != null && item.Value.AuthorityName.IsEnabled)
			{
				MVCViewElementNodeIdentifier uriForauthorityNameElement = new MVCViewElementNodeIdentifier(item.Value.AuthorityName);
				uriForauthorityNameElement.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAuthorityNameCol_spnMatchingResultAuthorityName_{0}", rowIdxResultList);
				// The identifier Name repeats the span Id including the row index; if one is
				// renamed without the other, binding for this row's authority name breaks.
				item.Value.AuthorityName.NodeId = uriForauthorityNameElement;
			}
			return authorityNameElement;
		}
		
		/// <summary>
		/// Sets up the Span element that will display the Reference.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultReferenceElement(MVCViewElement uniqueIdentifierColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan referenceElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Reference,
				ParentElement = uniqueIdentifierColColumn
			};
			// Text stays null when the row or its reference has no value, so the span renders
			// empty.
			referenceElement.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
			//IT NEEDS TO SERIALIZE IT IN THIS WAY BECAUSE RESULTTexts VALUES NEEDS TO BE JSON OBJECT AND IN THIS PARTICULAR CASE MANY QUOTES ARE NEEDED BECAUSE IT COULD BE AN AGGREGATE FUCNTION CALL, WHERE STRING VALUES MUST BE QUOTED!
			if (referenceElement.Text is StringFormatValueWrapper)
			{
				List<Object> resultTexts = new List<Object>();
				StringFormatValueWrapper referenceStringFormatValueWrapper = (referenceElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> referenceValueWrapper in referenceStringFormatValueWrapper.Values)
				{
					// Missing argument values become "" so every argument still yields one JSON
					// entry in its position.
					resultTexts.Add(new { ResultText = "", Value = ((IValueWrapper)referenceValueWrapper).HasValue ? referenceValueWrapper.Value : "" });
				}
				referenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultTexts);
			}
			if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
			{
				MVCViewElementNodeIdentifier uriForreferenceElement = new MVCViewElementNodeIdentifier(item.Value.Reference);
				uriForreferenceElement.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference_{0}", rowIdxResultList);
				// NodeId links the reference node to this row's span; the Name must equal the span
				// Id above.
				item.Value.Reference.NodeId = uriForreferenceElement;
			}
			return referenceElement;
		}
		
		/// <summary>
		/// Sets up the Span element that will display the Description.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan descriptionElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn
			};
			// Text stays null when the row or its description has no value, so the span renders
			// empty.
			descriptionElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			//IT NEEDS TO SERIALIZE IT IN THIS WAY BECAUSE RESULTTexts VALUES NEEDS TO BE JSON OBJECT AND IN THIS PARTICULAR CASE MANY QUOTES ARE NEEDED BECAUSE IT COULD BE AN AGGREGATE FUCNTION CALL, WHERE STRING VALUES MUST BE QUOTED!
			if (descriptionElement.Text is StringFormatValueWrapper)
			{
				List<Object> resultTexts = new List<Object>();
				StringFormatValueWrapper descriptionStringFormatValueWrapper = (descriptionElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> descriptionValueWrapper in descriptionStringFormatValueWrapper.Values)
				{
					// Missing argument values become "" so every argument still yields one JSON
					// entry in its position.
					resultTexts.Add(new { ResultText = "", Value = ((IValueWrapper)descriptionValueWrapper).HasValue ? descriptionValueWrapper.Value : "" });
				}
				descriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultTexts);
			}
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				MVCViewElementNodeIdentifier uriFordescriptionElement = new MVCViewElementNodeIdentifier(item.Value.Description);
				uriFordescriptionElement.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				// NodeId links the description node to this row's span; the Name must equal the
				// span Id above.
				item.Value.Description.NodeId = uriFordescriptionElement;
			}
			return descriptionElement;
		}
		
		/// <summary>
		/// Sets up the Span element that will display the PhaseName.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseNameElement(MVCViewElement currentPhaseColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan phaseNameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol_spnMatchingResultPhaseName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.PhaseName,
				ParentElement = currentPhaseColColumn
			};
			// Text stays null when the row or its phase name has no value, so the span renders
			// empty.
			phaseNameElement.Text = item.HasValue && item.Value.PhaseName.HasValue ? item.Value.PhaseName : null;
			//IT NEEDS TO SERIALIZE IT IN THIS WAY BECAUSE RESULTTexts VALUES NEEDS TO BE JSON OBJECT AND IN THIS PARTICULAR CASE MANY QUOTES ARE NEEDED BECAUSE IT COULD BE AN AGGREGATE FUCNTION CALL, WHERE STRING VALUES MUST BE QUOTED!
			if (phaseNameElement.Text is StringFormatValueWrapper)
			{
				List<Object> resultTexts = new List<Object>();
				StringFormatValueWrapper phaseNameStringFormatValueWrapper = (phaseNameElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> phaseNameValueWrapper in phaseNameStringFormatValueWrapper.Values)
				{
					// Missing argument values become "" so every argument still yields one JSON
					// entry in its position.
					resultTexts.Add(new { ResultText = "", Value = ((IValueWrapper)phaseNameValueWrapper).HasValue ? phaseNameValueWrapper.Value : "" });
				}
				phaseNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultTexts);
			}
			if (item.HasValue && item.Value.PhaseName != null && item.Value.PhaseName.IsEnabled)
			{
				MVCViewElementNodeIdentifier uriForphaseNameElement = new MVCViewElementNodeIdentifier(item.Value.PhaseName);
				uriForphaseNameElement.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol_spnMatchingResultPhaseName_{0}", rowIdxResultList);
				// NodeId links the phase name node to this row's span; the Name must equal the
				// span Id above.
				item.Value.PhaseName.NodeId = uriForphaseNameElement;
			}
			return phaseNameElement;
		}
		
		#endregion MVC view elements 
	}
}
