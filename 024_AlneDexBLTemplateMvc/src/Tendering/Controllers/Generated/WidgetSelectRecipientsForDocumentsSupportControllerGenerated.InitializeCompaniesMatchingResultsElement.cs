/*
 * Builds, on first call, parts of a form's view-element tree: a multi-select grid of company
 * search results with an optional numbered paginator, a content zone per row that embeds a
 * business card action, a separator row with one empty cell, and a row whose cell holds a div of
 * Cancel, Add and Send buttons. Each Initialize method does nothing if its backing field is
 * already set. Otherwise it creates the element with a fixed Id, sets the parent to an element
 * held in another field, and runs its children's initializers before adding them. The tree is
 * therefore built top down, and repeat calls leave existing elements and their children untouched.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI.WebControls;
using System.Web.Mvc.Expressions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.ServiceProxies;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.BLTemplate.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Templates;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.Models.Request;
using AlneDex.Mvc.Community.Interests.Models;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Skins;
using Fenlalio.CommonLibrary.Enums;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated: BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>{
		/// <summary>
		/// Takes its parent from a cell field that this method does not assign, so that field
		/// should be set before the call, or the grid gets a null parent.
		/// </summary>
		public virtual void InitializeCompaniesMatchingResultsElement(){
			if(_grdCompaniesMatchingResults==null){
				// One blank wrapper serves as both help text and title.
				var emptyValueStringWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the grid reads the model's search result node whenever
				// it needs it rather than once at build time; IsSelectable with IsMultiSelection
				// lets several rows be chosen at once.
				this._grdCompaniesMatchingResults=new MVCViewGrid("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.grdCompaniesMatchingResults"){Controller=this,Id="grdCompaniesMatchingResults",ValueNode=()=>Model.CompaniesMessageRecipientsSearchResult,ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,HelpText=emptyValueStringWrapper,Title=emptyValueStringWrapper,TableCssClass="FenlalioGrid",IsSelectable=true,IsMultiSelection=true};
				// The paginator is only attached when the search result holds a value; with no
				// value the grid gets no paginator and ActivePaginator is not assigned here.
				if(Model.CompaniesMessageRecipientsSearchResult.Value!=null){
					//Add paginator.
					var numberedPaginator=new MVCViewNumberedPaginatorGrid(Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount,Model.CompaniesMessageRecipientsSearchResult.Value.HasMoreChildNodes,_grdCompaniesMatchingResults);
					// Changing page posts back to the CompaniesSearchMatchingResultsGoToPage
					// action in this controller's area and controller.
					numberedPaginator.PostBackTrigger=new MVCViewElementPostBackTrigger();
					numberedPaginator.PostBackTrigger.AreaName=AREA_NAME;
					numberedPaginator.PostBackTrigger.ActionName="CompaniesSearchMatchingResultsGoToPage";
					numberedPaginator.PostBackTrigger.ControllerName=CONTROLLER_NAME;
					_grdCompaniesMatchingResults.Paginators.Add(numberedPaginator);
					// Adding the paginator to the list does not select it, so it is also made the
					// active one.
					_grdCompaniesMatchingResults.ActivePaginator=numberedPaginator;
				}
				// The first column has a blank header, cannot be ordered and takes 5% of the
				// width.
				MVCViewGridHeaderColumn checkHeaderColumnVar=new MVCViewGridHeaderColumn("checkHeaderColumn"){Id="grdCompaniesMatchingResults_thCheck",Text=new StringValueWrapper(string.Empty),DisplayOrderBy=false,Width=new Unit("5%")};
				_grdCompaniesMatchingResults.HeaderColumns.Add(checkHeaderColumnVar);
				// The second column's header reads "Company" and cannot be ordered either.
				MVCViewGridHeaderColumn supplierBusinessCardHeaderColumnVar=new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.tdSupplierBusinessCard@"){Id="grdCompaniesMatchingResults_thSupplierBusinessCard",Text=new StringValueWrapper("Company"),DisplayOrderBy=false};
				_grdCompaniesMatchingResults.HeaderColumns.Add(supplierBusinessCardHeaderColumnVar);
				// Declared separately so it can be assigned inside the constructor call below and
				// still be in scope afterwards.
				MVCViewGridRowCreator<CompanySearchWithInterestsQueryResultSetModelValueNode> grdCompaniesMatchingResultsRowCreator;
				// Rows come from the result collection, each built by the grid's row builder.
				_grdCompaniesMatchingResults.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchWithInterestsQueryResultSetModelValueNode,
					CompanySearchWithInterestsQueryResultSetModel>(Model.CompaniesMessageRecipientsSearchResult,grdCompaniesMatchingResultsRowCreator=new MVCViewGridRowCreator<CompanySearchWithInterestsQueryResultSetModelValueNode>(InitializeCompaniesMatchingResultsRow));
				// The node gets an identifier named after the grid's Id only when it exists and is
				// enabled; a disabled or null node keeps whatever NodeId it had.
				if(!ReferenceEquals(Model.CompaniesMessageRecipientsSearchResult,null)&&Model.CompaniesMessageRecipientsSearchResult.IsEnabled){
					var identifier=new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchResult);
					identifier.Name="grdCompaniesMatchingResults";
					Model.CompaniesMessageRecipientsSearchResult.NodeId=identifier;
				}
			}
		}

		/// <summary>
		/// Builds the business card zone for one grid row and returns it to the caller rather than
		/// storing it in a field, so each call creates a new zone.
		/// </summary>
		public virtual MVCViewContentZone InitializeSupplierBusinessCardSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn,CompanySearchWithInterestsQueryResultSetModelValueNode item,int rowIdxCompaniesSearchMatchingResults){
			// The row index goes into the Id so every row's zone is distinct, e.g. row 2 gives
			// "tdSupplierBusinessCard_ctzSupplierBusinessCard_2". The embedded BusinessCard action
			// receives four arguments: the row's company code, the card type from the model, and
			// the current user's language and culture.
			var supplierBusinessCardVar=new MVCViewContentZone(null){Controller=this,Id=$"tdSupplierBusinessCard_ctzSupplierBusinessCard_{rowIdxCompaniesSearchMatchingResults}",ParentElement=supplierBusinessCardColumn,Mode=ContentZoneModeEnum.MvcControl,MVCInstance="CommonLibrary.Businesscards.CompanyBusinessCard",ActionName="BusinessCard",Arguments=new MVCViewArgumentCollection(new []{new MVCViewArgument(){Name="code",Value=item.Value.CompanyCode},new MVCViewArgument(){Name="type",Value=Model.CustomSupplierBusinessCardName},new MVCViewArgument(){Name="currentLanguage",Value=new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument(){Name="currentCulture",Value=new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})};
			// Applies the service action configuration keyed "CompanyBusinessCard.BusinessCard" to
			// the new zone before it is returned.
			GetServiceActionConfiguration(new []{"CompanyBusinessCard.BusinessCard"},supplierBusinessCardVar);
			return supplierBusinessCardVar;
		}

		/// <summary>
		/// Creates the third separator row of the main table, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element(){
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3==null){
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3=new MVCViewTableRow(null){Controller=this,Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells=new MVCViewTableCellCollection();
				// The cell initializer must run before Add, because Add reads the field it
				// assigns; if that field was already set, the existing cell is added as it is.
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
			}
		}
		/// <summary>
		/// The separator cell gets no child collection, so it stays empty.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element(){
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1==null){
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1=new MVCViewTableCell(null){Controller=this,Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3};
			}
		}

		/// <summary>
		/// Creates the third content row, whose only cell carries the button div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element(){
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3==null){
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3=new MVCViewTableRow(null){Controller=this,Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells=new MVCViewTableCellCollection();
				// Runs before the Add below, which reads the cell field this call assigns.
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element(){
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1==null){
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1=new MVCViewTableCell(null){Controller=this,Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3};
				// The child collection must exist before the button div is added to it.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
			}
		}
		/// <summary>
		/// Builds the button div and fills it with the three buttons.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement(){
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons==null){
				// The FenlalioButtonLine class lays the buttons out as one line.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons=new MVCViewDiv(null){Controller=this,Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",CssClass="FenlalioButtonLine",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1};
				// Each button is initialized and then added, so the buttons appear in the order
				// Cancel, Add, Send; reordering these pairs reorders the buttons.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeAddGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddGen);
				InitializeSendGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnSendGen);
			}
		}
		public virtual void InitializeCancelGenElement(){
			if(_btnCancelGen==null){
				// This wrapper holds "Cancel" and is shared by the help text, title and caption.
				var emptyValueStringWrapper = new StringValueWrapper("Cancel");
				this._btnCancelGen=new MVCViewButton("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.btnCancelGen"){Controller=this,Id="btnCancelGen",ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                    HelpText=emptyValueStringWrapper,Title=emptyValueStringWrapper,Text=emptyValueStringWrapper};
				#region initializing sentence replacement 
				// Runs only when the caption is a StringFormatValueWrapper. Each of its values
				// becomes an entry with an empty id and the value's text, or an empty string when
				// that value has none. The list is serialized into the data-sentencevalues HTML
				// attribute.
				if(_btnCancelGen.Text is StringFormatValueWrapper textReplacementValTextFormatVal){
					List<object> tmpWrapperListValTextFormatVal = new List<object>();
					foreach(IValueWrapper<String> wrapper in textReplacementValTextFormatVal.Values){
						(tmpWrapperListValTextFormatVal).Add(new { id=String.Empty,text=(wrapper.HasValue?wrapper.Value:String.Empty) });
					}
					_btnCancelGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(tmpWrapperListValTextFormatVal);
				}
				#endregion
				// Clicking calls the Cancel action of this controller by GET over Ajax and blocks
				// the form while the call runs.
				this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME,ControllerName=CONTROLLER_NAME,ActionName="Cancel",UseAjax=true,BlockForm=true,Method=HttpVerbs.Get});
				// Applies the service action configuration keyed
				// "WidgetSelectRecipientsForDocumentsSupport.Cancel" to the button after its click
				// trigger is in place.
				GetServiceActionConfiguration(new []{"WidgetSelectRecipientsForDocumentsSupport.Cancel"},_btnCancelGen);
			}
		}
	}
}
