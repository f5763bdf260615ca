/*
 * Builds the view-element tree for the repeated rows of an amendment's change table, one row per
 * change item. Each row builder creates a table row and fills it with two cells: the first holds a
 * change icon and the second holds a span whose sentence is formatted from the item's old and/or
 * new value. The same item and row index pass down every level, and each element gets the element
 * that created it as its parent. Every Id ends with the row index, so elements built for different
 * rows never share an Id. All builders are virtual, so a derived controller can replace one piece,
 * such as a single cell or span, without rebuilding the whole row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using Directives
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MVC.Businesss;
	using Fenlalio.CommonLibrary.Validators;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Common.Business.Models;
	using AlneDex.Mvc.QuestionTemplates.Models;
	using AlneDex.Services.Common.Contracts;
	using AlneDex.Services.Common.Contracts.Util;
	using AlneDex.Utility.Contracts;
	using AlneDex.Utility.Contracts.Criteria;
	using AlneDex.Services.Common.Criteria;
	using AlneDex.Services.Common.Contracts.Models.Generated;
	using AlneDex.Services.Common.Contracts.Models;
	using AlneDex.Services.Common.Contracts.Models.QuestionTemplate.Models;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.CommonBusiness.Models.Generated;
	using AlneDex.Mvc.CommonBusiness.Services;
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Common.Utility;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using AlneDex.Mvc.Marketplace.Tendering.Services;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Identity.Contracts;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Interface;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using AlneDex.Utility.Common.Client;
	using AlneDex.Mvc.ReferenceData;
	using AlneDex.Utility.Common;
	using Fenlalio.CommonLibrary.Workflow.Contracts;
	#endregion
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		#region Elements Initialization
		/// <summary>
		/// Builds the "Is Public" change sentence with two placeholders, filled in order from the
		/// item's OldValue and NewValue, which are read through a cast of item.Value to
		/// RequestAmendmentDetailModelGenerated. For example, old value False and new value True
		/// read "The field “Is Public” changed from False to True".
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldIsPublicClassGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One wrapper instance is shared by HelpText and Title, so both show the same
			// sentence; Text is given its own wrapper with the same format and values.
			StringFormatValueWrapper titleWrapperspnTheRequestsFieldIsPublicClassGen = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper("The field “Is Public” changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>
				{
					((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
					((RequestAmendmentDetailModelGenerated)item.Value).NewValue
				}
			};
			// The row index keeps the Id unique per repeated row; row 3 gives
			// "spnTheRequestsFieldIsPublicClassGen_3".
			var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldIsPublicClassGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldIsPublicClassGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleWrapperspnTheRequestsFieldIsPublicClassGen,
				Title = titleWrapperspnTheRequestsFieldIsPublicClassGen,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("The field “Is Public” changed from {0} to {1}"),
					Values = new CustomList<IValueWrapper<string>>
					{
						((RequestAmendmentDetailModelGenerated)item.Value).OldValue,
						((RequestAmendmentDetailModelGenerated)item.Value).NewValue
					}
				}
			};
			if (element.Text is StringFormatValueWrapper)
			{
				// One entry per placeholder, in the same order as {0} and {1}. A value without
				// HasValue becomes empty text instead of being read through Value, so a missing
				// old value still yields two entries, for example Text "" followed by Text "True".
				List<object> sentenceValues = new List<object>()
				{new { Format = string.Empty, Text = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty}, new { Format = string.Empty, Text = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}};
				// Serializes the raw placeholder values onto the span as an HTML attribute, next
				// to the already formatted text.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		/// <summary>
		/// Assembles one "Allow Negotiation" change row from its two cell builders, passing the new
		/// row as each cell's parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The cell collection is created before any Add; the order of the Add calls sets the
			// column order, with the icon cell first and the sentence cell second.
			element.Cells = new MVCViewTableCellCollection();
			element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1Element(element, item, rowIdxRepeaterChanges));
			element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell2Element(element, item, rowIdxRepeaterChanges));
			return element;
		}
		/// <summary>
		/// First column of the row, holding only the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The child collection is created here before the image is added to it.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1ImgChangeElement(element, item, rowIdxRepeaterChanges));
			return element;
		}
		/// <summary>
		/// The icon path is turned into a URL through the base controller's GenerateContentUrl.
		/// Both change types in this file use the same pencil icon.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return element;
		}
		/// <summary>
		/// Second column of the row, holding the "Allow Negotiation" sentence span, which is built
		/// with this cell as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.ChildElements.Add(InitializeTheRequestsFieldAllowNegotiatiGenElement(element, item, rowIdxRepeaterChanges));
			return element;
		}
		/// <summary>
		/// Unlike the "Is Public" sentence, this one has a single placeholder filled only from
		/// NewValue, so OldValue is never read. A new value of True reads "The request's field
		/// Allow Negotiation was changed to True".
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAllowNegotiatiGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Shared by HelpText and Title, in the same way as the "Is Public" span.
			StringFormatValueWrapper titleWrapperspnTheRequestsFieldAllowNegotiatiGen = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper("The request's field Allow Negotiation was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>
				{
					((RequestAmendmentDetailModelGenerated)item.Value).NewValue
				}
			};
			// The Id takes the same row-index suffix, for example
			// "spnTheRequestsFieldAllowNegotiatiGen_0" for the first row.
			var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAllowNegotiatiGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldAllowNegotiatiGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleWrapperspnTheRequestsFieldAllowNegotiatiGen,
				Title = titleWrapperspnTheRequestsFieldAllowNegotiatiGen,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("The request's field Allow Negotiation was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>
					{
						((RequestAmendmentDetailModelGenerated)item.Value).NewValue
					}
				}
			};
			if (element.Text is StringFormatValueWrapper)
			{
				// Holds a single entry to match the single {0} placeholder; an absent NewValue
				// gives empty text.
				List<object> sentenceValues = new List<object>()
				{new { Format = string.Empty, Text = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}};
				// Attaches the serialized values under the same attribute name the "Is Public"
				// span uses.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		/// <summary>
		/// Assembles one "Online Negotiation" change row with the same row, cell and icon layout as
		/// the "Allow Negotiation" row. Only the Ids and the sentence in the second cell differ.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// As in the other row builders, the cells are added icon first, then sentence.
			element.Cells = new MVCViewTableCellCollection();
			element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1Element(element, item, rowIdxRepeaterChanges));
			element.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell2Element(element, item, rowIdxRepeaterChanges));
			return element;
		}
		/// <summary>
		/// First column of the "Online Negotiation" row, holding its change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1ImgChangeElement(element, item, rowIdxRepeaterChanges));
			return element;
		}
		/// <summary>
		/// Uses the same icon path as the "Allow Negotiation" row; only the Id differs.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return element;
		}
		/// <summary>
		/// Second column of the "Online Negotiation" row.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The sentence span comes from InitializeTheRequestsFieldOnlineNegotiatGenElement and
			// receives this cell, the item and the row index, like the other span builders.
			element.ChildElements.Add(InitializeTheRequestsFieldOnlineNegotiatGenElement(element, item, rowIdxRepeaterChanges));
			return element;
		}
		#endregion
	}
}
