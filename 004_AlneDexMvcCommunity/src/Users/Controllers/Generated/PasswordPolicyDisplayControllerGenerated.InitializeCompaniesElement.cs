/*
 * Builds part of a controller's view tree for displaying a password policy: a grid of the model's
 * companies, where each row holds a name span and a detail link, and a button row whose toolbar
 * holds back, edit and close-popup elements. Each element lives in a field and is created only
 * while that field is null, so repeated calls reuse the same element instead of adding duplicate
 * children. Parents call their children's initializers and then add the child fields, so control
 * runs row → cell → toolbar → buttons. Grid rows are not built here: a row-creator lambda is
 * stored for the items of Model.CurrentCompanies.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Source;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Parser;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	/// <summary>
	/// Abstract base class to contain the generated code for controller: PasswordPolicyDisplayController
	/// </summary>
	public abstract partial class PasswordPolicyDisplayControllerGenerated: CommunityControllerBase<PasswordPolicyDisplayModel>
	{
		#region CompaniesElement

		/// <summary>
		/// Initializes grdCompanies
		/// </summary>
		public virtual void InitializeCompaniesElement()
		{
			// The null guard makes repeated calls harmless; without it, each call would add the
			// two header columns again.
			if (_grdCompanies == null)
			{
				// One empty wrapper serves as both HelpText and Title, so both always show the
				// same text.
				IValueWrapper<string> CompaniesCommentWrapper = new StringValueWrapper("");
				//Initialize grdCompanies
				_grdCompanies = new MVCViewGrid("Community.Users.PasswordPolicyDisplay.grdCompanies"){Controller = this, Id = "grdCompanies", ValueNode=() => Model.CurrentCompanies, ParentElement = _fdsPACFSP2GenTblPACTTrPACR3TdPACC3 , HelpText=CompaniesCommentWrapper , Title=CompaniesCommentWrapper , TableCssClass="FenlalioGrid" , IsSelectable=false};

				//Create and add column: tdNameColP2Gen 
				MVCViewGridHeaderColumn tdNameColP2GenColumn = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyDisplay.tdNameColP2Gen@") {Id = "grdCompanies_thNameCol",  Text = new StringValueWrapper("Company Name"), DisplayOrderBy = false};
				// The order of header columns must match the order in which each row adds its
				// cells; cells are tied to headers through HeaderId values equal to these Ids.
				_grdCompanies.HeaderColumns.Add(tdNameColP2GenColumn);

				//Create and add column: tdDetailColP2Gen 
				MVCViewGridHeaderColumn tdDetailColP2GenColumn = new MVCViewGridHeaderColumn((string) null) {Id = "grdCompanies_thDetailCol",  Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false};
				// The detail header has a null key and empty text, so the link column shows no
				// caption.
				_grdCompanies.HeaderColumns.Add(tdDetailColP2GenColumn);

				//Initialize data rows
				MVCViewGridRowCreator<CompanyModelValueNode> CompaniesRowCreator = new MVCViewGridRowCreator<CompanyModelValueNode>((int rowIdxCompanies, CompanyModelValueNode item) => 
				{
					// The lambda runs once per item; rowIdxCompanies makes inner element Ids
					// unique, e.g. row 2 yields "tdNameColP2Gen_spnNameColValue_2" and
					// "lnkCDetail_2".
					MVCViewGridRow gridRow = new MVCViewGridRow(_grdCompanies, rowIdxCompanies, (string) null){Controller = this};
					// The row takes the grid's IsVisible value at the moment the row is built.
					gridRow.IsVisible = _grdCompanies.IsVisible;

					//Create all grid cells
					//TdNameColP2GenColumn
					MVCViewGridColumn grdCompanies_tdNameColP2GenColumn = new MVCViewGridColumn(gridRow, (string) null) {Id = "grdCompaniestd_thNameCol", HeaderId="grdCompanies_thNameCol"};
					gridRow.Columns.Add(grdCompanies_tdNameColP2GenColumn);

					//Initialize data row: NameColValue
					MVCViewSpan tdNameColP2GenNameColValueElement = InitializeNameColP2GenNameColValueElement(grdCompanies_tdNameColP2GenColumn, item, rowIdxCompanies);
					// The span already names this cell as ParentElement; adding it to Elements as
					// well puts it in the cell's content.
					grdCompanies_tdNameColP2GenColumn.Elements.Add(tdNameColP2GenNameColValueElement);
					
					//TdDetailColP2GenColumn
					MVCViewGridColumn grdCompanies_tdDetailColP2GenColumn = new MVCViewGridColumn(gridRow, (string) null) {Id = "grdCompaniestd_thDetailCol", HeaderId="grdCompanies_thDetailCol"};
					gridRow.Columns.Add(grdCompanies_tdDetailColP2GenColumn);

					//Initialize Anchor
					MVCViewLink detailColElement = InitializeCDetailElement(grdCompanies_tdDetailColP2GenColumn, item, rowIdxCompanies);
					grdCompanies_tdDetailColP2GenColumn.Elements.Add(detailColElement);
					return gridRow;
				});
				// The stored lambda is paired here with the company collection node; creating the
				// rows from its items is left to this row creator.
				_grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(Model.CurrentCompanies, CompaniesRowCreator);
				// A null or disabled collection gets no node identifier; the null check comes
				// first so IsEnabled is never read on null.
				if (!ReferenceEquals(Model.CurrentCompanies, null) && Model.CurrentCompanies.IsEnabled)
				{
					// The identifier's name "grdCompanies" matches the grid's Id, linking the
					// value node to the element.
					Model.CurrentCompanies.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentCompanies){Name="grdCompanies"};
				}
			}
		}

		/// <summary>
		/// Initializes spnNameColValue
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameColValueElement
		(
		MVCViewElement nameColColumn,
		CompanyModelValueNode item,
		int rowIdxCompanies
		)
		{
			// ValueNode is a delegate, read later, while Text is fixed now: Name when both the
			// item and its Name have values, otherwise null.
			MVCViewSpan spnNameColValueElement = new MVCViewSpan(null){Controller = this, Id = string.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies), ValueNode=() => item.Value.Name , ParentElement = nameColColumn , Text=item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null};
			// When Text is a format wrapper, each of its values becomes an entry {type: "", value:
			// ...}, and a value without a value becomes an empty string. For example, values "A"
			// and one unset become [{"A"}, {""}] in data-sentencevalues.
			if (spnNameColValueElement.Text is StringFormatValueWrapper)
			{
				List<object> spnNameColValueElementSentenceValuesList = new List<object>();
				StringFormatValueWrapper spnNameColValueElementStringFormatValueWrapper = spnNameColValueElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> spnNameColValueElementValue in spnNameColValueElementStringFormatValueWrapper.Values)
				{
					spnNameColValueElementSentenceValuesList.Add(new { type = string.Empty, value = spnNameColValueElementValue.HasValue == true ? spnNameColValueElementValue.Value : string.Empty });
				}
				spnNameColValueElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnNameColValueElementSentenceValuesList);
			}
			// The NodeId name is the same indexed string as the span's Id, so each row's Name node
			// is tied to its own span.
			if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{
				item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name){Name = string.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies)};
			}
			return spnNameColValueElement;
		}

		/// <summary>
		/// Initializes lnkCDetail
		/// </summary>
		public virtual MVCViewLink InitializeCDetailElement
		(
		MVCViewElement detailColColumn,
		CompanyModelValueNode item,
		int rowIdxCompanies
		)
		{
			// The single "Detail" wrapper supplies the link's help text, title and visible text.
			IValueWrapper<string> CDetailCommentWrapper = new StringValueWrapper("Detail");
			//Initialize Anchor
			MVCViewLink lnkCDetailElement = new MVCViewLink("Community.Users.PasswordPolicyDisplay.lnkCDetail@"){Controller = this, Id = string.Format("lnkCDetail_{0}", rowIdxCompanies), ParentElement = detailColColumn , HelpText=CDetailCommentWrapper , Title=CDetailCommentWrapper , Text=CDetailCommentWrapper , OpenInNewWindow=new DelegateValueWrapper<bool>(() => true) };
			// This is the same sentence-values step as for the name span; it runs only when Text
			// is a StringFormatValueWrapper.
			if (lnkCDetailElement.Text is StringFormatValueWrapper)
			{
				List<object> lnkCDetailElementSentenceValuesList = new List<object>();
				StringFormatValueWrapper lnkCDetailElementStringFormatValueWrapper = lnkCDetailElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> lnkCDetailElementValue in lnkCDetailElementStringFormatValueWrapper.Values)
				{
					lnkCDetailElementSentenceValuesList.Add(new { type = string.Empty, value = lnkCDetailElementValue.HasValue == true ? lnkCDetailElementValue.Value : string.Empty });
				}
				lnkCDetailElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkCDetailElementSentenceValuesList);
			}
			// Href is a delegate that captures item, so CompanyDetail receives the item's Code
			// each time Href is evaluated, not when the link is built.
			lnkCDetailElement.Href = new DelegateValueWrapper<string>(() => CompanyDetail(item.Value.Code));
			return lnkCDetailElement;
		}

		/// <summary>
		/// Name km_CompanyDetail
		/// </summary>
		///<param name="parameter0">parameter0</param>
		protected virtual string CompanyDetail(object parameter0)
		{
			// In this class the result is null, so the detail link's Href is null unless a derived
			// class overrides this method.
			return null;
		}

		#endregion

		#region MainFormMainTableElement

		/// <summary>
		/// Initializes PTButtonLine
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLineElement()
		{
			// The row is created first, because the cell initializer sets its ParentElement from
			// this field; the cell field is added only after its initializer has filled it.
			if (_frmMainFormTblMainTableTrPTButtonLine == null)
			{
				//Initialize PTButtonLine
				_frmMainFormTblMainTableTrPTButtonLine = new MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine" , ParentElement = _frmMainFormTblMainTable};
				// The Cells collection has to exist before the cell can be added to it.
				_frmMainFormTblMainTableTrPTButtonLine.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTablePTButtonLinePTBLElement();
				_frmMainFormTblMainTableTrPTButtonLine.Cells.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBL);
			}
		}

		/// <summary>
		/// Initializes PTBL
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement()
		{
			// The cell gets the ButtonLine CSS class and spans three columns; the toolbar is
			// initialized before it is added, since its field is null until then.
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
			{
				//Initialize PTBL
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL", CssClass = "FenlalioButtonLine" , ParentElement = _frmMainFormTblMainTableTrPTButtonLine, ColumnSpan = new IntValueWrapper(3) };
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initializes tbToolBarPlaceHolder
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
		{
			// The guard keeps the toolbar and its left and right element lists from being rebuilt
			// and filled twice.
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
			{
				//Initialize tbToolBarPlaceHolder
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>(""){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder" , ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBL, DefaultSelected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected, Selected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected , ReleaseName="Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)  , LeftElements=new MVCViewElementCollection(), RightElements=new MVCViewElementCollection()};
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				// Back goes into the left list; Edit and then ClosePopUp go into the right list,
				// in that order.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
				// The hook is called only after all three elements are added, so it receives the
				// complete toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
			}
		}


		/// <summary>
		/// Initializes btnEdit
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement()
		{
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit == null)
			{
				// The "Edit" wrapper is shared by the help text and the button text.
				IValueWrapper<string> EditCommentWrapper = new StringValueWrapper("Edit");
				//Initialize btnEdit
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Users.PasswordPolicyDisplay.btnEdit"){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnEdit", CssClass = "btn btn-secondary btn-sm" , ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, HelpText=EditCommentWrapper , Text=EditCommentWrapper };
				// This is the same sentence-values step as above; it applies only when the button
				// text is a format wrapper.
				if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
				{
					List<object> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditSentenceValuesList = new List<object>();
					StringFormatValueWrapper _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditStringFormatValueWrapper = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditValue in _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditStringFormatValueWrapper.Values)
					{
						_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditSentenceValuesList.Add(new { type = string.Empty, value = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditValue.HasValue == true ? _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditValue.Value : string.Empty });
					}
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEditSentenceValuesList);
				}
				// Clicking redirects to the Update action of the PasswordPolicyEdit controller in
				// AREA_NAME, with an "id" argument. The Id is read now, during initialization, so
				// Model.CurrentPasswordPolicy must already hold a value when this runs.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger{Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{Name = "id", Value = Model.CurrentPasswordPolicy.Value.Id} })});
				// The button is passed with the "PasswordPolicyEdit.Update" key, which matches the
				// controller and action of the redirect above.
				GetServiceActionConfiguration(new List<string>() {"PasswordPolicyEdit.Update"}, _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
			}
		}

		#endregion

	}
}
