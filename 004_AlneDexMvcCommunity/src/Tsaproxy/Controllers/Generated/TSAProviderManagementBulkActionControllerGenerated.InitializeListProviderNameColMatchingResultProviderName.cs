/*
 * Builds the read-only span elements for one row of the result-list grid, one span each for a
 * search-result item's provider name, time-stamp mode, server URL and first backup provider name.
 * All four methods follow the same path: create a span under the given column cell, with an id
 * ending in the row index, and bind its value lazily. Each sets text only when the row and the
 * field have values, copies the values of a string-format wrapper into a data attribute, and gives
 * an enabled model node an identifier named like the span. The only controller state they touch is
 * Controller and, for the time-stamp mode, IncludedScreenCodes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using System.Collections.Generic;
	using Dictionaries = System.Collections.Generic.Dictionary<string,object>;
	using Attributes = System.Collections.Generic.Dictionary<string,string>;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Screens;
	using Fenlalio.CommonLibrary.MvcLib.Skins;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
	using System.Web;
	using System.Web.Mvc;
	using System.ComponentModel.DataAnnotations.Schema;
	using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
	using ServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
	using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
	
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Services.Community.Contracts.Tsaproxy;
	
	/// <summary>
	/// Models and modifies the View Elements and Element Relations for the main screen</summary>
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{
		#pragma warning disable 108,114

		/// <summary>
		/// Builds the provider-name span for row rowIdxResultList under providerNameColColumn.
		/// Appending the row index gives each grid row its own id; for example, row 3 yields an id
		/// ending in "_spnMatchingResultProviderName_3". Text stays null when the row or its
		/// provider name has no value, so such a span gets no text.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderNameColMatchingResultProviderNameElement(MVCViewElement providerNameColColumn,TSAProviderIndexedSearchQueryResultSetModelValueNode item,int rowIdxResultList)
		{
			// Create MatchingResultProviderName - model provider container's chid element
			MVCViewSpan matchingResultProviderNameElement = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol_spnMatchingResultProviderName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.ProviderName,
				ParentElement = providerNameColColumn,
				Text = item.HasValue && item.Value.ProviderName.HasValue ? item.Value.ProviderName : null
			};

			// Only text that is a string-format wrapper has separate values to pass on; any other
			// text leaves the span without a data-sentencevalues attribute.
			if (matchingResultProviderNameElement.Text is Expressions.StringFormatValueWrapper)
			{				
				List<object> sentenceValues = new List<object>();			
				var providerNameElementSentences = matchingResultProviderNameElement.Text as Expressions.StringFormatValueWrapper;
				// Each wrapped value adds exactly one entry, in the wrapper's own order.
				foreach(var valueWrapperSentence in providerNameElementSentences.Values)
				{
					// A missing value becomes an empty string rather than being skipped, so
					// positions in the list still line up with the wrapper's values; dir is always
					// empty here.
					sentenceValues.Add(new {dir="" , val=valueWrapperSentence.HasValue? valueWrapperSentence.Value: "" });
				}
				// The JSON goes through the HTML-attribute serializer because it is stored inside
				// an attribute value.
				matchingResultProviderNameElement.Attributes["data-sentencevalues"]  = JsonHelper.SerializeToHtmlAttribute(sentenceValues);					
			}
			
			// Construct custom NodeIdentifier
			if (item.HasValue && item.Value.ProviderName != null && item.Value.ProviderName.IsEnabled)
			{
				// Name is the same string as the span's Id, which ties this model node to this
				// row's span; a null or disabled node gets no identifier.
				item.Value.ProviderName.NodeId = new MVCViewElementNodeIdentifier(item.Value.ProviderName)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol_spnMatchingResultProviderName_{0}", rowIdxResultList)
				};
			}

			// The ValueNode lambda captures item, so it reads item.Value.ProviderName each time it
			// is invoked, not when the span is built.
			return matchingResultProviderNameElement;
		}

		/// <summary>
		/// Same pattern as the provider-name span, except that the span is also constructed with a
		/// translation key. For example, a mode whose ToString gives "X" produces
		/// "Community.Tsaproxy.TimeStampModes.X", and a row or mode without a value produces a null
		/// key.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTSModeColMatchingResultTimeStampModeElement(MVCViewElement tSModeColColumn,TSAProviderIndexedSearchQueryResultSetModelValueNode item,int rowIdxResultList)
		{
			// The span's text key is built from item.Value.TimeStampMode.Value only when the row
			// and the mode have values, the same guard used on Text below. Registering the
			// screen code first keeps the TimeStampModes
			// translations included for the page that renders the key.
			this.IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");
			// Create MatchingResultTimeStampMode - model provider container's chid element
			MVCViewSpan matchingResultTimeStampModeElement = new MVCViewSpan(item.HasValue && item.Value.TimeStampMode.HasValue ? "Community.Tsaproxy.TimeStampModes." + item.Value.TimeStampMode.Value.ToString() : null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol_spnMatchingResultTimeStampMode_{0}", rowIdxResultList),
				ValueNode = () => item.Value.TimeStampMode,
				ParentElement = tSModeColColumn,
				Text = item.HasValue && item.Value.TimeStampMode.HasValue ? item.Value.TimeStampMode : null
			};

			// Same wrapper handling as for the provider name; only the span differs.
			if (matchingResultTimeStampModeElement.Text is Expressions.StringFormatValueWrapper)
			{				
				List<object> sentenceValues = new List<object>();			
				var providerNameElementSentences = matchingResultTimeStampModeElement.Text as Expressions.StringFormatValueWrapper;
				foreach(var valueWrapperSentence in providerNameElementSentences.Values)
				{
					// Missing values keep their slot as empty strings.
					sentenceValues.Add(new {dir="" , val=valueWrapperSentence.HasValue? valueWrapperSentence.Value: "" });
				}
				matchingResultTimeStampModeElement.Attributes["data-sentencevalues"]  = JsonHelper.SerializeToHtmlAttribute(sentenceValues);					
			}
			
			// Construct custom NodeIdentifier
			if (item.HasValue && item.Value.TimeStampMode != null && item.Value.TimeStampMode.IsEnabled)
			{
				// The identifier's name repeats this row's time-stamp mode span Id, row suffix
				// included.
				item.Value.TimeStampMode.NodeId = new MVCViewElementNodeIdentifier(item.Value.TimeStampMode)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol_spnMatchingResultTimeStampMode_{0}", rowIdxResultList)
				};
			}

			// The returned span still needs to be attached by the caller; this method only sets
			// its ParentElement.
			return matchingResultTimeStampModeElement;
		}

		/// <summary>
		/// Builds the server URL span for row rowIdxResultList under serverColColumn, the same way
		/// as the provider-name span. Text is null unless both the row and its ServerURL have
		/// values.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListServerColMatchingResultServerURLElement(MVCViewElement serverColColumn,TSAProviderIndexedSearchQueryResultSetModelValueNode item,int rowIdxResultList)
		{
			// Create MatchingResultServerURL - model provider container's chid element
			MVCViewSpan matchingResultServerURLElement = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol_spnMatchingResultServerURL_{0}", rowIdxResultList),
				ValueNode = () => item.Value.ServerURL,
				ParentElement = serverColColumn,
				Text = item.HasValue && item.Value.ServerURL.HasValue ? item.Value.ServerURL : null
			};

			// The data-sentencevalues attribute is written only for string-format wrapper text.
			if (matchingResultServerURLElement.Text is Expressions.StringFormatValueWrapper)
			{				
				List<object> sentenceValues = new List<object>();			
				var providerNameElementSentences = matchingResultServerURLElement.Text as Expressions.StringFormatValueWrapper;
				foreach(var valueWrapperSentence in providerNameElementSentences.Values)
				{
					// One entry per wrapped value, with empty strings for missing ones.
					sentenceValues.Add(new {dir="" , val=valueWrapperSentence.HasValue? valueWrapperSentence.Value: "" });
				}
				matchingResultServerURLElement.Attributes["data-sentencevalues"]  = JsonHelper.SerializeToHtmlAttribute(sentenceValues);					
			}
			
			// Construct custom NodeIdentifier
			if (item.HasValue && item.Value.ServerURL != null && item.Value.ServerURL.IsEnabled)
			{
				// The server URL node is named after its span's Id, so node and span share one
				// identifier per row.
				item.Value.ServerURL.NodeId = new MVCViewElementNodeIdentifier(item.Value.ServerURL)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol_spnMatchingResultServerURL_{0}", rowIdxResultList)
				};
			}

			// ValueNode re-reads item.Value.ServerURL each time it is called.
			return matchingResultServerURLElement;
		}

		/// <summary>
		/// Builds the first backup provider name span for row rowIdxResultList under
		/// backupProviderName1ColColumn, with the same id, value, text and identifier rules as the
		/// other three spans.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName1ColMatchingResultBackupProviderName1Element(MVCViewElement backupProviderName1ColColumn,TSAProviderIndexedSearchQueryResultSetModelValueNode item,int rowIdxResultList)
		{
			// Create MatchingResultBackupProviderName1 - model provider container's chid element
			MVCViewSpan matchingResultBackupProviderName1Element = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col_spnMatchingResultBackupProviderName1_{0}", rowIdxResultList),
				ValueNode = () => item.Value.BackupProviderName1,
				ParentElement = backupProviderName1ColColumn,
				Text = item.HasValue && item.Value.BackupProviderName1.HasValue ? item.Value.BackupProviderName1 : null
			};

			// Any other kind of text leaves the attribute unset.
			if (matchingResultBackupProviderName1Element.Text is Expressions.StringFormatValueWrapper)
			{				
				List<object> sentenceValues = new List<object>();			
				var providerNameElementSentences = matchingResultBackupProviderName1Element.Text as Expressions.StringFormatValueWrapper;
				foreach(var valueWrapperSentence in providerNameElementSentences.Values)
				{
					// Missing values become empty strings, so the list keeps one slot per wrapper
					// value.
					sentenceValues.Add(new {dir="" , val=valueWrapperSentence.HasValue? valueWrapperSentence.Value: "" });
				}
				matchingResultBackupProviderName1Element.Attributes["data-sentencevalues"]  = JsonHelper.SerializeToHtmlAttribute(sentenceValues);					
			}
			
			// Construct custom NodeIdentifier
			if (item.HasValue && item.Value.BackupProviderName1 != null && item.Value.BackupProviderName1.IsEnabled)
			{
				// The node is given an identifier only when it exists and is enabled, and its name
				// matches the span's Id.
				item.Value.BackupProviderName1.NodeId = new MVCViewElementNodeIdentifier(item.Value.BackupProviderName1)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col_spnMatchingResultBackupProviderName1_{0}", rowIdxResultList)
				};
			}

			// Returned with no text when the row or its backup provider name has no value.
			return matchingResultBackupProviderName1Element;
		}
		#pragma warning restore 108,114
	}
}
