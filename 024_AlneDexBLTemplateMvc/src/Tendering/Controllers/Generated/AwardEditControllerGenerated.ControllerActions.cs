/*
 * Builds the per-row view elements of a qualification list on the award edit screen: two
 * hyperlinks and a numeric score box. Each method takes the parent column element, the row's
 * result node and the zero-based row index, fills the new element from that row's value and
 * suffixes its id with the index so every row gets distinct ids. Before returning, each element is
 * passed to GetServiceActionConfiguration along with the "Controller.Action" name it targets. The
 * score box also raises an AJAX call to OnScoreChanged when it changes, and links the row's score
 * node to the box's field name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Mvc.Community.Extensions;
	using AlneDex.Mvc.Marketplace.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
	using AlneDex.Services.Marketplace.Contracts.Data;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Permissions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Permissions;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.Translator.Services.Contracts;
	
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
	
		#region Controller Actions
		
		/// <summary>
		/// The name of the area this controller belongs to.
		/// </summary>
		
		
		
				public virtual MVCViewLink InitializeReplyIdentifierLinkElement(MVCViewElement replyIdentifierColumnColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
				{
					// Links to the ReplyAnalysisEdit Update action of this area for the row's
					// reply analysis; for example, row 3 gets the id lnkReplyIdentifierLink_3.
					var lnk = new MVCViewLink();
					lnk.Controller = this;
					lnk.Id = string.Format("lnkReplyIdentifierLink_{0}", rowIdxPartyAndItemsQualificationList);
					lnk.ParentElement = replyIdentifierColumnColumn;
						lnk.Text = item.Value.ReplyAnalysisReference;
						// The delegate always yields true, so the link opens in a new window.
						lnk.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
							return true;
						});
	

					var mvcViewTextElement = lnk;
					// This branch runs only if the text just taken from ReplyAnalysisReference is
					// a StringFormatValueWrapper. Each format value becomes an entry with an empty
					// name and either its value or, when it has none, an empty string. The list is
					// then serialised as JSON into the data-sentencevalues attribute.
					if (mvcViewTextElement.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						var stringFormatValueWrapper = mvcViewTextElement.Text as StringFormatValueWrapper;
					
						foreach (var value in stringFormatValueWrapper.Values)
						{
							sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
						}
					
						mvcViewTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
					// The URL carries the reply analysis unique identifier as its
					// docUniqueIdentifier argument.
					lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(
						null,
						AREA_NAME,
						"ReplyAnalysisEdit",
						"Update",
						new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "docUniqueIdentifier",
								Value = item.Value.ReplyAnalysisUniqueIdentifier
							}
						)
					,false, null));
	
		// The name given here matches the link's target action, as in the other two methods.
		this.GetServiceActionConfiguration(new[] { "ReplyAnalysisEdit.Update", }, lnk);
					return lnk;
				}				
				public virtual MVCViewLink InitializePartyNameLinkElement(MVCViewElement partyNameColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
				{
					// Built the same way as the reply link, but the text is the company name. The
					// target is the CompanyProfiles action of the DynamicMyCompanyProfile
					// controller in the Companies area, keyed by the company code.
					var lnk = new MVCViewLink();
					lnk.Controller = this;
					lnk.Id = string.Format("lnkPartyNameLink_{0}", rowIdxPartyAndItemsQualificationList);
					lnk.ParentElement = partyNameColColumn;
						lnk.Text = item.Value.CompanyName;
						lnk.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
							return true;
						});
	

					var mvcViewTextElement = lnk;
					if (mvcViewTextElement.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						var stringFormatValueWrapper = mvcViewTextElement.Text as StringFormatValueWrapper;
					
						foreach (var value in stringFormatValueWrapper.Values)
						{
							sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
						}
					
						mvcViewTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
					lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(
						null,
						"Companies",
						"DynamicMyCompanyProfile",
						"CompanyProfiles",
						new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "code",
								Value = item.Value.CompanyCode
							}
						)
					,false, null));
	
		// Again the name is the link's target, here in the Companies area rather than this one.
		this.GetServiceActionConfiguration(new[] { "DynamicMyCompanyProfile.CompanyProfiles", }, lnk);
					return lnk;
				}				
				public virtual MvcViewNumericBox InitializeScoreBoxElement(MVCViewElement scoreColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
				{
					// This one empty wrapper instance is shared by the box's help text and its
					// title.
					var replyAndNotesBinding = new StringValueWrapper(@"");
			

					var nbxScoreBox = new MvcViewNumericBox("BusinessLine.Tendering.AwardEdit.nbxScoreBox@");
					nbxScoreBox.Controller = this;
					// Id and Name both carry the row index, so each row posts under its own field
					// name.
					nbxScoreBox.Id = string.Format("nbxScoreBox_{0}", rowIdxPartyAndItemsQualificationList);
					nbxScoreBox.Name = string.Format("nbxScoreBox_{0}", rowIdxPartyAndItemsQualificationList);
					nbxScoreBox.MaskType = NumberDataMask.Numeric;
					nbxScoreBox.Value = item.Value.Score;
					// Value holds the score node as it is at build time, while ValueNode reads
					// item.Value.Score afresh on every call.
					nbxScoreBox.ValueNode = () => { return item.Value.Score; };
					// Bounds are copied only when the score node exists and the bound has a value.
					// A missing minimum leaves the box's own default, but a missing maximum falls
					// back to 1000.
					if (item.Value.Score != null && item.Value.Score.MinValue != null && item.Value.Score.MinValue.HasValue) 
					{
						nbxScoreBox.MinValue = item.Value.Score.MinValue;
					}
					if (item.Value.Score != null && item.Value.Score.MaxValue != null && item.Value.Score.MaxValue.HasValue) 
					{
						nbxScoreBox.MaxValue = item.Value.Score.MaxValue;
					} else {

						nbxScoreBox.MaxValue = new DecimalValueWrapper(1000);
					}
					nbxScoreBox.DecimalDigits = new ShortValueWrapper(2);
					// Editable only while the current award's base state equals one of the two
					// enum values cast from 0 and 5; any other state renders the box read-only.
					// Model.CurrentAward and its BaseState are dereferenced directly, so both must
					// be set before this runs.
					nbxScoreBox.IsEnabled = Equals(Model.CurrentAward.Value.BaseState.Value, (AwardStateDataContract)0) || Equals(Model.CurrentAward.Value.BaseState.Value, (AwardStateDataContract)5);
					nbxScoreBox.ParentElement = scoreColColumn;
					nbxScoreBox.HelpText = replyAndNotesBinding;
					nbxScoreBox.Title = replyAndNotesBinding;
					// On change, an AJAX GET to AwardEdit.OnScoreChanged blocks the form and sends
					// three arguments. They are a one-based row index (row 0 sends 1), the
					// qualification item id and the box's current value, read from the element and
					// URI-encoded.
					nbxScoreBox.OnChange.Add(new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "AwardEdit",
							ActionName = "OnScoreChanged",
							UseAjax = true,
							BlockForm = true,
							Method = System.Web.Mvc.HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "rowIndex", Value = new IntValueWrapper(rowIdxPartyAndItemsQualificationList + 1)
								},
								new MVCViewArgument {
									Name = "id", Value = item.Value.QualificationItemID
								},
								new MVCViewArgument {
									Name = "value", Value = new MVCViewFormElementArgumentValue() { Element = () => { return nbxScoreBox; }, AddEncodeUri = true }
								}
							)
						});
					// The node identifier is attached only when the row has a value and its score
					// node exists and is enabled. It takes the same name as the box, for example
					// nbxScoreBox_2 for row 2.
					if (item.HasValue && !ReferenceEquals(item.Value.Score, null) && item.Value.Score.IsEnabled == true) {
						var viewNodeIdScoreBoxScore = new MVCViewElementNodeIdentifier(item.Value.Score);
						viewNodeIdScoreBoxScore.Name = string.Format("nbxScoreBox_{0}", rowIdxPartyAndItemsQualificationList);
						item.Value.Score.NodeId = viewNodeIdScoreBoxScore;
					}
	

		// The box is configured under the action its change trigger calls.
		this.GetServiceActionConfiguration(new[] { "AwardEdit.OnScoreChanged", }, nbxScoreBox);
					return nbxScoreBox;
				}				
				
		#endregion Controller Actions 
	
	}
	
	
}
