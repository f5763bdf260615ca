/*
 * Part of the controller for the buyer dossier's second edit step. It resolves flattened path keys
 * to model nodes and lazily obtains the included workflow dossier view controller. It also builds
 * grid rows for the chosen-languages and document lists, where each row gets a selection cell with
 * a checkbox and a hidden row value, and the remaining cells are built by separate element
 * initializers. Small getters supply the values that view expressions read for enabled, visible
 * and read-only state, and most of them depend on CurrentDossier or PerformerCommentId in the
 * current Model.
 */
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.Routing;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


//CONTROLLER FOR EDITSECONDSTEP - Second edit step of buyer dossier

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel>
	{
		#region BEGIN Init Model (01)
		
		/// <summary>
		/// Does nothing here; a derived controller can override it to set fields on the init
		/// request message.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitBuyerDossierEditSecondStepModelRequestMessage req)
		{
		
		}
		
		#endregion END Init Model (01)
		
		/// <summary>
		/// Keys are model paths with dots replaced by underscores, so 'Model.CurrentDossier.Phases'
		/// is looked up as "Model_CurrentDossier_Phases".
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			Object retVal = null;
			switch(modelAttributePath)
			{
				//Generate element name for element with path 'Model.CurrentDossier.MinNumberOfLanguages'
				case "Model_CurrentDossier_MinNumberOfLanguages": 
					// Keys under CurrentDossier leave retVal null when the dossier has no value,
					// so an absent dossier yields null instead of an exception.
					if(Model.CurrentDossier.HasValue)
					   retVal = Model.CurrentDossier.Value.MinNumberOfLanguages;
					break;
				//Generate element name for element with path 'Model.CurrentDossier.ProcedureLocalizationCurrencyCode'
				case "Model_CurrentDossier_ProcedureLocalizationCurrencyCode": 
					if(Model.CurrentDossier.HasValue)
					   retVal = Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode;
					break;
				//Generate element name for element with path 'Model.SelectedLanguageRefData.Code'
				case "Model_SelectedLanguageRefData_Code": 
					if(Model.SelectedLanguageRefData.HasValue)
					   retVal = Model.SelectedLanguageRefData.Value.Code;
					break;
				case "Model_CurrentDossier_DismissWorkflow": if(Model.CurrentDossier.HasValue) retVal = Model.CurrentDossier.Value.DismissWorkflow; 
					break;
				// Top-level model properties are returned directly, without a HasValue check.
				case "Model_PerformerComment": retVal = Model.PerformerComment; 
					break;
				case "Model_LanguageOptions": retVal = Model.LanguageOptions; 
					break;
				case "Model_CurrentDossier_Phases": if(Model.CurrentDossier.HasValue) retVal = Model.CurrentDossier.Value.Phases; 
					break;
				case "Model_DocumentsList": retVal = Model.DocumentsList; 
					break;
				case "Model_CurrentDossier_UserInternalComments": if(Model.CurrentDossier.HasValue) retVal = Model.CurrentDossier.Value.UserInternalComments; 
					break;
				
				// An unknown key leaves retVal null.
				default: break;
			}
			
			// Only a value that is an INode is returned. Any other value, or null, gives null, so
			// callers must handle null both for unknown keys and for an absent dossier.
			if(retVal is INode)
				return retVal as INode;
			return null;
		}
		
		/// <summary>
		/// The order matters: the include element is created first if missing, then its model is
		/// loaded if it has no controller yet. Later calls reuse the same controller.
		/// </summary>
		protected ProcedureWorkflowDossierViewController GetProcedureWorkflowDossierViewController()
		{
			if(_incProcedureWorkflowDossierView == null)
				InitializeProcedureWorkflowDossierViewElement();
				
			// The return below relies on LoadModel filling IncludedController on the include
			// element.
			if(_incProcedureWorkflowDossierView.IncludedController == null)
				_incProcedureWorkflowDossierView.ModelCreator.LoadModel(_incProcedureWorkflowDossierView);
			
			return _incProcedureWorkflowDossierView.IncludedController;
		}
		
		/// <summary>
		/// The chosen-languages grid is enabled exactly when LanguageOptions reports IsEnabled.
		/// </summary>
		private bool? get_grdChosenLanguages_EnabledExpression()
		{
			return Model.LanguageOptions.IsEnabled;
		}

		#region INITIALIZE CHOSENLANGUAGES ROW (???)
		
		/// <summary>
		/// Builds one row with two columns: a selection cell (checkbox plus hidden key) and a
		/// language-name cell.
		/// </summary>
		private MVCViewGridRow InitializeChosenLanguagesRow(int rowIdxChosenLanguages, KeyValuePairModelValueNode item)
		{
			var row = new MVCViewGridRow(_grdChosenLanguages, rowIdxChosenLanguages)
			{
				Controller = this
			};
			// The row copies the grid's visibility as it stands when the row is built.
			row.IsVisible = _grdChosenLanguages.IsVisible;
		
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdChosenLanguages_tdCheck";
				column.HeaderId = "grdChosenLanguages_thCheck";
				column.CssClass = "GridSelectionCell";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewCheckBox control1 = new MVCViewCheckBox();
				// The row index suffix makes each Id unique, for example row 3 gives
				// "grdChosenLanguages_chkCheck_3", while the shared Name groups all row checkboxes
				// together.
				control1.Id = ("grdChosenLanguages_chkCheck_" + rowIdxChosenLanguages);
				control1.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				control1.Name = "grdChosenLanguages_chkCheck";
				// Checked when any entry in LanguageOptionsSelected has a value equal to this
				// item's key value. It is false when LanguageOptionsSelected has no value.
				control1.IsChecked = Model.LanguageOptionsSelected.HasValue && Model.LanguageOptionsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Key.Value));
				control1.Controller = this;
				column.Elements.Add(control1);
				
				//-------------------------------
				
				MVCViewHidden control2 = new MVCViewHidden();
				control2.Id = "grdChosenLanguages_tdCheck_" + rowIdxChosenLanguages + "_chkCheck_hdfRowValue";
				control2.Name = "grdChosenLanguages_hdfRowValue";
				// The hidden field carries the item's key node, which identifies the language this
				// row stands for.
				control2.Value = item.Value.Key;
				control2.Controller = this;
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdChosenLanguagestd_thLanguageCol";
				column.HeaderId = "grdChosenLanguages_thLanguageCol";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewSpan control2 = InitializeChosenLanguagesLanguageColLanguageNameElement(column, item, rowIdxChosenLanguages);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
				

			return row;
		}
		
		#endregion END INITIALIZE CHOSENLANGUAGES ROW (???)
		
		
		/// <summary>
		/// Reads CurrentDossier.Value without a HasValue check, so CurrentDossier must have a value
		/// whenever this expression operand is evaluated.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode get_SECTION_DOCUMENTS_Viewelement_1_PropertyUse_1_PropertyValue_ValueClientSideCodeExpression_LeftOperand_ViewProperty()
		{
			return Model.CurrentDossier.Value.DismissWorkflow;
		}
		
		/// <summary>
		/// Returns the dismiss-workflow checkbox element that the documents-section expression
		/// refers to.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement get_SECTION_DOCUMENTS_Viewelement_1_ViewelementReference_1_ViewProperty()
		{
			return _chkDismissWorkflow;
		}
		
		#region INITIALIZE GRIDDOCUMENTLIST ROW (???)
		
		/// <summary>
		/// Builds one row with six columns in this order: selection, document name, description,
		/// type, signatures and preview.
		/// </summary>
		private MVCViewGridRow InitializeGridDocumentListRow(int rowIdxGridDocumentList, DocumentModelValueNode item)
		{
			var row = new MVCViewGridRow(_grdGridDocumentList, rowIdxGridDocumentList)
			{
				Controller = this
			};
			// As with the language grid, the row takes the grid's visibility at build time.
			row.IsVisible = _grdGridDocumentList.IsVisible;
		
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentList_tdCheck";
				column.HeaderId = "grdGridDocumentList_thCheck";
				column.CssClass = "GridSelectionCell";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewCheckBox control1 = new MVCViewCheckBox();
				control1.Id = ("grdGridDocumentList_chkCheck_" + rowIdxGridDocumentList);
				control1.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				control1.Name = "grdGridDocumentList_chkCheck";
				// A document row is checked when an entry in SelectedDocs has a value equal to the
				// document's Id value. It is false when SelectedDocs has no value.
				control1.IsChecked = Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
				control1.Controller = this;
				column.Elements.Add(control1);
				
				//-------------------------------
				
				MVCViewHidden control2 = new MVCViewHidden();
				control2.Id = "grdGridDocumentList_tdCheck_" + rowIdxGridDocumentList + "_chkCheck_hdfRowValue";
				control2.Name = "grdGridDocumentList_hdfRowValue";
				// The hidden row value is the document Id node, so the posted selection refers to
				// documents by Id.
				control2.Value = item.Value.Id;
				control2.Controller = this;
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentListtd_thColumnDocumentName";
				column.HeaderId = "grdGridDocumentList_thColumnDocumentName";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewSpan control2 = InitializeColumnDocumentNameP2GenDocumentNameElement(column, item, rowIdxGridDocumentList);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentListtd_thColumnDocumentDescription";
				column.HeaderId = "grdGridDocumentList_thColumnDocumentDescription";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewSpan control2 = InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(column, item, rowIdxGridDocumentList);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentListtd_thColumnDocumentType";
				column.HeaderId = "grdGridDocumentList_thColumnDocumentType";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewSpan control2 = InitializeColumnDocumentTypeP2GenDocumentTypeElement(column, item, rowIdxGridDocumentList);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentListtd_thColumnSign";
				column.HeaderId = "grdGridDocumentList_thColumnSign";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewTable control2 = InitializeColumnSignP2GenTableSignaturesElement(column, item, rowIdxGridDocumentList);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
			
			{
				MVCViewGridColumn column = new MVCViewGridColumn(row);
			
				column.Id = "grdGridDocumentListtd_thColumnDocumentPreview";
				column.HeaderId = "grdGridDocumentList_thColumnDocumentPreview";
				row.Columns.Add(column);
			
				//-------------------------------
				
				MVCViewLink control2 = InitializeDocumentPreviewP3GenElement(column, item, rowIdxGridDocumentList);
				column.Elements.Add(control2);
				
				//-------------------------------
			}
				

			return row;
		}
		
		#endregion END INITIALIZE GRIDDOCUMENTLIST ROW (???)
		
		
		/// <summary>
		/// A constant false, independent of any model state.
		/// </summary>
		private static bool get_SECTION_COMMUNICATION_ON_MODIFY_CONDITION()
		{
			return false;
		}
		
		/// <summary>
		/// True once PerformerCommentId has a value; it serves as the operand of a not-expression
		/// in the element's visible expression.
		/// </summary>
		private bool? get_SECTION_COMMUNICATION_ON_MODIFY_Viewelement_1_VisibleExpression_UnaryNotExpression_OperandExpression_1_PropertyUse_1_PropertyValue_ValueClientSideCodeExpression_LeftOperand_ViewProperty()
		{
			return Model.PerformerCommentId.HasValue;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement get_SECTION_COMMUNICATION_ON_MODIFY_Viewelement_2_ViewelementReference_1_ViewProperty()
		{
			// The internal user comment text area is the element this expression refers to.
			return _txaInternalUserComment;
		}

		#region SECTION_COMMUNICATION_ON_MODIFY: WritableBranch check (DwKQ7IlLS0mssGpl8zSm1g==)
	
		/// <summary>
		/// The read-only expression for the internal comment uses the same PerformerCommentId test
		/// as the visibility getter above.
		/// </summary>
		private bool? get_SECTION_COMMUNICATION_ON_MODIFY_Viewelement_2_ReadOnlyExpression_PropertyUse_1_PropertyValue_ValueClientSideCodeExpression_LeftOperand_ViewProperty()
		{
			return Model.PerformerCommentId.HasValue;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement get_SECTION_COMMUNICATION_ON_MODIFY_Viewelement_3_ViewelementReference_1_ViewProperty()
		{
			// Both viewelement 2 and viewelement 3 of this section resolve to the same text area.
			return _txaInternalUserComment;
		}
		
		#endregion SECTION_COMMUNICATION_ON_MODIFY: WritableBranch check (DwKQ7IlLS0mssGpl8zSm1g==)
		
		/// <summary>
		/// The view section's visibility also tests PerformerCommentId, so the modify-section and
		/// view-section getters all change together when a comment id is set.
		/// </summary>
		private bool? get_SECTION_COMMUNICATION_ON_VIEW_Viewelement_1_VisibleExpression_PropertyUse_1_PropertyValue_ValueClientSideCodeExpression_LeftOperand_ViewProperty()
		{
			return Model.PerformerCommentId.HasValue;
		}
	}
}
