/*
 * Builds pieces of the view-element tree for the changes repeater of the request amendment view,
 * one call per repeater row. Each row method creates a table row, then builds an icon cell and a
 * message cell under it. The icon cell holds a pencil image and the message cell holds a span
 * describing the change. Every builder sets Controller to this controller and ParentElement to the
 * element passed in, and forwards the same item and rowIdxRepeaterChanges down the chain so each
 * Id carries the row index. The span builders fill a sentence with the item's old and new values
 * and also write those values as JSON into a data-sentencevalues attribute. All builders are
 * public virtual, so a derived controller can replace any single node without touching the rest of
 * the chain.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using System.Runtime.Remoting.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.ServiceContracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;

    /// <summary>
    /// Generated definition for MVC controller class RequestAmendmentViewController
    /// <para>Location: Mvc.AlneDex.Mvc.Community.Tendering.Controllers.RequestAmendmentViewController</para>
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
		#region Elements initialization methods
		/// <summary>
        /// Generated element initialization method for MVCViewSpan RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationCheckText
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewSpan InitializeGeneralPurposeParticipationCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// One wrapper instance is built here and assigned to both HelpText and Title below, so
			// the tooltip and title always show the same sentence. It casts item to
			// ValueNodeBase<AmendmentNoticeDetailModel, INode> to reach the model. The model's
			// OldValue fills {0} and its NewValue fills {1}, in that array order. The explicit
			// cast throws InvalidCastException if item is not of that type.
			var titleText_1 = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'General Purpose Participation Check - GPP' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(new [] {((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue, ((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue})
			};
			// Text gets its own wrapper with the same format string and values rather than reusing
			// titleText_1. The Id appends the row index: for rowIdxRepeaterChanges = 3 it becomes
			// "spnGeneralPurposeParticipationCheckText_3", which keeps ids distinct across
			// repeater rows.
			var element = new MVCViewSpan(@"Community.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationCheckText@")
			{
				Controller = this,
				Id = string.Format("spnGeneralPurposeParticipationCheckText_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleText_1,
				Title = titleText_1,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'General Purpose Participation Check - GPP' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<string>>(new [] {((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue, ((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue})
				}
			};
			
			// Text was set to a StringFormatValueWrapper just above, so this test holds and the
			// attribute is written every time this method runs.
			if(element.Text is StringFormatValueWrapper)
			{
				// Builds one anonymous object per placeholder, in the same order as the format
				// values, so index 0 pairs with {0} (old value) and index 1 with {1} (new value).
				var values = new List<object> {new
				{
					// Each value is cast to ValueNodeBase<string, INode>. When HasValue is false,
					// an empty string is used instead of the value. For example, with no old value
					// and a new value of "Yes", the list becomes [{name:"", value:""}, {name:"",
					// value:"Yes"}]. The name is always empty here.
					name = string.Empty,
					value = ((((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue).HasValue ? ((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue).Value.ToString() : string.Empty))
				}, new
				{
					name = string.Empty,
					value = ((((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue).HasValue ? ((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue).Value.ToString() : string.Empty))
				}};
				// The serialized list is stored under the data-sentencevalues key of Attributes. A
				// second call on the same element would overwrite the key rather than add a second
				// entry.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
            #pragma warning restore
			
			
			// The span is returned to the caller, which places it in its own child collection.
			// This method does not attach it to parent itself.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableRow RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.trChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLog
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// The row for the General Purpose Participation change entry. Its Id embeds the row
			// index between the fixed path segments, e.g. "..._trGeneralPurposeParticipationLog_0"
			// for the first row.
			var element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// Cells are assigned after the row exists because each cell builder receives this row
			// as its parent. The icon cell comes before the message cell, and that list order is
			// the cell order of the row.
			element.Cells = new MVCViewTableCellCollection()
			{
				InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoElement(element, item, rowIdxRepeaterChanges),
				InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationMsgElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the row with both cells already built.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableCell RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.tdChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIco
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// The icon cell's Id is the row's Id with "_tdGeneralPurposeParticipationIco"
			// appended, so the row index appears in the middle of the string, not at its end.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationIco",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The image builder is given this cell as parent along with the unchanged item and row
			// index. The cell's only child is the pencil image.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			{
				InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoImgChangeElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the icon cell with its image.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewImage RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.imgImgChangeForGeneralPurposeParticipation
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// Source is resolved through GenerateContentUrl from a backslash-separated relative
			// content path. The sports-and-recreation icon below uses the same image path, so both
			// change entries show the same icon.
			var element = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationIco_imgImgChange",rowIdxRepeaterChanges),
				ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			
            #pragma warning restore
			
			
			// Returns the image element. It carries no text and does not read item.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableCell RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.tdChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationMsg
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// The message cell's Id ends in "_tdGeneralPurposeParticipationMsg" after the row
			// index. This mirrors the icon cell's naming within the same row.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationMsg",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// This cell holds the span from InitializeGeneralPurposeParticipationTextElement, the
			// non-"Check" sentence. The check-text span builder above is not called from this row.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			{
				InitializeGeneralPurposeParticipationTextElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the message cell with its span.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewSpan RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationText
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewSpan InitializeGeneralPurposeParticipationTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// Same shape as the check-text builder, but the sentence names 'General Purpose
			// Participation - GPP'. {0} and {1} are again filled with the item's OldValue and
			// NewValue, and the wrapper is shared by HelpText and Title.
			var titleText_1 = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'General Purpose Participation - GPP' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(new [] {((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue, ((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue})
			};
			// The Id here is only "spnGeneralPurposeParticipationText_" plus the row index,
			// without the long fieldset path used by the cells. Its uniqueness therefore depends
			// on the row index alone.
			var element = new MVCViewSpan(@"Community.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationText@")
			{
				Controller = this,
				Id = string.Format("spnGeneralPurposeParticipationText_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = titleText_1,
				Title = titleText_1,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'General Purpose Participation - GPP' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<string>>(new [] {((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue, ((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue})
				}
			};
			
			// Holds for the same reason as in the check-text builder: Text was just assigned a
			// StringFormatValueWrapper.
			if(element.Text is StringFormatValueWrapper)
			{
				// Two entries, old value first and new value second, to match the placeholder
				// order of the sentence.
				var values = new List<object> {new
				{
					// A missing value (HasValue false) is sent as an empty string. A present value
					// is sent through ToString().
					name = string.Empty,
					value = ((((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue).HasValue ? ((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.OldValue).Value.ToString() : string.Empty))
				}, new
				{
					name = string.Empty,
					value = ((((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue).HasValue ? ((ValueNodeBase<string, INode>)((ValueNodeBase<AmendmentNoticeDetailModel, INode>)item).Value.NewValue).Value.ToString() : string.Empty))
				}};
				// Writes the JSON form of the two values into data-sentencevalues on this span.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
            #pragma warning restore
			
			
			// Returns the span to the message cell's builder, which places it in the cell's child
			// collection.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableRow RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.trChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLog
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// Row for the sports-and-recreation-check change entry. It has the same structure as
			// the General Purpose Participation row, with that field's segment names in the Id.
			var element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The cells are built after the row, with the row passed as their parent. The icon
			// cell is listed first and the message cell second.
			element.Cells = new MVCViewTableCellCollection()
			{
				InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoElement(element, item, rowIdxRepeaterChanges),
				InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckMsgElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the row with its two cells.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableCell RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.tdChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIco
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// The Id appends "_tdSportsAndRecreationCheckIco" after the row index, matching the
			// pattern of the other icon cell.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckIco",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The only child is the pencil image, built with this cell as parent.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			{
				InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoImgChangeElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the icon cell.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewImage RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.imgImgChangeForSportsAndRecreationCheck
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// Uses the same pencil--exclamation image path as the General Purpose Participation
			// icon. Only the Id differs between the two images.
			var element = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckIco_imgImgChange",rowIdxRepeaterChanges),
				ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			
            #pragma warning restore
			
			
			// Returns the image element. Like the other image, it does not use item.
			return element;
		}
		
		/// <summary>
        /// Generated element initialization method for MVCViewTableCell RequestAmendmentViewController.Community.Tendering.RequestAmendmentView.tdChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckMsg
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <returns>Initialized MVC view element</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope = "member", Target = "")]
		public virtual  MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
            #pragma warning disable
			
			// The Id ends in "_tdSportsAndRecreationCheckMsg" after the row index.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckMsg",rowIdxRepeaterChanges),
				ParentElement = parent
			};
			// The cell's content comes from InitializeSportsAndRecreationCheckTextElement, which
			// receives this cell, the same item and the same row index.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			{
				InitializeSportsAndRecreationCheckTextElement(element, item, rowIdxRepeaterChanges),
			};
			
            #pragma warning restore
			
			
			// Returns the message cell, which completes the sports-and-recreation-check row.
			return element;
		}
		
		#endregion
    }
}
