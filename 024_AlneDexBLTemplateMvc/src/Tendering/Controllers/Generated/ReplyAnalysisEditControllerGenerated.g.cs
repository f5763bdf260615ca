using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		public virtual  MVCViewSpan InitializeUserAssesmentElement(MVCViewElement assesmentUserColColumn, ReplyAssessmentModelValueNode item, int rowIdxGridAssessments)
		{
			MVCViewSpan resultElement = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnUserAssesment_{0}", rowIdxGridAssessments),
				ValueNode = () => { return item.Value.UserName; },
				ParentElement = assesmentUserColColumn,
				Text = item.HasValue && item.Value.UserName.HasValue ? item.Value.UserName : (IValueWrapper<string>) null
			};
			if (resultElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper sentence = resultElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					dataSentenceValues.Add(new
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			if (item.HasValue && item.Value.UserName != null && item.Value.UserName.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.UserName);
				identifier.Name = string.Format("spnUserAssesment_{0}", rowIdxGridAssessments);
				item.Value.UserName.NodeId = identifier;
			}
			return resultElement;
		}

		public virtual  MVCViewSpan InitializeAssessmentDateElement(MVCViewElement assessmentDateColColumn, ReplyAssessmentModelValueNode item, int rowIdxGridAssessments)
		{
			MVCViewSpan resultElement = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnAssessmentDate_{0}", rowIdxGridAssessments),
				ValueNode = () => { return item.Value.AssessmentDateTime; },
				ParentElement = assessmentDateColColumn,
				Text = item.HasValue && item.Value.AssessmentDateTime.HasValue ? item.Value.AssessmentDateTime : (IValueWrapper<string>) null
			};
			if (resultElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper sentence = resultElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					dataSentenceValues.Add(new
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			if (item.HasValue && item.Value.AssessmentDateTime != null && item.Value.AssessmentDateTime.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentDateTime);
				identifier.Name = string.Format("spnAssessmentDate_{0}", rowIdxGridAssessments);
				item.Value.AssessmentDateTime.NodeId = identifier;
			}
			return resultElement;
		}

		public virtual  MVCViewSpan InitializeAssessmentStatusElement(MVCViewElement assessmentStatusColColumn, ReplyAssessmentModelValueNode item, int rowIdxGridAssessments)
		{
			MVCViewSpan resultElement = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnAssessmentStatus_{0}", rowIdxGridAssessments),
				ValueNode = () => { return item.Value.StateLabel; },
				ParentElement = assessmentStatusColColumn,
				Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : (IValueWrapper<string>) null
			};
			if (resultElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper sentence = resultElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					dataSentenceValues.Add(new
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			if (item.HasValue && item.Value.StateLabel != null && item.Value.StateLabel.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.StateLabel);
				identifier.Name = string.Format("spnAssessmentStatus_{0}", rowIdxGridAssessments);
				item.Value.StateLabel.NodeId = identifier;
			}
			return resultElement;
		}

		public virtual  MVCViewButton InitializeDetailP3GenElement(MVCViewElement assessmentViewColColumn, ReplyAssessmentModelValueNode item, int rowIdxGridAssessments)
		{
			StringValueWrapper text = "Detail";
			MVCViewButton resultElement = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnDetailP3Gen@")
			{
				Controller = this,
				Id = string.Format("btnDetailP3Gen_{0}", rowIdxGridAssessments),
				ParentElement = assessmentViewColColumn,
				HelpText = text,
				Title = text,
				Text = text
			};
			if (resultElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper sentence = resultElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					dataSentenceValues.Add(new
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			resultElement.OnClick.Add(
				new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "ViewAssessmentModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "ReplyAssessmentEdit",
					ActionName = "View",
					Arguments = new MVCViewArgumentCollection(
						new[]
						{
							new MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.CurrentReply .Value.UniqueIdentifier},
							new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = this.Model.CurrentReply .Value.RequestUniqueIdentifier},
							new MVCViewArgument() { Name = "docUniqueName", Value = new StringValueWrapper("Assessment")},
							new MVCViewArgument() { Name = "parentModelKey", Value = this.Model.ModelKey}
						})
				}
			);
			GetServiceActionConfiguration(new[]{"ReplyAssessmentEdit.View"}, resultElement);
			return resultElement;
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trQuestionnaireContentRow",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
				};
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow.Cells = new MVCViewTableCellCollection();
					InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentQuestionnaireContentRow", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow);
			}
		}
	}
}
