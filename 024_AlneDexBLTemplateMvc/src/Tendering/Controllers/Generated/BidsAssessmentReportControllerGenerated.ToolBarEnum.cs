/*
 * Fills the bids assessment report model from an init response and prepares the init request for
 * this partial, abstract controller. FillModel copies each response field that carries data into
 * the matching model field, setting Value and then OriginalValue to that same value, and finally
 * calls OnAfterFillModel. FillInitModelRequestMessage adds the stored procedure request only when
 * the model's init action is Index. Small private helpers return a stored view element, constant
 * false results, the toolbar selection from GetToolBarSelectedItem and a string wrapper.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller
	/// </summary>
	public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
	{
		/// <summary>
		/// Toolbar items of this page; ClosePopUp is the only member, and GetSelectedToolBarItem
		/// returns it as a nullable value.
		/// </summary>
		protected enum ToolBarEnum
		{
		
			ClosePopUp
		}
	
		/// <summary>
		/// Skips a null scalar, a nullable AssessmentReportTemplate without a value, and a null or
		/// empty list, so a skipped field keeps whatever the model already held.
		/// </summary>
		protected virtual void FillModel(InitBidsAssessmentReportModelResponseMessage resp)
		{
			if(resp.SignatureType != null)
			{
				Model.SignatureType.Value = resp.SignatureType;
				Model.SignatureType.OriginalValue = Model.SignatureType.Value;
			}
			
			if(resp.CurrentRequest != null)
			{
				// Transform receives both the current model value and the response object, and its
				// result replaces the model value.
				Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
				Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
			}
			
			if(resp.CurrentManagingAuthority != null)
			{
				Model.CurrentManagingAuthority.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentManagingAuthority.Value, resp.CurrentManagingAuthority);
				Model.CurrentManagingAuthority.OriginalValue = Model.CurrentManagingAuthority.Value;
			}
			
			if(resp.CurrentProcedureAssessment != null)
			{
				Model.CurrentProcedureAssessment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentProcedureAssessment.Value, resp.CurrentProcedureAssessment);
				Model.CurrentProcedureAssessment.OriginalValue = Model.CurrentProcedureAssessment.Value;
			}
			
			// An empty list counts as no data, so a response with zero catalogs does not clear
			// catalogs already in the model.
			if(resp.AssessmentReportCatalogs != null && resp.AssessmentReportCatalogs.Count > 0)
			{
				Model.AssessmentReportCatalogs.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(Model.AssessmentReportCatalogs.Value, resp.AssessmentReportCatalogs);
				Model.AssessmentReportCatalogs.OriginalValue = Model.AssessmentReportCatalogs.Value;
			}
			
			// AssessmentReportTemplate is tested with HasValue rather than against null, as it is
			// a nullable value type.
			if(resp.AssessmentReportTemplate.HasValue)
			{
				Model.AssessmentReportTemplate.Value = resp.AssessmentReportTemplate;
				Model.AssessmentReportTemplate.OriginalValue = Model.AssessmentReportTemplate.Value;
			}
			
			if(resp.ProcedureAssessmentReports != null && resp.ProcedureAssessmentReports.Count > 0)
			{
				Model.ProcedureAssessmentReports.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ProcedureAssessmentReports.Value, resp.ProcedureAssessmentReports);
				Model.ProcedureAssessmentReports.OriginalValue = Model.ProcedureAssessmentReports.Value;
			}
			
			if(resp.SelectedTemplateCode != null)
			{
				Model.SelectedTemplateCode.Value = resp.SelectedTemplateCode;
				Model.SelectedTemplateCode.OriginalValue = Model.SelectedTemplateCode.Value;
			}
			
			if(resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
		
			if(resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
		
			if(resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
		
			// Runs only after every field above has been copied, so the hook sees the fully filled
			// model.
			OnAfterFillModel();
		}
		
		protected virtual void FillInitModelRequestMessage(InitBidsAssessmentReportModelRequestMessage req)
		{
			// For any init action other than Index, the request is left untouched.
			if(Model.InitAction == BidsAssessmentReportInitActionEnum.Index)
			{
				req.ProcedureRequest = _indexProcedureRequest;
				// The action name is the enum member's ToString result, which is "Index".
				req.ControllerInitActionName = BidsAssessmentReportInitActionEnum.Index.ToString();
			}
		}
		
		
		private MVCViewElement GetReportTemplateElement()
		{
			return _selReportTemplate;
		}
		
		
		private static bool AlwaysFalse()
		{
			return false;
		}
		
		private static bool AlwaysFalseOther()
		{
			return false;
		}
		
		private ToolBarEnum? GetSelectedToolBarItem()
		{
			return GetToolBarSelectedItem();
		}
		
		private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel)
		{
			// Wraps only the label string in a StringValueWrapper.
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// Holds one procedure assessment report node so IsNotSent can read its IsSent field.
		/// </summary>
		private sealed class ReportItemScope
		{
			public ProcedureAssessmentReportModelValueNode item;
	
			public bool? IsNotSent()
			{
				bool? t = item.Value.IsSent.Value;
				// Negates IsSent while keeping null as null, so true gives false, false gives true
				// and an unknown value stays unknown.
				return t != null ? (bool?)!t : null;
			}
		}	
	}
}
