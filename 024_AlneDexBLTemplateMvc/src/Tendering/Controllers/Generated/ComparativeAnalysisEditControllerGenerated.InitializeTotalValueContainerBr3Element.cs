/*
 * Builds, on first call, the view elements for the total-value and export-flag parts of the
 * comparative-analysis resume. These are a line break and a read-only currency box under the total
 * value container, a div holding a label and a checkbox, and a clearing div under the resume
 * container. Each initializer creates its element only while the backing field is null, configures
 * it from the Model, and registers it by key through AddViewElementInstance. Parent fields are
 * read when each element is created, so the parent initializers must have run first or the parent
 * stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.TranslatorService;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models.Authentication;
using AlneDex.Mvc.Community.ViewElements.Elements;
using AlneDex.CommonBusiness;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.Translator.Services.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisEditControllerGenerated :  ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
	
	{
	#region InitializeTotalValueContainerBr3Element

	public virtual void InitializeTotalValueContainerBr3Element()
	{
		// The null check makes repeated calls no-ops, so the element and parent set by the first
		// call are kept.
		if (_divTotalValueContainerBrkBr3 == null)
		{
			var element = _divTotalValueContainerBrkBr3 = new MVCViewBreakline()
			{
				Controller = this,
				Id = "divTotalValueContainer_brkBr3",
				ParentElement = _divTotalValueContainer,
			};

			// This registration passes IMVCViewElement as an explicit type argument, where the
			// other initializers let it be inferred.
			AddViewElementInstance<IMVCViewElement>("TotalValueContainerBr3", _divTotalValueContainerBrkBr3);
		}
	}
	#endregion

	#region InitializeTotalValueNumericElement

	public virtual void InitializeTotalValueNumericElement()
	{
		if (_cbxTotalValueNumeric == null)
		{
			var helpTitleWrapper = new StringValueWrapper(@"");

			// ValueNode is a lambda read whenever the box needs its node, while Value on the
			// following lines is copied from the Model once, at creation.
			var element = _cbxTotalValueNumeric = new MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxTotalValueNumeric")
			{
				Controller = this,
				Id = "cbxTotalValueNumeric",
				Name = "cbxTotalValueNumeric",
				ValueNode = () => Model.ComparativeAnalysisResume.Value.TotalValue,
				CssClass = "TotalValueValue",
				IsEnabled = false,
				ParentElement = _divTotalValueContainer,
				HelpText = helpTitleWrapper,
				Title = helpTitleWrapper,
			};

			_cbxTotalValueNumeric.Value = Model.ComparativeAnalysisResume.Value.TotalValue;
			// A bound is copied only when TotalValue exists and carries a MinValue with a value;
			// otherwise the box keeps its own default minimum.
			if (Model.ComparativeAnalysisResume.Value.TotalValue != null && Model.ComparativeAnalysisResume.Value.TotalValue.MinValue != null && Model.ComparativeAnalysisResume.Value.TotalValue.MinValue.HasValue)
			{
				_cbxTotalValueNumeric.MinValue = Model.ComparativeAnalysisResume.Value.TotalValue.MinValue;
			}
			// The maximum follows the same rule as the minimum, so a model without a MaxValue
			// leaves the box unbounded by the model.
			if (Model.ComparativeAnalysisResume.Value.TotalValue != null && Model.ComparativeAnalysisResume.Value.TotalValue.MaxValue != null && Model.ComparativeAnalysisResume.Value.TotalValue.MaxValue.HasValue)
			{
				_cbxTotalValueNumeric.MaxValue = Model.ComparativeAnalysisResume.Value.TotalValue.MaxValue;
			}
			// Precision and currency come from the model as a whole rather than from the node, so
			// a TotalsDecimalPlaces of 2 sets the box to two digits.
			_cbxTotalValueNumeric.DecimalDigits = Model.TotalsDecimalPlaces;
			_cbxTotalValueNumeric.CurrencyCode = Model.Currency.Value.Code;
			// Only an enabled node is stamped with an identifier named after the box, which ties
			// the model node to this element's Name; a disabled or missing node is left untouched.
			if (Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalValue != null && Model.ComparativeAnalysisResume.Value.TotalValue.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.TotalValue);
				nodeId.Name = _cbxTotalValueNumeric.Name;
				Model.ComparativeAnalysisResume.Value.TotalValue.NodeId = nodeId;
			}

			AddViewElementInstance("TotalValueNumeric", _cbxTotalValueNumeric);
		}
	}
	#endregion

	#region InitializeExportableOnConnectDivElement

	public virtual void InitializeExportableOnConnectDivElement()
	{
		if (_divExportableOnConnectDiv == null)
		{
			// IsVisible wraps a delegate, so visibility is worked out each time it is read, and it
			// is true only when the flag's value equals boxed true; false or null hides the div.
			var element = _divExportableOnConnectDiv = new MVCViewDiv()
			{
				Controller = this,
				Id = "divExportableOnConnectDiv",
				CssClass = "ExportableOnConnectContainer",
				IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.ShowExportableOnConnect.Value.Value, true)),
				ParentElement = _divComparativeAnalysisResumeRightSideDiv,
			};
			// Assigning a new collection drops any children already there, so the two Add calls
			// below define the full content.
			_divExportableOnConnectDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The child initializers run after _divExportableOnConnectDiv is assigned, so their
			// ParentElement reads this new div; calling them in this order puts the label before
			// the checkbox.
			InitializeExportableOnConnectResumeLblElement();
			_divExportableOnConnectDiv.ChildElements.Add(_lblExportableOnConnectResumeLbl);
			InitializeExportableOnConnectResumeElement();
			_divExportableOnConnectDiv.ChildElements.Add(_chkExportableOnConnectResume);

			AddViewElementInstance("ExportableOnConnectDiv", _divExportableOnConnectDiv);
		}
	}
	#endregion

	#region InitializeExportableOnConnectResumeLblElement

	public virtual void InitializeExportableOnConnectResumeLblElement()
	{
		if (_lblExportableOnConnectResumeLbl == null)
		{
			// The same wrapper serves as help text, title and visible text, so all three show the
			// same string.
			var helpTitleWrapper = new StringValueWrapper(@"Allow Export to Connect");

			var element = _lblExportableOnConnectResumeLbl = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblExportableOnConnectResumeLbl")
			{
				Controller = this,
				Id = "lblExportableOnConnectResumeLbl",
				CssClass = "ExportableOnConnectLabel",
				ParentElement = _divExportableOnConnectDiv,
				HelpText = helpTitleWrapper,
				Title = helpTitleWrapper,
				Text = helpTitleWrapper,
			};

			// This branch runs only when Text is a StringFormatValueWrapper.
			if(_lblExportableOnConnectResumeLbl.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFormatWrapper = _lblExportableOnConnectResumeLbl.Text as StringFormatValueWrapper;
				// Each format value becomes one entry with an empty RelativePath and its value, or
				// an empty string when the value is missing; the list is serialized into the
				// data-sentencevalues attribute.
				foreach (var wrapper in strFormatWrapper.Values)
				{
					sentenceValues.Add(new {
						RelativePath = string.Empty,
						Value = wrapper.HasValue ? wrapper.Value : string.Empty
					});
				}
				_lblExportableOnConnectResumeLbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			AddViewElementInstance("ExportableOnConnectResumeLbl", _lblExportableOnConnectResumeLbl);
		}
	}
	#endregion

	#region InitializeExportableOnConnectResumeElement

	public virtual void InitializeExportableOnConnectResumeElement()
	{
		if (_chkExportableOnConnectResume == null)
		{
			var helpTitleWrapper = new StringValueWrapper(@"");

			var element = _chkExportableOnConnectResume = new MVCViewCheckBox("BusinessLine.Tendering.ComparativeAnalysisEdit.chkExportableOnConnectResume")
			{
				Controller = this,
				Id = "chkExportableOnConnectResume",
				Name = "chkExportableOnConnectResume",
				ValueNode = () => Model.CurrentAnalysis.Value.ExportableOnConnect,
				CssClass = "ExportableOnConnectCheck",
				ParentElement = _divExportableOnConnectDiv,
				HelpText = helpTitleWrapper,
				Title = helpTitleWrapper,
			};

			// Each click posts to ChangeExportableOnConnect over AJAX and blocks the form while
			// the request is pending.
			_chkExportableOnConnectResume.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "ComparativeAnalysisEdit",
				ActionName = "ChangeExportableOnConnect",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Post,
			});

			// The checkbox is passed to GetServiceActionConfiguration together with the key of the
			// same action its click calls.
			GetServiceActionConfiguration(new string[]
			{
				"ComparativeAnalysisEdit.ChangeExportableOnConnect"
			}, _chkExportableOnConnectResume);

			// Here HasValue is checked before the node is read, and only an enabled
			// ExportableOnConnect node gets an identifier named after the checkbox.
			if (Model.CurrentAnalysis.HasValue && Model.CurrentAnalysis.Value.ExportableOnConnect != null && Model.CurrentAnalysis.Value.ExportableOnConnect.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnalysis.Value.ExportableOnConnect);
				nodeId.Name = _chkExportableOnConnectResume.Name;
				Model.CurrentAnalysis.Value.ExportableOnConnect.NodeId = nodeId;
			}

			AddViewElementInstance("ExportableOnConnectResume", _chkExportableOnConnectResume);
		}
	}
	#endregion

	#region InitializeComparativeAnalysisResumeClearDivElement

	public virtual void InitializeComparativeAnalysisResumeClearDivElement()
	{
		if (_divComparativeAnalysisResumeClearDiv == null)
		{
			// The ClearBoth class is applied to an empty div placed as the last piece under the
			// resume container.
			var element = _divComparativeAnalysisResumeClearDiv = new MVCViewDiv()
			{
				Controller = this,
				Id = "divComparativeAnalysisResumeClearDiv",
				CssClass = "ClearBoth",
				ParentElement = _divComparativeAnalysisResume,
			};

			AddViewElementInstance("ComparativeAnalysisResumeClearDiv", _divComparativeAnalysisResumeClearDiv);
		}
	}
	#endregion
	}
}
