/*
 * Builds the cells of one result-grid row: four read-only spans show a search result's dossier
 * name, description, country and state, and a link leads to that template's display page. Each
 * builder takes the parent column element, the row's value node and the row index. The index is
 * appended to every element Id, so rows 0 and 1 get Ids ending in _0 and _1. The span builders all
 * follow the same steps: bind the span lazily to one field, set its Text when the row and field
 * have values, serialize format placeholders into a data attribute, and tag enabled fields with a
 * node identifier named like the span Id.
 */
#pragma warning disable SCS0005
using System;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
	{
/// <summary>
/// Builds the dossier-name span for one row and returns it. It does not attach the span to the
/// parent, though it records the parent in ParentElement.
/// </summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElement(MVCViewElement @nameColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, System.Int32 @rowIdxResultList)
{
	// The ValueNode lambda does not read item.Value.DossierName here. It reads it each time it is
	// invoked, so it sees the row's value at that later moment.
	var matchingResultDossierName = new MVCViewSpan((string)null)
	{
		Controller = this,
		Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDossierName_{rowIdxResultList}",
		ParentElement = @nameColColumn,
		ValueNode = () => item.Value.DossierName,
	} 	;
	// The row's HasValue is tested first, so item.Value is never read for an empty row. When
	// either the row or the name has no value, Text stays null and the cell renders empty.
	matchingResultDossierName.Text = item.HasValue && item.Value.DossierName.HasValue ? item.Value.DossierName : null;
	// Only a StringFormatValueWrapper carries substitution values. Each value becomes an entry
	// with an empty key, and a missing value becomes an empty string. For example, values "A" and
	// a missing one serialize as [{key:"",value:"A"},{key:"",value:""}] into data-sentencevalues.
	if(matchingResultDossierName.Text is StringFormatValueWrapper)
	{
		var values = new List<object>();
		var stringFormatValue = matchingResultDossierName.Text as StringFormatValueWrapper;
		foreach(IValueWrapper<string> valueItem in stringFormatValue.Values)
		{
			values.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty});
		}
		matchingResultDossierName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	}
	// The identifier is attached only when the row has a value, the field reference is not null
	// and the field is enabled. Its Name equals the span Id, including the row suffix, which ties
	// the model field to this exact element.
	if(item.HasValue && !object.ReferenceEquals(item.Value.DossierName, null) && item.Value.DossierName.IsEnabled)
	{
		var MatchingResultDossierNameNodeId = new MVCViewElementNodeIdentifier(item.Value.DossierName);
		MatchingResultDossierNameNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDossierName_{rowIdxResultList}";
		item.Value.DossierName.NodeId= MatchingResultDossierNameNodeId;
	}
	return matchingResultDossierName;
}
/// <summary>
/// Builds the description span for one row, using the same steps as the dossier-name builder but
/// bound to Description.
/// </summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElement(MVCViewElement @descColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, System.Int32 @rowIdxResultList)
{
	var matchingResultDescription = new MVCViewSpan((string)null)
	{
		Controller = this,
		Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol_spnMatchingResultDescription_{rowIdxResultList}",
		ParentElement = @descColColumn,
		ValueNode = () => item.Value.Description,
	} 	;
	matchingResultDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
	if(matchingResultDescription.Text is StringFormatValueWrapper)
	{
		var values = new List<object>();
		var stringFormatValue = matchingResultDescription.Text as StringFormatValueWrapper;
		foreach(IValueWrapper<string> valueItem in stringFormatValue.Values)
		{
			values.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty});
		}
		matchingResultDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	}
	if(item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
	{
		var MatchingResultDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
		MatchingResultDescriptionNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol_spnMatchingResultDescription_{rowIdxResultList}";
		item.Value.Description.NodeId= MatchingResultDescriptionNodeId;
	}
	return matchingResultDescription;
}
/// <summary>
/// Builds the country span for one row, using the same steps as the dossier-name builder but bound
/// to Country.
/// </summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElement(MVCViewElement @countryColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, System.Int32 @rowIdxResultList)
{
	var matchingResultCountry = new MVCViewSpan((string)null)
	{
		Controller = this,
		Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol_spnMatchingResultCountry_{rowIdxResultList}",
		ParentElement = @countryColColumn,
		ValueNode = () => item.Value.Country,
	} 	;
	matchingResultCountry.Text = item.HasValue && item.Value.Country.HasValue ? item.Value.Country : null;
	if(matchingResultCountry.Text is StringFormatValueWrapper)
	{
		var values = new List<object>();
		var stringFormatValue = matchingResultCountry.Text as StringFormatValueWrapper;
		foreach(IValueWrapper<string> valueItem in stringFormatValue.Values)
		{
			values.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty});
		}
		matchingResultCountry.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	}
	if(item.HasValue && !object.ReferenceEquals(item.Value.Country, null) && item.Value.Country.IsEnabled)
	{
		var MatchingResultCountryNodeId = new MVCViewElementNodeIdentifier(item.Value.Country);
		MatchingResultCountryNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol_spnMatchingResultCountry_{rowIdxResultList}";
		item.Value.Country.NodeId= MatchingResultCountryNodeId;
	}
	return matchingResultCountry;
}
/// <summary>
/// Builds the state span. Unlike the other spans, it passes a resource key to the constructor
/// instead of null.
/// </summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement @stateColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, System.Int32 @rowIdxResultList)
{
	// The grid calls this builder once per row, and AddIfNew stops those repeated calls from
	// adding the BaseState screen code more than once.
	this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
	// State is read only when the row and its State have values, so a row without them renders
	// an empty cell. The label is the resource key
	// "CommonLibrary.Common.BaseState." followed by the state value.
	var matchingResultState = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? @"CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
	{
		Controller = this,
		Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
		ParentElement = @stateColColumn,
		ValueNode = () => item.Value.State,
	} 	;
	// Text is then set from the State wrapper itself through an explicit cast to
	// IValueWrapper<string>. This is separate from the key string passed to the constructor. Both
	// are null for an empty row or an empty State.
	matchingResultState.Text = (IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
	if(matchingResultState.Text is StringFormatValueWrapper)
	{
		var values = new List<object>();
		var stringFormatValue = matchingResultState.Text as StringFormatValueWrapper;
		foreach(IValueWrapper<string> valueItem in stringFormatValue.Values)
		{
			values.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty});
		}
		matchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	}
	// As in the other spans, only an enabled, non-null State gets a node identifier, and its Name
	// repeats this span's row-specific Id.
	if(item.HasValue && !object.ReferenceEquals(item.Value.State, null) && item.Value.State.IsEnabled)
	{
		var MatchingResultStateNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
		MatchingResultStateNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
		item.Value.State.NodeId= MatchingResultStateNodeId;
	}
	return matchingResultState;
}
/// <summary>
/// Builds the per-row Detail link that leads to the display page of the row's template.
/// </summary>
public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement @detailColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, System.Int32 @rowIdxResultList)
{
	// One wrapper holding the fixed text "Detail" serves as the link's title, help text and
	// visible text.
	var detailText = new StringValueWrapper("Detail");
	// The constructor receives the screen-qualified element name ending in "@". The row-specific
	// Id is set separately below.
	var detailColLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
	{
		Controller = this,
		Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}",
		ParentElement = @detailColColumn,
		Title = detailText,
		OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
		{
			// The delegate always returns false, so the link opens in the current window whatever
			// the row.
			return false;
		}),
		HelpText = detailText,
		Text = detailText,
	} 	;
	// The same placeholder serialization as in the spans runs here. It has an effect only if the
	// link's Text is a StringFormatValueWrapper.
	if(detailColLink.Text is StringFormatValueWrapper)
	{
		var values = new List<object>();
		var stringFormatValue = detailColLink.Text as StringFormatValueWrapper;
		foreach(IValueWrapper<string> valueItem in stringFormatValue.Values)
		{
			values.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty});
		}
		detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	}
	// The URL targets the Index action of AdministrativeDossierTemplateDisplay in this area. It
	// passes the current page name and URL as prevCtxLbl and prevCtxUrl, and the row's Id as
	// administrativeDossierTemplateId. item.Value.Id is read without a HasValue test, so the row
	// must hold a value when this runs.
	detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdministrativeDossierTemplateDisplay", "Index", new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name=@"prevCtxLbl",Value=Model.CurrentPageName},new MVCViewArgument(){Name=@"prevCtxUrl",Value=Model.CurrentUrl},new MVCViewArgument(){Name=@"administrativeDossierTemplateId",Value=item.Value.Id}}), false));
	// The link is handed to GetServiceActionConfiguration with the same controller and action pair
	// that its Href points to, and this happens only after Href has been set.
	this.GetServiceActionConfiguration(new string[]{@"AdministrativeDossierTemplateDisplay.Index"}, detailColLink);
	return detailColLink;
}
	}
}
