/*
 * Builds, on first request, the view-element objects for the main-info detail row that shows a
 * request status, together with the request-name span and third cell of the row before it. Each
 * Initialize method does nothing if its field is already set; otherwise it creates the element,
 * sets its Controller, Id and ParentElement, fills in content, and registers it under a string key
 * through AddViewElementInstance. The row method calls its cell methods, and the label cell calls
 * the label method, so calling the row method builds the tree from the top down. The row shows
 * only when the model's contract notice is in the Closed state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Runtime.Serialization.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;


using static Fenlalio.CommonLibrary.CacheManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Base Class
    /// <summary>
	/// OpportunityDossierWorkAreaControllerGenerated generated base class, contains all controller logic, view elements, expressions
	/// and layout of the controller.
	/// </summary> 
	/// <remarks>
	/// When implementing logic in base class OpportunityDossierWorkAreaController, use the controller members contained in 
	/// this class <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.OpportunityDossierWorkAreaController"/>, and do not
	/// change the members here as they will be overwritten on next scaffolding generation.
	/// </remarks>
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{		
    	
    	#region View Element Members
    	
		
		
		
		
		
		/// <summary>
		/// Row holding the request-status label cell, the request-status value cell and a third
		/// cell, each held in the fields below and filled by the matching Initialize method.
		/// </summary>
		protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81;
		
		protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1;
		
		/// <summary>
		/// Label placed inside the first cell of the status row; its text is a fixed string.
		/// </summary>
		protected MVCViewLabel _lblRequestStatusGen;
		
		protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2;
		
		/// <summary>
		/// Span inside the second cell of the status row.
		/// </summary>
		protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus;
		
		protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3;

		#endregion
    	
		/// <summary>
		/// Creates the request-name span once, binds it to the current contract notice's
		/// RequestName, and registers it under its key.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell2RequestNameElement() {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName == null) 
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName = new MVCViewSpan();
				{
					// Settings made before the text is read, so the span already has its
					// controller, Id, value binding and parent.
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Controller = this;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8_tdCell2_spnRequestName";
					// The binding is a lambda, so it reads Model.CurrentContractNotice when
					// invoked, not here.
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.ValueNode = () => Model.CurrentContractNotice.Value.RequestName;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2;
				}
				// Text is the RequestName wrapper itself when the notice and the name both have
				// values; otherwise it is null, and the format check below then fails.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Text = Model.CurrentContractNotice.HasValue && Model.CurrentContractNotice.Value.RequestName.HasValue ? Model.CurrentContractNotice.Value.RequestName : null;
				// Only a format wrapper carries separate values; they go into an HTML data
				// attribute so the page gets the parts along with the text.
				if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					var formatWrapper = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Text as StringFormatValueWrapper;
					foreach (var formatWrapperItem in formatWrapper.Values)
					{
						// Each part becomes a pair with an empty key; a part with no value becomes
						// an empty string, so values [A, none] give
						// [{key:"",value:A},{key:"",value:""}].
						sentenceValues.Add(new { key = string.Empty, value = formatWrapperItem.HasValue ? formatWrapperItem.Value : string.Empty });
					}
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A node identifier is attached only when the name exists and is enabled; a
				// disabled name keeps whatever NodeId it had.
				if(Model.CurrentContractNotice.HasValue && Model.CurrentContractNotice.Value.RequestName != null && Model.CurrentContractNotice.Value.RequestName.IsEnabled) 
				{
					// The identifier is built from the model value and named with the span's Id,
					// then stored back on the value, which links the model field to this span.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentContractNotice.Value.RequestName);
					nodeId.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8_tdCell2_spnRequestName";
					Model.CurrentContractNotice.Value.RequestName.NodeId = nodeId;
				}
				// The registration key is not the same as the element's Id string, so lookups by
				// key must use this name.
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow8Cell2RequestName", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName);
			}
		}
		/// <summary>
		/// Creates the third cell of the preceding row once, with the Validation CSS class and no
		/// child elements.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell3Element() {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3 == null) 
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3 = new MVCViewTableCell();
				{
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3.Controller = this;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8_tdCell3";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3.CssClass = @"Validation";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8;
				}
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow8Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3);
			}
		}
		/// <summary>
		/// Builds the request-status row and its three cells; calling it again after the first time
		/// changes nothing, because the row field is already set.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Element() {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81 == null) 
			{
				// The row field is set before its cells are built, so each cell's ParentElement
				// points to this instance and not to null.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81 = new MVCViewTableRow();
				{
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Controller = this;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81";
					// The visibility condition is wrapped as a delegate, so the model is checked
					// when visibility is read. It reads Model.ContractNotice, not the
					// CurrentContractNotice used by the request-name span. The row is visible only
					// when the notice and its value are non-null and its state equals Closed.
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => Model.ContractNotice != null && Model.ContractNotice.Value != null && Model.ContractNotice.Value.ContractNoticeState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Closed);
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail;
				}
				// A new collection is made here; cells are added in call order, so the label cell
				// comes first, the status cell second and the third cell last.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Cells = new MVCViewTableCellCollection();
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell1Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1);
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2);
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Cell3Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3);
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow81", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81);
			}
		}
		/// <summary>
		/// Creates the label cell once and puts the request-status label inside it.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell1Element() {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1 == null) 
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1 = new MVCViewTableCell();
				{
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.Controller = this;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81_tdRow81Cell1";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.CssClass = @"Label";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81;
				}
				// The cell is assigned before the label is built, so the label's ParentElement is
				// this cell. If the label method runs first on its own, its parent is whatever
				// this field held then, and later calls here reuse that label unchanged.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestStatusGenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1.ChildElements.Add(_lblRequestStatusGen);
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1);
			}
		}
		/// <summary>
		/// Creates the request-status label once, with a fixed text and a key string passed to its
		/// constructor.
		/// </summary>
		public virtual void InitializeRequestStatusGenElement() {
            if (_lblRequestStatusGen == null) 
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var lblRequestStatusGenTextValueWrapper = new StringValueWrapper("Request Status");
				_lblRequestStatusGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblRequestStatusGen");
				{
					_lblRequestStatusGen.Controller = this;
					_lblRequestStatusGen.Id = "lblRequestStatusGen";
					_lblRequestStatusGen.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1;
					_lblRequestStatusGen.HelpText = lblRequestStatusGenTextValueWrapper;
					_lblRequestStatusGen.Title = lblRequestStatusGenTextValueWrapper;
					_lblRequestStatusGen.Text = lblRequestStatusGenTextValueWrapper;
				}
				// Same conversion of format values into the data-sentencevalues attribute as for
				// the request-name span. It applies only if the Text wrapper is a
				// StringFormatValueWrapper.
				if (_lblRequestStatusGen.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					var formatWrapper = _lblRequestStatusGen.Text as StringFormatValueWrapper;
					foreach (var formatWrapperItem in formatWrapper.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = formatWrapperItem.HasValue ? formatWrapperItem.Value : string.Empty });
					}
					_lblRequestStatusGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("RequestStatusGen", _lblRequestStatusGen);
			}
		}
		/// <summary>
		/// Creates the value cell once, with the Field CSS class. It builds the request-status span
		/// before adding it, so the span field is set when the Add runs.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2Element() {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2 == null) 
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2 = new MVCViewTableCell();
				{
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.Controller = this;
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81_tdRow81Cell2";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.CssClass = @"Field";
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81;
				}
				// The cell is assigned before its span is built, so the span can take this cell as
				// its parent.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2RequestStatusElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus);
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2);
			}
		}
	}
	#endregion
}
