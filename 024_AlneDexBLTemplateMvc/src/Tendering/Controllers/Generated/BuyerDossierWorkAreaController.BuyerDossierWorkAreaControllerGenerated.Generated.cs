/*
 * Builds the view elements for one row of a reply-analysis list inside a widget region of the
 * buyer dossier work area: a link that redirects to the ReplyAnalysisEdit Update action, a warning
 * image, spans for the originator's commercial name and the row state, and three line breaks. Each
 * initializer receives the parent element, the row's value node with its index, and the widget
 * node with its index. Element ids take the form prefix_{rowIdxWidgets}_{rowIdxReplyAnalysisList},
 * so each row in each widget gets its own id. Visibility delegates read this.Model.IsOpeningPhase
 * when they are evaluated, not when the element is built.
 */
#pragma warning disable S2325 // Methods and properties that don't access instance data should be static
#pragma warning disable S1186 // Methods should not be empty

using Fenlalio.CommonLibrary.Collections;

#pragma warning restore S1186 // Methods should not be empty
#pragma warning restore S2325 // Methods and properties that don't access instance data should be static

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

#region ACTIONS REGIONS - DO NOT REMOVE OR CHANGE THIS LINE PLEASE
#endregion required using statements

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{

		#region ACTIONS REGIONS - DO NOT REMOVE OR CHANGE THIS LINE PLEASE
		#endregion actions



		/// <summary>
		/// Builds the link whose text is the row's Name. For widget 2, row 5 the id is
		/// "lnkViewLink_2_5". The link is visible only when the IsOpeningPhase node has a value and
		/// its inner value is not true. Object.Equals returns false for both false and null, so
		/// either of those inner values shows the link.
		/// </summary>
		public virtual MVCViewLink InitializeReplyAnalysisEditCreatedViewLinkPECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar = (this);
			var tempVar2 = new MVCViewLink(null)
			{
				Controller = tempVar, Id = String.Format("lnkViewLink_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), CssClass = "Bold", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.IsOpeningPhase.HasValue && !(Object.Equals (this.Model.IsOpeningPhase.Value.Value, true))), ParentElement = parent, Text = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value)).Name, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
			};
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink resultElement = tempVar2;

			// The data-sentencevalues attribute is written only when the Name value is a
			// StringFormatValueWrapper. For any other text, no attribute is added.
			if (resultElement.Text is StringFormatValueWrapper)
			{
				var sourceValues = new List<object>();
				var sourceValue = resultElement.Text as StringFormatValueWrapper;
				// Each format value becomes an entry with an empty Label, and a missing value
				// becomes an empty Text. For example, values "A" and an empty wrapper serialize as
				// two entries with Text "A" and "".
				foreach (var value in sourceValue.Values)
				{
					sourceValues.Add(new
					{
						Label = string.Empty, Text = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sourceValues);
			}

			// A click redirects to ReplyAnalysisEdit/Update in this controller's area. The row's
			// UniqueIdentifier is passed as the docUniqueIdentifier argument, which tells the edit
			// action which reply-analysis document to open.
			resultElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this, AreaName = AREA_NAME, ControllerName = "ReplyAnalysisEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "docUniqueIdentifier", Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value)).UniqueIdentifier
					}
				})
			});
			// The "ReplyAnalysisEdit.Update" key names the same controller and action that the
			// trigger targets. If the redirect target changes, this key must change with it.
			GetServiceActionConfiguration(new String[]
			{
				"ReplyAnalysisEdit.Update"
			}, resultElement);
			return resultElement;
		}

		/// <summary>
		/// Builds a warning icon for a row that was invalidated by an amendment. It uses the same
		/// opening-phase condition as the link and also requires the row's InvalidatedByAmendment
		/// value to equal true. A false or null value hides it.
		/// </summary>
		public virtual MVCViewImage InitializeWaningInvalidatedByAmendmentPECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar3 = new StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
			var tempVar = (this);
			// Title and HelpText share one wrapper instance, while Alt gets its own wrapper with
			// the same sentence. The image source is resolved through GenerateContentUrl, not
			// written as a literal path.
			var tempVar4 = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgwaningPECreatedAlt")
			{
				Controller = tempVar, Id = String.Format("imgwaningPECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.IsOpeningPhase.HasValue && !(Object.Equals (this.Model.IsOpeningPhase.Value.Value, true)) && (Object.Equals (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).InvalidatedByAmendment.Value, true))), Alt = new StringValueWrapper("This proposal is invalid due to an amendment applied after its submission"), ParentElement = parent, HelpText = tempVar3, Title = tempVar3, Source = new StringValueWrapper((GenerateContentUrl("images/warning_small.png")))
			};
			var element = tempVar4;
			return element;
		}

		/// <summary>
		/// Adds the first line break between the link and the name span. No IsVisible delegate is
		/// set, so this break does not follow the opening-phase condition that hides its
		/// neighbours.
		/// </summary>
		public virtual MVCViewBreakline Initializebr0PECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar5 = (this);
			var tempVar6 = new MVCViewBreakline(null)
			{
				Controller = tempVar5, Id = String.Format("brkbr0PECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), ParentElement = parent,
			};
			var element = tempVar6;
			return element;
		}

		/// <summary>
		/// Builds the span that shows the row's CommercialName. ValueNode is a delegate, so the
		/// node is read whenever the framework asks for it. The Text is resolved once, here.
		/// </summary>
		public virtual MVCViewSpan InitializeReplyOriginatorPartyNamePECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar7 = (this);
			// Text is the CommercialName node only when the row has a value and that node has a
			// value. Otherwise Text is null and the span shows no text.
			var tempVar8 = new MVCViewSpan(null)
			{
				Controller = tempVar7, Id = String.Format("spnReplyOriginatorPartyNamePECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), ValueNode = (Func<INode>)(() => 
				(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value)).CommercialName), IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.IsOpeningPhase.HasValue && !(Object.Equals (this.Model.IsOpeningPhase.Value.Value, true))), ParentElement = parent, Text = (replyAnalysisListItem.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName).HasValue ? (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName) : null),
			};
			var resultElement = tempVar8;

			// This uses the same sentence-values copy as the link, applied to whatever wrapper the
			// CommercialName node supplied.
			if (resultElement.Text is StringFormatValueWrapper)
			{
				var sourceValues = new List<object>();
				var sourceValue = resultElement.Text as StringFormatValueWrapper;
				foreach (var value in sourceValue.Values)
				{
					sourceValues.Add(new
					{
						Label = string.Empty, Text = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sourceValues);
			}

			// The check runs in this order: the row has a value, the CommercialName node is not
			// null, and the node is enabled. Only then is the node's NodeId replaced. The null
			// check comes before IsEnabled, which stops a missing node from being dereferenced.
			if (replyAnalysisListItem.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName != null) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName.IsEnabled))
			{
				var customNodeIdentifier = new MVCViewElementNodeIdentifier((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName));
				var rowIdxWidgetsOld_ = rowIdxWidgets;
				// The identifier name repeats the span's own id format. With the same indexes, the
				// node and the span therefore carry the same name, for example
				// "spnReplyOriginatorPartyNamePECreated_2_5".
				customNodeIdentifier.Name = String.Format("spnReplyOriginatorPartyNamePECreated_{0}_{1}", rowIdxWidgetsOld_, rowIdxReplyAnalysisList);
				(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).CommercialName).NodeId = customNodeIdentifier;
			}
			return resultElement;
		}

		/// <summary>
		/// Adds the second line break, between the name span and the state span. Like the first
		/// break, it has no visibility condition.
		/// </summary>
		public virtual MVCViewBreakline Initializebr1PECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar9 = (this);
			var tempVar10 = new MVCViewBreakline(null)
			{
				Controller = tempVar9, Id = String.Format("brkbr1PECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), ParentElement = parent,
			};
			var element = tempVar10;
			return element;
		}

		/// <summary>
		/// Builds the state span. Its text wraps the row's StateLabel in parentheses through the
		/// "({0})" format, so a label "Open" displays as "(Open)".
		/// </summary>
		public virtual MVCViewSpan InitializeReplyAnalysisListItemStatePECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar11 = (this);
			var tempVar12 = new MVCViewSpan(null)
			{
				Controller = tempVar11, Id = String.Format("spnReplyAnalysisListItemStatePECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.IsOpeningPhase.HasValue && !(Object.Equals (this.Model.IsOpeningPhase.Value.Value, true))), ParentElement = parent, Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("({0})"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]
					{
						(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).StateLabel)
					})
				}
			};
			var resultElement = tempVar12;

			// Text was just set to a StringFormatValueWrapper, so the branch is expected to run.
			// It builds a single entry straight from StateLabel instead of looping over the
			// wrapper's Values.
			if (resultElement.Text is StringFormatValueWrapper)
			{
				var sourceValues = new List<object>
				{
					new
					{
						// A StateLabel with a value is converted with ToString. A label without a
						// value becomes an empty string, so the serialized entry always has a
						// Text.
						Label = string.Empty, Text = ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).StateLabel).HasValue ? (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).StateLabel).Value.ToString() : string.Empty)
					}
				};
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sourceValues);
			}
			return resultElement;
		}

		/// <summary>
		/// Adds the third line break after the state span, with id "brkbr2PECreated_{widget}_{row}"
		/// and no visibility condition.
		/// </summary>
		public virtual MVCViewBreakline Initializebr2PECreatedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tempVar13 = (this);
			var tempVar14 = new MVCViewBreakline(null)
			{
				Controller = tempVar13, Id = String.Format("brkbr2PECreated_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList), ParentElement = parent,
			};
			var element = tempVar14;
			return element;
		}
	}
}
