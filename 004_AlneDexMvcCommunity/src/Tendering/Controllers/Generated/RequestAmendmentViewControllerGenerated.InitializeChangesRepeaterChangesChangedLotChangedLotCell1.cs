/*
 * Builds, for one row of the changes repeater, the view elements that show an amendment change as
 * a table row with a pencil icon cell and a description cell. Row methods create the row and call
 * their cell initializers in order. Cell methods call their child initializers, passing themselves
 * as the parent, so every element's ParentElement points to its container. Every element gets this
 * controller and an Id that embeds rowIdxRepeaterChanges, so repeated rows produce distinct ids.
 * The item node supplies the old and new values that the text spans place into sentences,
 * visibility checks and a JSON data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// First cell of the changed-lot row, holding only the change icon; for
		/// rowIdxRepeaterChanges 3 its Id ends in "_trChangedLot_3_tdCell1", and the icon's Id adds
		/// "_imgImgChange" to that.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell1", rowIdxRepeaterChanges),ParentElement=parent};
			// The collection is assigned before the child is added, and the child is built with
			// this cell as its parent so the link runs both ways.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elementImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementImgChange);
			return element;
		}

		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The icon path goes through GenerateContentUrl and is wrapped as the image Source;
			// the same icon is used in the first cell of each change row built in this file.
			var element = new MVCViewImage((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),ParentElement=parent,Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
			return element;
		}
		/// <summary>
		/// Second cell of the changed-lot row, holding the span that states the old and new lot
		/// values.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotChangedLotCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLot_trChangedLot_{0}_tdCell2", rowIdxRepeaterChanges),ParentElement=parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elementTxtTheFieldLotDocGen = InitializeTheFieldLotDocGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementTxtTheFieldLotDocGen);
			return element;
		}

		/// <summary>
		/// Builds a span whose text, title and help text are all the sentence "The Lot {0} was
		/// changed to {1}", filled with the item's OldValue then NewValue; with old "2" and new "5"
		/// it reads "The Lot 2 was changed to 5". Its Id is "spnTheFieldLotDocGen_" plus the row
		/// index, without the long table prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeTheFieldLotDocGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Title and HelpText share this one wrapper instance, while Text below gets its own
			// wrapper with the same format string and values.
			var titleStringWrapper = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The Lot {0} was changed to {1}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.OldValue,item.Value.NewValue})
			};
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheFieldLotDocGen@"){Controller=this,Id=string.Format("spnTheFieldLotDocGen_{0}", rowIdxRepeaterChanges),ParentElement=parent,HelpText=titleStringWrapper,Title=titleStringWrapper,Text=new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The Lot {0} was changed to {1}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.OldValue,item.Value.NewValue})
			}};
			// Text was set just above to a StringFormatValueWrapper, so in this method the
			// attribute is always written.
			if(element.Text is StringFormatValueWrapper)
			{
				// One entry per placeholder, in placeholder order, each with an empty Name; a
				// value that has none becomes an empty string, so an unset OldValue with NewValue
				// "5" gives [{Name:"",Value:""},{Name:"",Value:"5"}].
				var sentenceValues = new List<object>
				{
					new {Name = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
					new {Name = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
				};
				// The list is serialized for an HTML attribute and stored on the span as
				// data-sentencevalues next to the formatted text.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		/// <summary>
		/// Row for a changed answer to the define-evaluation question; cell 1 (icon) is added
		/// before cell 2 (description), which fixes their order in the row.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableRow((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}", rowIdxRepeaterChanges),ParentElement=parent};
			// Cells is assigned before either Add, and both cells are built with this row as their
			// parent.
			element.Cells = new MVCViewTableCellCollection();
			var elementCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(elementCell1);
			var elementCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(elementCell2);
			return element;
		}

		/// <summary>
		/// Icon cell of the define-evaluation row, built the same way as the changed-lot icon cell
		/// but with its own Id prefix.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell1", rowIdxRepeaterChanges),ParentElement=parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elementImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementImgChange);
			return element;
		}

		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),ParentElement=parent,Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
			return element;
		}
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Description cell that always holds both the yes-to-no and the no-to-yes spans; their
			// IsVisible checks decide which one shows for this item.
			var element = new MVCViewTableCell((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell2", rowIdxRepeaterChanges),ParentElement=parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The NO span is added before the YES span, so it comes first among the children.
			var elementTxtChangedDefineEvaluationToNODesc = InitializeChangedDefineEvaluationToNODescElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementTxtChangedDefineEvaluationToNODesc);
			var elementTxtChangedDefineEvaluationToYESDesc = InitializeChangedDefineEvaluationToYESDescElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementTxtChangedDefineEvaluationToYESDesc);
			return element;
		}

			/// <summary>
			/// Span for a change from yes to no, with one fixed sentence used as text, title and
			/// help text.
			/// </summary>
			public virtual MVCViewSpan InitializeChangedDefineEvaluationToNODescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var titleStringWrapper = new StringValueWrapper("The question “Define evaluation model for this procedure?” changed from yes to no");
			// IsVisible is a delegate evaluated when read, not at build time; it lowercases
			// NewValue and compares it to "false", so "False" or "false" shows this span and
			// "True" hides it.
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedDefineEvaluationToNODesc@"){Controller=this,Id=string.Format("spnChangedDefineEvaluationToNODesc_{0}", rowIdxRepeaterChanges),IsVisible=new DelegateValueWrapper<bool?>(()=>item.Value.NewValue.Value.ToLower() == "false"),ParentElement=parent,HelpText=titleStringWrapper,Title=titleStringWrapper,Text=titleStringWrapper};
			if(element.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var wrapper = (StringFormatValueWrapper)element.Text;
				// For a format wrapper, each of its values in order becomes one entry with an
				// empty Name, and a value that has none is stored as an empty string.
				foreach(var val in wrapper.Values)
				{
					sentenceValues.Add(new {Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}

		/// <summary>
		/// Span for a change from no to yes, which also states that a new evaluation model was
		/// added.
		/// </summary>
		public virtual MVCViewSpan InitializeChangedDefineEvaluationToYESDescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var titleStringWrapper = new StringValueWrapper("The question “Define evaluation model for this procedure?” changed from no to yes. Added the new evaluation model.");
			// Mirrors the NO span but compares against "true"; since the two checks test opposite
			// strings, NewValue "true" or "false" in any case shows exactly one span, and any
			// other text shows neither.
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedDefineEvaluationToYESDesc@"){Controller=this,Id=string.Format("spnChangedDefineEvaluationToYESDesc_{0}", rowIdxRepeaterChanges),IsVisible=new DelegateValueWrapper<bool?>(()=>item.Value.NewValue.Value.ToLower() == "true"),ParentElement=parent,HelpText=titleStringWrapper,Title=titleStringWrapper,Text=titleStringWrapper};
			if(element.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var wrapper = (StringFormatValueWrapper)element.Text;
				// Values are copied in placeholder order so that the serialized list lines up with
				// the sentence's numbered slots.
				foreach(var val in wrapper.Values)
				{
					sentenceValues.Add(new {Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}
		/// <summary>
		/// Row for a changed basic evaluation criterion, with the same icon-then-description cell
		/// order and the same parent wiring as the other change rows.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id embeds the row index after the criterion row name, so each repeater row gets
			// its own row id.
			var element = new MVCViewTableRow((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}", rowIdxRepeaterChanges),ParentElement=parent};
			element.Cells = new MVCViewTableCellCollection();
			var elementCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(elementCell1);
			var elementCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(elementCell2);
			return element;
		}

		/// <summary>
		/// Icon cell of the criterion row; its Id is the row Id plus "_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewTableCell((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell1", rowIdxRepeaterChanges),ParentElement=parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elementImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(elementImgChange);
			return element;
		}

		/// <summary>
		/// Icon image of the criterion row, with the same pencil icon and an Id ending in
		/// "_tdCell1_imgImgChange" after the row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new MVCViewImage((string)null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),ParentElement=parent,Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
			return element;
		}
	}
}
