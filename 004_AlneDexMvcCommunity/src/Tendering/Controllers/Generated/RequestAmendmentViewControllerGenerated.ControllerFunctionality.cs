/*
 * Builds the view elements for one entry of the changes repeater on the request amendment view.
 * These are a span describing an "Is Public" change, and table rows for "Allow Negotiation" and
 * "Online Negotiation" changes. Each row builder creates a row and asks two cell builders for its
 * cells. The first cell gets a change icon from an image builder and the second gets a descriptive
 * span from a span builder. Every builder passes the element it is building as the parent and
 * forwards the same item and row index. The row index is appended to every Id so repeated rows get
 * distinct ids, and every member is virtual so a derived controller can replace any level of the
 * tree.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Collections;




using AlneDex.Mvc.Community.Constants;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;




namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// RequestAmendmentView Controller (Generated)
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		#region Controller Functionality

		#region InitializeTheRequestsFieldIsPublicClassGenElement

		/// <summary>
		/// Builds the span stating the old and new "Is Public" values for the row at
		/// rowIdxRepeaterChanges. HelpText and Title share one format wrapper instance, while Text
		/// gets a separate wrapper with the same format string and values. For row index 3 the Id
		/// becomes spnTheRequestsFieldIsPublicClassGen_3.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldIsPublicClassGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Values are listed as OldValue then NewValue, so they fill {0} and {1} in that order;
			// swapping them would reverse the sentence.
			var elementFormatHelpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The field “Is Public” changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>> { 
					item.Value.OldValue, 
					item.Value.NewValue
					 
				} };

			// The row index suffix on Id keeps spans from different repeater rows apart in the
			// rendered page.
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldIsPublicClassGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldIsPublicClassGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = elementFormatHelpText,				
				Title = elementFormatHelpText,				
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The field “Is Public” changed from {0} to {1}"),
					Values = new CustomList<IValueWrapper<string>> { 
						item.Value.OldValue, 
						item.Value.NewValue
						 
					}
				}
				
};

			// Text was assigned a StringFormatValueWrapper just above, so this branch runs on
			// every call.
			if(element.Text is StringFormatValueWrapper)
			{
				// The entries follow the placeholder order, each with an empty Name and the
				// value's ToString text. A value whose HasValue is false becomes an empty string
				// instead of null, so the JSON always holds two string values.
				var sentenceValues = new List<object>()
				{
					new { 
						Name = string.Empty, 
						Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty 
					},
					new { 
						Name = string.Empty, 
						Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
					}
				};
				// The sentence values are serialized by JsonHelper into the data-sentencevalues
				// attribute, giving page scripts the same values as the formatted text.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationElement
		
		/// <summary>
		/// Builds the table row for an Allow Negotiation change. The icon cell is added before the
		/// text cell, and that order sets the column order in the rendered row.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		Cells = new MVCViewTableCellCollection()
			};
			{
				// The row is passed as the parent so the cell's ParentElement points back to it.
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(childElement);
			}
			{
				// The second cell receives the same item and row index, so its span describes the
				// same change as the icon beside it.
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1Element
		
		/// <summary>
		/// Builds the first cell of the Allow Negotiation row, which holds only the change icon;
		/// its Id is the row Id plus _tdCell1.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell1", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			{
				// The cell passes itself as the parent, so the image's ParentElement is this cell
				// rather than the row.
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1ImgChangeElement
		
		/// <summary>
		/// Builds the change icon image; it reads no values from item, so every Allow Negotiation
		/// row shows the same picture.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
				{
			// The image source is a relative content path turned into a URL by GenerateContentUrl,
			// and the Id extends the cell Id with _imgImgChange.
			var element = 
			new MVCViewImage()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				
				ParentElement = parent,
								Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				
				};
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell2Element
		
		/// <summary>
		/// Builds the second cell of the Allow Negotiation row, holding the descriptive span; its
		/// Id ends in _tdCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedAllowNegotiationCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedAllowNegotiation_{0}_tdCell2", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			{
				var childElement = InitializeTheRequestsFieldAllowNegotiatiGenElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeTheRequestsFieldAllowNegotiatiGenElement

		/// <summary>
		/// Builds the span stating the new Allow Negotiation value. Only NewValue fills the single
		/// {0} placeholder, and the old value is not shown. HelpText and Title share one wrapper,
		/// while Text gets its own wrapper built the same way.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAllowNegotiatiGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementFormatHelpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The request's field Allow Negotiation was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>> { 
					item.Value.NewValue
					 
				} };

			// The Id takes the row index suffix, for example
			// spnTheRequestsFieldAllowNegotiatiGen_0 for the first row.
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAllowNegotiatiGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldAllowNegotiatiGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = elementFormatHelpText,				
				Title = elementFormatHelpText,				
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The request's field Allow Negotiation was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>> { 
						item.Value.NewValue
						 
					}
				}
				
};

			// This check follows the assignment of a StringFormatValueWrapper to Text, so the
			// attribute is always written.
			if(element.Text is StringFormatValueWrapper)
			{
				// There is a single entry, matching the one placeholder. A NewValue without a
				// value becomes an empty string.
				var sentenceValues = new List<object>()
				{
					new { 
						Name = string.Empty, 
						Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
					}
				};
				// The same attribute name as the "Is Public" span is used, so page scripts can
				// read both kinds of span the same way.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationElement
		
		/// <summary>
		/// Builds the Online Negotiation row in the same shape as the Allow Negotiation row. Only
		/// the rpteChangedOnlineNegotiation and trChangedOnlineNegotiation segments of the ids
		/// differ.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		Cells = new MVCViewTableCellCollection()
			};
			{
				// The icon cell comes first, so it renders to the left of the text cell.
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(childElement);
			}
			{
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell2Element(element, item, rowIdxRepeaterChanges);
				element.Cells.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1Element
		
		/// <summary>
		/// Builds the Online Negotiation icon cell, which holds one image child whose parent is
		/// this cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell1", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			{
				var childElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1ImgChangeElement
		
		/// <summary>
		/// Builds the Online Negotiation change icon from the same image path as the Allow
		/// Negotiation icon, so both change kinds look alike in the table.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
				{
			var element = 
			new MVCViewImage()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				
				ParentElement = parent,
								Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				
				};
			return element;
		}
		#endregion

		#region InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell2Element
		
		/// <summary>
		/// Builds the Online Negotiation text cell, which wraps the span produced by
		/// InitializeTheRequestsFieldOnlineNegotiatGenElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedOnlineNegotiationChangedOnlineNegotiationCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = 
			new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedOnlineNegotiation_trChangedOnlineNegotiation_{0}_tdCell2", rowIdxRepeaterChanges),
				
				ParentElement = parent,
																		ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			{
				var childElement = InitializeTheRequestsFieldOnlineNegotiatGenElement(element, item, rowIdxRepeaterChanges);
				element.ChildElements.Add(childElement);
			}
			return element;
		}
		#endregion

		#region InitializeTheRequestsFieldOnlineNegotiatGenElement

		/// <summary>
		/// Builds the span stating the new Online Negotiation value, with NewValue as the only
		/// format argument. HelpText and Title share one wrapper instance.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldOnlineNegotiatGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var elementFormatHelpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The request's field Online Negotiation was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>> { 
					item.Value.NewValue
					 
				} };

			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldOnlineNegotiatGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldOnlineNegotiatGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = elementFormatHelpText,				
				Title = elementFormatHelpText,				
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The request's field Online Negotiation was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>> { 
						item.Value.NewValue
						 
					}
				}
				
};

			// Text is a StringFormatValueWrapper at this point, so the data-sentencevalues
			// attribute is set on every call.
			if(element.Text is StringFormatValueWrapper)
			{
				// There is one entry, with an empty Name and NewValue as text, or an empty string
				// when NewValue has no value.
				var sentenceValues = new List<object>()
				{
					new { 
						Name = string.Empty, 
						Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
					}
				};
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			
			return element;
		}
		#endregion

		#endregion
	}
}
