using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.PageData;
using Fenlalio.CommonLibrary.BusinessAssets.Model;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Core;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.DocumentsManager.FileProcessor;
using Fenlalio.CommonLibrary.Exchange.MvcLib.Marketing;
using Fenlalio.CommonLibrary.MvcBase.Api.WebApiModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.LinkTypes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PageData.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.PagingData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Surveys.Generator.MVCViewElementExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Surveys.Generator.ViewElementExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Surveys.Generator.ViewElementExtensionMethods.BasicInputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Surveys.Generator.ViewElementExtensionMethods.CustomAnswerMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Surveys.Generator.ViewElementExtensionMethods.CustomAnswerMethods.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.IO;
using System.Net.Http;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Clients;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.BusinessAssets.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessAssets.Model.GUIWrappers;
using AlneDex.DataSheetManager.Client;
using Fenlalio.BI.Program;
using AlneDex.Mvc.Archive;
using AlneDex.Mvc.Community.Messages;
using AlneDex.Mvc.Community.BusinessEntities;
using AlneDex.Mvc.Community.BusinessRelationships;
using AlneDex.Mvc.Community.Organizations;
using AlneDex.Mvc.Community.ValueLists;
using AlneDex.Mvc.Community.Tasks;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models.BusinessMatchmaking;
using AlneDex.Mvc.Community.Users.Models.LiteUsers;
using AlneDex.Mvc.Community.Users.Models.UserCategories;
using AlneDex.Mvc.Community.Users.UserCategories;
using AlneDex.Mvc.Community.Users.UserCategories.Models.Generated;
using AlneDex.Mvc.Community.Users.UserCategories.Models.BusinessMatchmaking;
using AlneDex.Mvc.Community.Users.UserCategories.Models.LiteUsers;
using AlneDex.Mvc.Marketplace.BusinessLines;
using AlneDex.Mvc.Marketplace.EvaluationModels;
using AlneDex.Mvc.Marketplace.Marketing;
using AlneDex.Mvc.Marketplace.RatingModels;
using AlneDex.Mvc.Marketplace.Requisitions;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.NmErp.Mvc.Chapters;
using AlneDex.NmErp.Mvc.Chapters.WbsElements;
using AlneDex.NmErp.Mvc.ValueLists;
using AlneDex.NmErp.Mvc.Workflows;
using AlneDex.NmErp.Mvc.KnowledgeBase;
using AlneDex.NmErp.Mvc.Library;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Engine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Engine.Models.ProcurementProcedureFieldValues;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client;
using System.Security.Cryptography;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.BusinessEngine.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for AwardManagementBulkActionController class.
	/// This is class from where AwardManagementBulkActionController INHERITS plus it contains all
	/// initializers (protected virtual methods whose name begins with Initialize) for AwardManagementBulkActionController.
	/// This class is generated from the PageModelGenerator based 
	/// either on PM File or Partially Generated PM file.
	/// Partially generated PM File is in the form {PMFileName}Generated.cs and it
	/// is generated by the PM.exe application. In the case Partially Generated PM File
	/// doesn't exist, PM.exe application should generate Generated File for the PM file.
	/// The Partially generated PM file of the PM file should be used for generating the Generated class;
	/// In the case there is no PM file the Partially Generated PM file should be used as a source
	/// for generating the Generated class where PM file doesn't exist.
	/// </summary>
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel> {

#region Initializers

		/// <summary>
		///  Initializes the element ResultListUniqueIdentifierCol of type MVCViewSpan.
		///  Its element path is: 
		///  Main Table/Middle Row/Cell1/Form/GridRow/Cell1/Result List/Unique Identifier Col/Matching Result Unique Identifier
		///  This is a virtual method that can be overriden by deriving classes.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			MVCViewSpan returnResultListUniqueIdentifierCol;
			List<object> tempMatchingResultSentenceValues;
			StringFormatValueWrapper wrapperMatchingResultUniqueIdentifierSentence;
			returnResultListUniqueIdentifierCol = new MVCViewSpan();
			// The span keeps a reference to this controller.
			returnResultListUniqueIdentifierCol.Controller = this;
			// The id chains the fixed layout path with the row index, so each grid row gets its
			// own span id. For row 3 it reads
			// "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_3".
			// Two rows sharing an index would produce duplicate ids.
			returnResultListUniqueIdentifierCol.Id = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_", rowIdxResultList));
			// This lambda is not evaluated here. It reads item.Value each time the binder calls
			// it, so it sees the row's value at that moment.
			returnResultListUniqueIdentifierCol.ValueNode = () => ((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier;
			// The parent is the column element passed in by the caller, so the span appears inside
			// that column of the result grid.
			returnResultListUniqueIdentifierCol.ParentElement = uniqueIdentifierColColumn;
			// Text stays null when the row is empty or the field holds no value, so the cell
			// renders with no content.
			returnResultListUniqueIdentifierCol.Text = item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.HasValue ? ((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier : null;
			// The sentence values are only exported for a formatted value. For any other value the
			// attribute is not written.
			if(returnResultListUniqueIdentifierCol.Text is StringFormatValueWrapper){
				tempMatchingResultSentenceValues = new List<object>();
				wrapperMatchingResultUniqueIdentifierSentence = returnResultListUniqueIdentifierCol.Text as StringFormatValueWrapper;
				// Every wrapped value adds one entry, even an empty one. This keeps the list the
				// same length and order as the format arguments. A missing value becomes an empty
				// string, and the label is always empty.
				foreach(IValueWrapper<string> sentenceValue in wrapperMatchingResultUniqueIdentifierSentence.Values)
					tempMatchingResultSentenceValues.Add(new { label = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				// The list is serialized for an HTML attribute so that client script can read the
				// sentence parts from the span.
				returnResultListUniqueIdentifierCol.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempMatchingResultSentenceValues);
			}
			// The node is only registered for binding when the row has a value and the field is
			// enabled. Its Name is built from the same parts as the span Id, so the two must be
			// changed together or binding will no longer match the span.
			if(item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier != null && ((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.IsEnabled)
				((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.NodeId = new MVCViewElementNodeIdentifier(((AwardSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier) { Name = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_", rowIdxResultList)) };
			// The span is returned to the caller, which places it in the row. Overrides can adjust
			// it before that.
			return returnResultListUniqueIdentifierCol;
		}
		/// <summary>
		///  Initializes the element ResultListRequestUniqueIdentifierCol of type MVCViewSpan.
		///  Its element path is: 
		///  Main Table/Middle Row/Cell1/Form/GridRow/Cell1/Result List/Request Unique Identifier Col/Matching Result Request Reference
		///  This is a virtual method that can be overriden by deriving classes.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestUniqueIdentifierColMatchingResultRequestReferenceElement(MVCViewElement requestUniqueIdentifierColColumn, AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			MVCViewSpan returnResultListRequestUniqueIdentifierCol;
			List<object> tempMatchingResultRequestSentenceValues;
			StringFormatValueWrapper wrapperMatchingResultRequestReferenceSentence;
			returnResultListRequestUniqueIdentifierCol = new MVCViewSpan();
			returnResultListRequestUniqueIdentifierCol.Controller = this;
			// This follows the same scheme as the identifier column, with this column's suffix and
			// the row index. For row 0 the id ends in "spnMatchingResultRequestReference_0".
			returnResultListRequestUniqueIdentifierCol.Id = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdRequestUniqueIdentifierCol_spnMatchingResultRequestReference_", rowIdxResultList));
			// This is evaluated lazily against the row's current value.
			returnResultListRequestUniqueIdentifierCol.ValueNode = () => ((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference;
			returnResultListRequestUniqueIdentifierCol.ParentElement = requestUniqueIdentifierColColumn;
			// The span is left without text when the row or the request reference has no value.
			returnResultListRequestUniqueIdentifierCol.Text = item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference.HasValue ? ((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference : null;
			if(returnResultListRequestUniqueIdentifierCol.Text is StringFormatValueWrapper){
				tempMatchingResultRequestSentenceValues = new List<object>();
				wrapperMatchingResultRequestReferenceSentence = returnResultListRequestUniqueIdentifierCol.Text as StringFormatValueWrapper;
				// One entry is added per format value, with an empty string when the value is
				// missing, so the positions stay aligned.
				foreach(IValueWrapper<string> sentenceValue in wrapperMatchingResultRequestReferenceSentence.Values)
					tempMatchingResultRequestSentenceValues.Add(new { label = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				// The attribute is written only for formatted values.
				returnResultListRequestUniqueIdentifierCol.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempMatchingResultRequestSentenceValues);
			}
			// Registration happens only when the field is present and enabled. The Name must stay
			// equal to the span Id above.
			if(item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference != null && ((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference.IsEnabled)
				((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference.NodeId = new MVCViewElementNodeIdentifier(((AwardSearchQueryResultSetModelGenerated)item.Value).RequestReference) { Name = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdRequestUniqueIdentifierCol_spnMatchingResultRequestReference_", rowIdxResultList)) };
			return returnResultListRequestUniqueIdentifierCol;
		}
		/// <summary>
		///  Initializes the element ResultListBuyerDossierUniqueIdentifierCol of type MVCViewSpan.
		///  Its element path is: 
		///  Main Table/Middle Row/Cell1/Form/GridRow/Cell1/Result List/Buyer Dossier Unique Identifier Col/Matching Result Buyer Dossier Reference
		///  This is a virtual method that can be overriden by deriving classes.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerDossierUniqueIdentifierColMatchingResultBuyerDossierReferenceElement(MVCViewElement buyerDossierUniqueIdentifierColColumn, AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			MVCViewSpan returnResultListBuyerDossierUniqueIdentifierCol;
			List<object> tempMatchingResultBuyerDossierSentenceValues;
			StringFormatValueWrapper wrapperMatchingResultBuyerDossierReferenceSentence;
			returnResultListBuyerDossierUniqueIdentifierCol = new MVCViewSpan();
			returnResultListBuyerDossierUniqueIdentifierCol.Controller = this;
			// The buyer dossier span id is unique per row through the trailing row index. For
			// example, row 12 ends in "spnMatchingResultBuyerDossierReference_12".
			returnResultListBuyerDossierUniqueIdentifierCol.Id = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdBuyerDossierUniqueIdentifierCol_spnMatchingResultBuyerDossierReference_", rowIdxResultList));
			// This is read when the binder invokes it, not when the span is built.
			returnResultListBuyerDossierUniqueIdentifierCol.ValueNode = () => ((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference;
			returnResultListBuyerDossierUniqueIdentifierCol.ParentElement = buyerDossierUniqueIdentifierColColumn;
			// Text is null when the row or the buyer dossier reference has no value.
			returnResultListBuyerDossierUniqueIdentifierCol.Text = item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference.HasValue ? ((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference : null;
			if(returnResultListBuyerDossierUniqueIdentifierCol.Text is StringFormatValueWrapper){
				tempMatchingResultBuyerDossierSentenceValues = new List<object>();
				wrapperMatchingResultBuyerDossierReferenceSentence = returnResultListBuyerDossierUniqueIdentifierCol.Text as StringFormatValueWrapper;
				// Missing values become empty strings, so the serialized list keeps one slot per
				// format argument.
				foreach(IValueWrapper<string> sentenceValue in wrapperMatchingResultBuyerDossierReferenceSentence.Values)
					tempMatchingResultBuyerDossierSentenceValues.Add(new { label = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				// The attribute is only added when the text is a formatted value.
				returnResultListBuyerDossierUniqueIdentifierCol.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempMatchingResultBuyerDossierSentenceValues);
			}
			// Only an enabled field gets a node identifier. The Name repeats the span Id exactly,
			// so keep both in step.
			if(item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference != null && ((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference.IsEnabled)
				((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference.NodeId = new MVCViewElementNodeIdentifier(((AwardSearchQueryResultSetModelGenerated)item.Value).BuyerDossierReference) { Name = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdBuyerDossierUniqueIdentifierCol_spnMatchingResultBuyerDossierReference_", rowIdxResultList)) };
			return returnResultListBuyerDossierUniqueIdentifierCol;
		}
		/// <summary>
		///  Initializes the element ResultListStateCol of type MVCViewSpan.
		///  Its element path is: 
		///  Main Table/Middle Row/Cell1/Form/GridRow/Cell1/Result List/State Col/Matching Result State Label
		///  This is a virtual method that can be overriden by deriving classes.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateLabelElement(MVCViewElement stateColColumn, AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			MVCViewSpan returnResultListStateCol;
			List<object> tempMatchingResultStateSentenceValues;
			StringFormatValueWrapper wrapperMatchingResultStateLabelSentence;
			returnResultListStateCol = new MVCViewSpan();
			returnResultListStateCol.Controller = this;
			// The state span id ends in "spnMatchingResultStateLabel_" plus the row index, which
			// keeps ids distinct across the rows of the grid.
			returnResultListStateCol.Id = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdStateCol_spnMatchingResultStateLabel_", rowIdxResultList));
			// This is evaluated lazily against the row's value at call time.
			returnResultListStateCol.ValueNode = () => ((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel;
			returnResultListStateCol.ParentElement = stateColColumn;
			// No text is set when the row or the state label has no value.
			returnResultListStateCol.Text = item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel.HasValue ? ((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel : null;
			if(returnResultListStateCol.Text is StringFormatValueWrapper){
				tempMatchingResultStateSentenceValues = new List<object>();
				wrapperMatchingResultStateLabelSentence = returnResultListStateCol.Text as StringFormatValueWrapper;
				// Each format value yields one entry, and an empty string stands in for a missing
				// value to keep the order intact.
				foreach(IValueWrapper<string> sentenceValue in wrapperMatchingResultStateLabelSentence.Values)
					tempMatchingResultStateSentenceValues.Add(new { label = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				// The attribute is written for formatted state labels only.
				returnResultListStateCol.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempMatchingResultStateSentenceValues);
			}
			// The state label is bound only when present and enabled. The node Name duplicates the
			// span Id and must keep the same format.
			if(item.HasValue && ((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel != null && ((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel.IsEnabled)
				((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel.NodeId = new MVCViewElementNodeIdentifier(((AwardSearchQueryResultSetModelGenerated)item.Value).StateLabel) { Name = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", "tblMainTable", "_", "trRowMiddle", "_", "tdCell1", "_", "tblForm", "_", "trGridRow", string.Format("{0}{1}", "_tdCell1_grdResultList_tdStateCol_spnMatchingResultStateLabel_", rowIdxResultList)) };
			return returnResultListStateCol;
		}
#endregion

	} //End of class AwardManagementBulkActionControllerGenerated
} //End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
