/*
 * Builds view elements for one row of the preliminary reports repeater on the award edit page,
 * plus two elements that are created once under the reports container. Each row element gets an id
 * ending in the row index, so repeated rows stay distinct. When an element's Text is a format
 * wrapper at run time, the method writes the format arguments as JSON into a data-sentencevalues
 * attribute. The hidden div calls InitializeOpenPreliminaryReportEditElement before it adds
 * _btnOpenPreliminaryReportEdit, so that call must leave the field set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class is generated, all changes will be lost.
	/// Since this class deals with generated classes it also can make calls to the EAI client that are specific for a project and therefor we cannot use EaiSide
    /// variable to control wether this section shall be executed or not
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
	
	/*************************** MEMBERS REGION ********************************/
	
	public virtual MVCViewSpan InitializePRHeaderSentReportSpanElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
	{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same caption.
				StringValueWrapper @prhs_str_0 = new StringValueWrapper("Sent Report:");
		// For row 2 the id becomes "spnPRHeaderSentReportSpan_2".
		var prhs = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderSentReportSpan@") 
			{ 
				Controller = this, 
				Id = string.Format("spnPRHeaderSentReportSpan_{0}", rowIdxPreliminaryReportsRepeater), 
				ParentElement = parent, 
				HelpText = prhs_str_0, 
				Title = prhs_str_0, 
						Text = prhs_str_0
			};
		
				// The check uses the run-time type of Text, and the attribute is added only when
				// it is a format wrapper.
				if (prhs.Text is StringFormatValueWrapper)
				{
					var prhs_textValuesJs = new List<Object>();
					var prhs_str = prhs.Text as StringFormatValueWrapper;
					// Cast throws if a format value is not an IValueWrapper<string>. A value
					// without HasValue is written as an empty string, so the JSON array keeps one
					// entry per placeholder, in order.
					foreach (IValueWrapper<string> prhs_textValues in prhs_str.Values.Cast<IValueWrapper<string>>())
					{
						prhs_textValuesJs.Add(new { Name = string.Empty, Value=prhs_textValues.HasValue ? prhs_textValues.Value : string.Empty});
					}

				// The result is a JSON array of objects with an empty Name and a Value, one per
				// format argument.
				prhs.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(prhs_textValuesJs);
				}
		
		
			return prhs;
	}
	
	public virtual MVCViewSpan InitializePRHeaderReportDocCounterSpanElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
	{
				// Help text and title share this wrapper, while Text gets a second wrapper built
				// the same way. With 3 sent and 2 signed, the caption reads "3 documents sent / 2
				// documents signed".
				StringFormatValueWrapper @prhrdc_str_0 = new StringFormatValueWrapper{FormatString = new StringValueWrapper("{0} documents sent / {1} documents signed"), Values = new CustomList<IValueWrapper<string>>
				{
					item.Value.NumberOfDocumentsSent, item.Value.NumberOfDocumentsSigned,
				}};
		var prhrdc = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderReportDocCounterSpan@") 
			{ 
				Controller = this, 
				Id = string.Format("spnPRHeaderReportDocCounterSpan_{0}", rowIdxPreliminaryReportsRepeater), 
				CssClass = "MarginRight5 MarginLeft5", 
				ParentElement = parent, 
				HelpText = prhrdc_str_0, 
				Title = prhrdc_str_0, 
						Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("{0} documents sent / {1} documents signed"), Values = new CustomList<IValueWrapper<string>>
						{
							item.Value.NumberOfDocumentsSent, item.Value.NumberOfDocumentsSigned,
						}}
			};
		
				if (prhrdc.Text is StringFormatValueWrapper)
				{
					// These values are read straight from the row's counts instead of from
					// Text.Values, and each count is turned into a string with ToString. With 5
					// sent and no signed count, the array holds "5" and "".
					var prhrdc_textValuesJs = new List<Object>
					{
						new { Name  = string.Empty, Value = item.Value.NumberOfDocumentsSent.HasValue ? item.Value.NumberOfDocumentsSent.Value.ToString() : string.Empty },
						new { Name  = string.Empty, Value = item.Value.NumberOfDocumentsSigned.HasValue ? item.Value.NumberOfDocumentsSigned.Value.ToString() : string.Empty },
					};

				prhrdc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(prhrdc_textValuesJs);
				}
		
		
			return prhrdc;
	}
	
	public virtual MVCViewLink InitializeViewDetailsLinkElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
	{
				StringValueWrapper @lnkvdl_str_0 = new StringValueWrapper("View Details");
		// The link text, title and help text share one fixed caption.
		var lnkvdl = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkViewDetailsLink@") 
			{ 
				Controller = this, 
				Id = string.Format("lnkViewDetailsLink_{0}", rowIdxPreliminaryReportsRepeater), 
				CssClass = "Underline", 
				ParentElement = parent, 
				HelpText = lnkvdl_str_0, 
				Title = lnkvdl_str_0, 
						Text = lnkvdl_str_0
		
			,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
	
					// The delegate runs when the value is read and returns false, so the link does
					// not open a new window; the modal trigger added below handles the click.
					return false;
				})
			};
		
				// Text here is a plain wrapper, so the attribute is added only if its run-time
				// type is a format wrapper.
				if (lnkvdl.Text is StringFormatValueWrapper)
				{
					var lnkvdl_textValuesJs = new List<Object>();
					var lnkvdl_str = lnkvdl.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> lnkvdl_textValues in lnkvdl_str.Values.Cast<IValueWrapper<string>>())
					{
						lnkvdl_textValuesJs.Add(new { Name = string.Empty, Value=lnkvdl_textValues.HasValue ? lnkvdl_textValues.Value : string.Empty});
					}

				lnkvdl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkvdl_textValuesJs);
				}
		
		
		
				// The click opens an 800 by 400 modal that loads the View action of
				// ReportDetailsSupport in AREA_NAME, passing this row's UniqueIdentifier as
				// uniqueIdentifier. The title is read from the model and cast to string once, when
				// the link is built.
				lnkvdl.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger{ModalDialogId = "PreliminaryReportDetailsSupportModal", Title = (string)this.Model.ReportDetailsSupportTitle, DialogHeight = 400, DialogWidth = 800, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "ReportDetailsSupport", ActionName = "View", Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> { new MVCViewArgument { Name = "uniqueIdentifier", Value = item.Value.UniqueIdentifier } }.ToArray())});
		return lnkvdl;
	}
	
	public virtual MVCViewTableCell InitializePreliminaryReportWidgetHeaderTableRow2Cell2Element(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
	{
			// For row 0 the id is "tblPreliminaryReportWidgetHeaderTable_0_trRow2_tdCell2".
			var prwht_r2_c2 = new MVCViewTableCell(null) 
			{ 
				Controller = this, 
				Id = string.Format("tblPreliminaryReportWidgetHeaderTable_{0}_trRow2_tdCell2", rowIdxPreliminaryReportsRepeater), 
				CssClass = "pull-right", 
				ParentElement = parent 
			};
		
			// The collection has to exist before the child is added, because the cell starts
			// without one here.
			prwht_r2_c2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The child receives the cell as its parent and the same row item and
						// index, so its id carries the same suffix.
						var prwht_r2_c2_ch1 = InitializeReceivedObjectionsCountElement(prwht_r2_c2, item, rowIdxPreliminaryReportsRepeater);
 			prwht_r2_c2.ChildElements.Add(prwht_r2_c2_ch1);
		
		return prwht_r2_c2;
	}
	
	public virtual MVCViewSpan InitializeReceivedObjectionsCountElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
	{
		// Text is not assigned here, so whether the attribute below is written depends only on the
		// value Text starts with.
		var roc = new MVCViewSpan(null) 
			{ 
				Controller = this, 
				Id = string.Format("spnReceivedObjectionsCount_{0}", rowIdxPreliminaryReportsRepeater), 
				ParentElement = parent 
			};
		
				if (roc.Text is StringFormatValueWrapper)
				{
					var roc_textValuesJs = new List<Object>();
					var roc_str = roc.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> roc_textValues in roc_str.Values.Cast<IValueWrapper<string>>())
					{
						roc_textValuesJs.Add(new { Name = string.Empty, Value=roc_textValues.HasValue ? roc_textValues.Value : string.Empty});
					}

				roc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(roc_textValuesJs);
				}
		
		
			return roc;
	}
	
	public virtual void InitializeReportsBreakLineElement()
	{
		// The null check makes repeated calls reuse one instance, so it is registered under
		// "ReportsBreakLine" only once.
		if (_stpReportsBrkBreakLine == null) 
		{
			// ParentElement takes _stpReports as it is at this moment, so the container should be
			// initialized first.
			var ReportsBreakLine = new MVCViewBreakline(null) 
			{ 
				Controller = this, 
				Id = "stpReports_brkBreakLine", 
				ParentElement = _stpReports 
			};
			this._stpReportsBrkBreakLine = ReportsBreakLine;
		    base.AddViewElementInstance("ReportsBreakLine", _stpReportsBrkBreakLine);
		}
	}
	
	public virtual void InitializePRHiddenElement()
	{
		// This works like the break line: it is built once and registered once under "PRHidden".
		if (_divPRHidden == null) 
		{
			var PRHidden = new MVCViewDiv(null) 
			{ 
				Controller = this, 
				Id = "divPRHidden", 
				CssClass = "DisplayNone", 
				ParentElement = _stpReports 
			};
			this._divPRHidden = PRHidden;
		    _divPRHidden.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// This call must run before the Add below, which reads _btnOpenPreliminaryReportEdit.
			InitializeOpenPreliminaryReportEditElement();
 			_divPRHidden.ChildElements.Add(_btnOpenPreliminaryReportEdit);
		    base.AddViewElementInstance("PRHidden", _divPRHidden);
		}
	}
	/*************************** END MEMBERS REGION ********************************/
	
	}
}
