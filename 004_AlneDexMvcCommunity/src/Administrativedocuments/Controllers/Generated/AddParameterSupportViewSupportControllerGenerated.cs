/*
 * Builds a modal form for entering one parameter (code, description, required flag and type) and
 * handles the GET action that shows it and the Ajax post that submits it. InitializeElements
 * starts a chain of lazy initializers. Each one creates its element only while its field is null,
 * attaches it to its parent, then builds its own children in display order, giving form, outer
 * table, title, separator, fields and button rows. The inputs bind to nodes of
 * Model.CurrentParameter through ValueNode lambdas. AddParameter copies posted values into the
 * model, validates, checks credits and a before-action step, then renders. CleanElements nulls
 * every element field so the tree can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	/// <summary>
	///     This class represents an Administrativedocuments Screen controller named AddParameterSupportViewSupport.
	///     Its role is to coordinate the flow between the user and the view.
	/// </summary>
	/// <remarks>
	///		It controls the execution flow for the interactions user -> system and user &lt;- system.
	/// </remarks>
	public abstract class AddParameterSupportViewSupportControllerGenerated : AlneDexMVCSupportControllerBase<AdministrativeDocumentTemplateEditModel>
	{
		#region Constants

		/// <summary>
		/// Area name returned by AreaName; the Add button's postback trigger reads the AreaName
		/// property, not this constant, so an override of the property changes where the button
		/// posts.
		/// </summary>
		private const string AREA_NAME = "Administrativedocuments";
		/// <summary>
		/// Controller name returned by ControllerName and passed directly, not through the
		/// property, as the third argument of both CreditViewAction calls; it differs from the
		/// screen code returned by ScreenCode.
		/// </summary>
		private const string CONTROLLER_NAME = "AddParameterSupportViewSupport";
		/// <summary>
		/// Every View(...) result in this class renders this single page, which sits under the
		/// AdministrativeDocumentTemplateEdit view folder rather than a folder named after this
		/// controller.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Administrativedocuments/Views/AdministrativeDocumentTemplateEdit/AddParameterSupportViewSupportView.aspx";

		#endregion
		
		#region Generated Controller


		/// <summary>
		/// This class is used to represent a AlneDex component panel element named frmMainForm.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// This class is used to represent a AlneDex table element named frmMainForm_tblAPT1.
		/// </summary>
		protected MVCViewTable _frmMainFormTblAPT1;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trTitleRow.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrTitleRow;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trTitleRow_tdTitleCell.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrTitleRowTdTitleCell;

		/// <summary>
		/// This class is used to represent a AlneDex label named lblAddParameterGen.
		/// </summary>
		protected MVCViewLabel _lblAddParameterGen;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trSeparatorRow.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrSeparatorRow;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trSeparatorRow_tdSeparatorCell.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrSeparatorRowTdSeparatorCell;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trParamsRow.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrParamsRow;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCell;

		/// <summary>
		/// This class is used to represent a AlneDex fieldset element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet;

		/// <summary>
		/// This class is used to represent a AlneDex table element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable.
		/// </summary>
		protected MVCViewTable _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;

		/// <summary>
		/// This class is used to represent a AlneDex label named lblCodeLabel.
		/// </summary>
		protected MVCViewLabel _lblCodeLabel;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2;

		/// <summary>
		/// This class is used to represent a AlneDex text box field named txtCode.
		/// </summary>
		protected MVCViewTextBox _txtCode;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell3.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1;

		/// <summary>
		/// This class is used to represent a AlneDex label named lblDescriptionLabel.
		/// </summary>
		protected MVCViewLabel _lblDescriptionLabel;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;

		/// <summary>
		/// This class is used to represent a AlneDex text box field named txtDescription.
		/// </summary>
		protected MVCViewTextBox _txtDescription;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;

		/// <summary>
		/// This class is used to represent a AlneDex label named lblRequiredLabel.
		/// </summary>
		protected MVCViewLabel _lblRequiredLabel;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;

		/// <summary>
		/// This class is used to represent a AlneDex checkbox input named chkRequired.
		/// </summary>
		protected MVCViewCheckBox _chkRequired;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1;

		/// <summary>
		/// This class is used to represent a AlneDex label named lblParameterTypeSelectLabel.
		/// </summary>
		protected MVCViewLabel _lblParameterTypeSelectLabel;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;

		/// <summary>
		/// This class is used to represent a AlneDex drop down field named selParameterTypeSelect.
		/// </summary>
		protected MVCViewSelect _selParameterTypeSelect;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3;

		/// <summary>
		/// This class is used to represent a AlneDex table row element named frmMainForm_tblAPT1_trButtonRow.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblAPT1TrButtonRow;

		/// <summary>
		/// This class is used to represent a AlneDex table cell element named frmMainForm_tblAPT1_trButtonRow_tdButtonCell.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblAPT1TrButtonRowTdButtonCell;

		/// <summary>
		/// This class is used to represent a AlneDex button named btnAdd2Gen.
		/// </summary>
		protected MVCViewButton _btnAdd2Gen;

		/// <summary>
		/// This class is used to represent a AlneDex button named btnCancel2Gen.
		/// </summary>
		protected MVCViewButton _btnCancel2Gen;

		/// <summary>
		/// Release name fixed to Community, the same literal passed as the last argument to both
		/// CreditViewAction calls.
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }

		public override string AreaName { get { return AREA_NAME; } }

		public override string ControllerName { get { return CONTROLLER_NAME; } }

		public override string ViewName { get { return VIEW_NAME; } }

		/// <summary>
		/// Screen code used as the prefix of the credit keys recorded after a successful action;
		/// for AddParameter the key becomes
		/// Community.Administrativedocuments.AddParameterSupportView.AddParameterSupportViewSupport.AddParameter.
		/// Each of the four field labels also registers this same string in IncludedScreenCodes.
		/// </summary>
		public override string ScreenCode { get { return "Community.Administrativedocuments.AddParameterSupportView"; } }

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call fills it,
		/// and CleanElements does not reset it.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Gets the list of screen codes that should behave as a "fixed" redirection of previous screens.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built only on the first call; every later call returns the same
			// instance, so anything a caller adds to or removes from it persists for the life of
			// this controller instance.
			if (availableScreenCodes == null)
			{
				// The three codes are added in a fixed order: template management, admin
				// dashboard, then template edit; code that reads the list by position depends on
				// that order.
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Creates the MVCViewElement instance that represents the frmMainForm element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Type: HtmlForm | Id: frmMainForm
			if (_frmMainForm == null)
			{
				// The form is the root of the tree, so it has no ParentElement; every descendant
				// gets Controller = this and points ParentElement at the field its parent
				// initializer assigned just before calling it.
				_frmMainForm = new MVCViewForm(null) {Controller = this, Id = "frmMainForm"};
				
				// The child collection has to exist before the Add below writes into it; elements
				// with no children, such as the separator and validation cells, never get one.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Called before the Add because _frmMainFormTblAPT1 stays null until this
				// initializer assigns it; swapping the two lines would add null to the collection.
				InitializeMainFormAPT1Element();
				_frmMainForm.ChildElements.Add(_frmMainFormTblAPT1);
				
				
				// The form is put into ViewData only when it is first built; a later call with the
				// field already set skips this, so the view-data entry is written only in a call
				// that found _frmMainForm null, such as the first or one after CleanElements.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Creates the outer Form-styled table and its four rows. The null guard means repeated
		/// calls, which happen when InitializeElements runs again in a failure branch or an
		/// internal action, reuse the table and its rows instead of adding duplicate rows.
		/// </summary>
		public virtual void InitializeMainFormAPT1Element()
		{
			// Type: HtmlTable | Id: frmMainForm_tblAPT1
			if (_frmMainFormTblAPT1 == null)
			{
				// ParentElement reads _frmMainForm at this moment, so the form initializer has to
				// have assigned it first; calling this method on its own, before
				// InitializeMainFormElement, leaves the table with a null parent.
				_frmMainFormTblAPT1 = new MVCViewTable(null) {Controller = this, Id = "frmMainForm_tblAPT1", CssClass = "Form", ParentElement = _frmMainForm};
				
				_frmMainFormTblAPT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The order of these four initialize-and-add pairs is the order in which the rows
				// appear: title, separator, parameter fields, buttons.
				InitializeMainFormAPT1TitleRowElement();
				_frmMainFormTblAPT1.ChildElements.Add(_frmMainFormTblAPT1TrTitleRow);
				
				InitializeMainFormAPT1SeparatorRowElement();
				_frmMainFormTblAPT1.ChildElements.Add(_frmMainFormTblAPT1TrSeparatorRow);
				
				InitializeMainFormAPT1ParamsRowElement();
				_frmMainFormTblAPT1.ChildElements.Add(_frmMainFormTblAPT1TrParamsRow);
				
				InitializeMainFormAPT1ButtonRowElement();
				_frmMainFormTblAPT1.ChildElements.Add(_frmMainFormTblAPT1TrButtonRow);
				
			}
		}

		/// <summary>
		/// Builds the title row with a single cell; rows keep their cells in a Cells collection
		/// rather than in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormAPT1TitleRowElement()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trTitleRow
			if (_frmMainFormTblAPT1TrTitleRow == null)
			{
				_frmMainFormTblAPT1TrTitleRow = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trTitleRow", ParentElement = _frmMainFormTblAPT1};
				
				// Rows use a cell-specific collection type, unlike forms, tables and cells, which
				// hold children in an MVCViewElementCollection.
				_frmMainFormTblAPT1TrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1TitleRowTitleCellElement();
				_frmMainFormTblAPT1TrTitleRow.Cells.Add(_frmMainFormTblAPT1TrTitleRowTdTitleCell);
				
			}
		}

		/// <summary>
		/// Title cell styled with the PageTitle CSS class; its only child is the heading label.
		/// </summary>
		public virtual void InitializeMainFormAPT1TitleRowTitleCellElement()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trTitleRow_tdTitleCell
			if (_frmMainFormTblAPT1TrTitleRowTdTitleCell == null)
			{
				_frmMainFormTblAPT1TrTitleRowTdTitleCell = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trTitleRow_tdTitleCell", CssClass = "PageTitle", ParentElement = _frmMainFormTblAPT1TrTitleRow};
				
				_frmMainFormTblAPT1TrTitleRowTdTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAddParameterGenElement();
				_frmMainFormTblAPT1TrTitleRowTdTitleCell.ChildElements.Add(_lblAddParameterGen);
				
			}
		}

		/// <summary>
		/// Builds the heading label. One wrapper instance supplies help text, title and visible
		/// text, and the constructor argument is the label's sentence code, built from the screen
		/// code plus the element id.
		/// </summary>
		public virtual void InitializeAddParameterGenElement()
		{
			// Type: MVCViewLabel | Id: lblAddParameterGen
			if (_lblAddParameterGen == null)
			{
				var lblAddParameterGenText = new StringValueWrapper("Add Parameter");
				_lblAddParameterGen = new MVCViewLabel("Community.Administrativedocuments.AddParameterSupportView.lblAddParameterGen") {Controller = this, Id = "lblAddParameterGen", ParentElement = _frmMainFormTblAPT1TrTitleRowTdTitleCell, HelpText = lblAddParameterGenText, Title = lblAddParameterGenText, Text = lblAddParameterGenText};
				// Only a format wrapper carries Values. When the text is one, each value becomes
				// an object with an empty identifier and the item's value, or an empty string when
				// the item has none, and the list is serialized into the data-sentencevalues
				// attribute. For two items, one set to a name and one unset, the attribute holds
				// two entries, the second with an empty value.
				if (_lblAddParameterGen.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_lblAddParameterGen.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_lblAddParameterGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		/// <summary>
		/// Separator row between the title and the fields; its single cell has no content.
		/// </summary>
		public virtual void InitializeMainFormAPT1SeparatorRowElement()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trSeparatorRow
			if (_frmMainFormTblAPT1TrSeparatorRow == null)
			{
				_frmMainFormTblAPT1TrSeparatorRow = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trSeparatorRow", ParentElement = _frmMainFormTblAPT1};
				
				_frmMainFormTblAPT1TrSeparatorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1SeparatorRowSeparatorCellElement();
				_frmMainFormTblAPT1TrSeparatorRow.Cells.Add(_frmMainFormTblAPT1TrSeparatorRowTdSeparatorCell);
				
			}
		}

		public virtual void InitializeMainFormAPT1SeparatorRowSeparatorCellElement()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trSeparatorRow_tdSeparatorCell
			if (_frmMainFormTblAPT1TrSeparatorRowTdSeparatorCell == null)
			{
				// The separator cell gets no ChildElements collection, unlike the cells that host
				// labels or inputs.
				_frmMainFormTblAPT1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trSeparatorRow_tdSeparatorCell", ParentElement = _frmMainFormTblAPT1TrSeparatorRow};
				
			}
		}

		/// <summary>
		/// Row whose only cell hosts the fieldset that groups the four parameter inputs.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowElement()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trParamsRow
			if (_frmMainFormTblAPT1TrParamsRow == null)
			{
				_frmMainFormTblAPT1TrParamsRow = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow", ParentElement = _frmMainFormTblAPT1};
				
				_frmMainFormTblAPT1TrParamsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ParamsRowParamsCellElement();
				_frmMainFormTblAPT1TrParamsRow.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCell);
				
			}
		}

		/// <summary>
		/// Cell that holds the fieldset; it carries no CSS class, unlike the label, field and
		/// validation cells inside the inner table.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellElement()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCell == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCell = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell", ParentElement = _frmMainFormTblAPT1TrParamsRow};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCell.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet);
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetElement()
		{
			// Type: HtmlFieldSet | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet == null)
			{
				// The fieldset gets its own sentence code, distinct from the codes of the labels
				// and inputs, and a fixed legend set on the next line.
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet = new MVCViewFieldSet(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCell, SentenceCode = "Community.Administrativedocuments.AddParameterSupportView.frmMainForm_tblAPT1_trParamsRow_tdParamsCell_swParams"};
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet.Legend = new StringValueWrapper("Parameter Template");
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable);
				
			}
		}

		/// <summary>
		/// Inner Form-styled table with one row per field, in this order: code, description,
		/// required flag, type. Every row has three cells: a Label cell, a Field cell and an empty
		/// Validation cell.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableElement()
		{
			// Type: HtmlTable | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = new MVCViewTable(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable", CssClass = "Form", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3);
				
			}
		}

		/// <summary>
		/// Row 0 holds the code field. Cell 1 (label) is built before cell 2 (text box) so
		/// _lblCodeLabel already exists when InitializeCodeElement assigns it as the associated
		/// label; building cell 2 first would leave AssociatedLabel null.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3);
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeCodeLabelElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements.Add(_lblCodeLabel);
				
			}
		}

		/// <summary>
		/// Label for the code input. Its sentence code ends in txtCode, the same code the text box
		/// uses, and AssociatedElementId links it to the input by id.
		/// </summary>
		public virtual void InitializeCodeLabelElement()
		{
			// Type: MVCViewLabel | Id: lblCodeLabel
			if (_lblCodeLabel == null)
			{
				// Registers the screen code before the label is constructed; each of the four
				// field-label initializers makes this same call.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddParameterSupportView");
				_lblCodeLabel = new MVCViewLabel("Community.Administrativedocuments.AddParameterSupportView.txtCode") {Controller = this, Id = "lblCodeLabel", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1, AssociatedElementId = "txtCode"};
				// Text is assigned after construction here, unlike the heading label whose text is
				// set in the object initializer; the format-wrapper check below reads whatever was
				// assigned.
				_lblCodeLabel.Text = new StringValueWrapper("Code:");
				if (_lblCodeLabel.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_lblCodeLabel.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_lblCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell2Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell2
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeCodeElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2.ChildElements.Add(_txtCode);
				
			}
		}

		/// <summary>
		/// Builds the code text box bound to Model.CurrentParameter.Value.Code. ValueNode is a
		/// lambda, so the node is looked up each time the lambda is invoked, while Value is read
		/// once here from CurrentParameter.Value.
		/// </summary>
		public virtual void InitializeCodeElement()
		{
			// Type: MVCViewTextBox | Id: txtCode
			if (_txtCode == null)
			{
				var txtCodeText = new StringValueWrapper("");
				// MaxLength caps the code at 100 characters; the description box uses 300 and the
				// checkbox and select set no limit.
				_txtCode = new MVCViewTextBox("Community.Administrativedocuments.AddParameterSupportView.txtCode") { Controller = this, Id = "txtCode", Name = "txtCode", ValueNode = () => Model.CurrentParameter.Value.Code, ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2, HelpText = txtCodeText, Title = txtCodeText,
				Value = Model.CurrentParameter.Value.Code, MaxLength = (int?) 100 };
				_txtCode.AssociatedLabel = _lblCodeLabel;
				// The node identifier is attached only when CurrentParameter has a value, its Code
				// node is non-null and enabled; otherwise this method leaves the node's NodeId as
				// it was. The identifier carries the input name, label text and sentence code,
				// which match the id of the text box and the text and code of its label.
				if (Model.CurrentParameter.HasValue && Model.CurrentParameter.Value.Code != null && Model.CurrentParameter.Value.Code.IsEnabled)
				{
					var Model_CurrentParameter_Value_CodeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentParameter.Value.Code);
					Model_CurrentParameter_Value_CodeNodeId.Name = "txtCode";
					Model_CurrentParameter_Value_CodeNodeId.Label = new StringValueWrapper("Code:");
					Model_CurrentParameter_Value_CodeNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddParameterSupportView.txtCode");
					Model.CurrentParameter.Value.Code.NodeId = Model_CurrentParameter_Value_CodeNodeId;
				}
				
			}
		}

		/// <summary>
		/// Validation cell for row 0, created empty with no child collection.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell3Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell3
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0};
				
			}
		}

		/// <summary>
		/// Row 1 holds the description field, with the same label, field and validation cell layout
		/// as row 0.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3);
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeDescriptionLabelElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ChildElements.Add(_lblDescriptionLabel);
				
			}
		}

		/// <summary>
		/// Label for the description input, built like the code label and registered under the same
		/// screen code.
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{
			// Type: MVCViewLabel | Id: lblDescriptionLabel
			if (_lblDescriptionLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddParameterSupportView");
				_lblDescriptionLabel = new MVCViewLabel("Community.Administrativedocuments.AddParameterSupportView.txtDescription") {Controller = this, Id = "lblDescriptionLabel", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1, AssociatedElementId = "txtDescription"};
				_lblDescriptionLabel.Text = new StringValueWrapper("Description:");
				if (_lblDescriptionLabel.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_lblDescriptionLabel.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_lblDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeDescriptionElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements.Add(_txtDescription);
				
			}
		}

		/// <summary>
		/// Builds the description text box; it differs from the code box in name, bound node and
		/// the 300-character limit.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			// Type: MVCViewTextBox | Id: txtDescription
			if (_txtDescription == null)
			{
				var txtDescriptionText = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("Community.Administrativedocuments.AddParameterSupportView.txtDescription") { Controller = this, Id = "txtDescription", Name = "txtDescription", ValueNode = () => Model.CurrentParameter.Value.Description, ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2, HelpText = txtDescriptionText, Title = txtDescriptionText,
				Value = Model.CurrentParameter.Value.Description, MaxLength = (int?) 300 };
				_txtDescription.AssociatedLabel = _lblDescriptionLabel;
				// Same three-part guard as for Code: CurrentParameter must have a value and the
				// Description node must be non-null and enabled before its NodeId is replaced.
				if (Model.CurrentParameter.HasValue && Model.CurrentParameter.Value.Description != null && Model.CurrentParameter.Value.Description.IsEnabled)
				{
					var Model_CurrentParameter_Value_DescriptionNodeId = new MVCViewElementNodeIdentifier(Model.CurrentParameter.Value.Description);
					Model_CurrentParameter_Value_DescriptionNodeId.Name = "txtDescription";
					Model_CurrentParameter_Value_DescriptionNodeId.Label = new StringValueWrapper("Description:");
					Model_CurrentParameter_Value_DescriptionNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddParameterSupportView.txtDescription");
					Model.CurrentParameter.Value.Description.NodeId = Model_CurrentParameter_Value_DescriptionNodeId;
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1};
				
			}
		}

		/// <summary>
		/// Row 2 holds the required-flag checkbox with its label and an empty validation cell.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3);
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRequiredLabelElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements.Add(_lblRequiredLabel);
				
			}
		}

		/// <summary>
		/// Label for the checkbox; AssociatedElementId points at the chkRequired id.
		/// </summary>
		public virtual void InitializeRequiredLabelElement()
		{
			// Type: MVCViewLabel | Id: lblRequiredLabel
			if (_lblRequiredLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddParameterSupportView");
				_lblRequiredLabel = new MVCViewLabel("Community.Administrativedocuments.AddParameterSupportView.chkRequired") {Controller = this, Id = "lblRequiredLabel", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1, AssociatedElementId = "chkRequired"};
				_lblRequiredLabel.Text = new StringValueWrapper("Required:");
				if (_lblRequiredLabel.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_lblRequiredLabel.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_lblRequiredLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRequiredElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements.Add(_chkRequired);
				
			}
		}

		/// <summary>
		/// Builds the checkbox bound to the Required node. Unlike the text boxes it sets no Value
		/// or MaxLength in the initializer list; its state comes only through ValueNode.
		/// </summary>
		public virtual void InitializeRequiredElement()
		{
			// Type: MVCViewCheckBox | Id: chkRequired
			if (_chkRequired == null)
			{
				var chkRequiredText = new StringValueWrapper("");
				_chkRequired = new MVCViewCheckBox("Community.Administrativedocuments.AddParameterSupportView.chkRequired") { Controller = this, Id = "chkRequired", Name = "chkRequired", ValueNode = () => Model.CurrentParameter.Value.Required, ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2, HelpText = chkRequiredText, Title = chkRequiredText};
				_chkRequired.AssociatedLabel = _lblRequiredLabel;
				// The Required node gets its identifier under the same guard used for the other
				// inputs: CurrentParameter has a value and the node is non-null and enabled.
				if (Model.CurrentParameter.HasValue && Model.CurrentParameter.Value.Required != null && Model.CurrentParameter.Value.Required.IsEnabled)
				{
					var Model_CurrentParameter_Value_RequiredNodeId = new MVCViewElementNodeIdentifier(Model.CurrentParameter.Value.Required);
					Model_CurrentParameter_Value_RequiredNodeId.Name = "chkRequired";
					Model_CurrentParameter_Value_RequiredNodeId.Label = new StringValueWrapper("Required:");
					Model_CurrentParameter_Value_RequiredNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddParameterSupportView.chkRequired");
					Model.CurrentParameter.Value.Required.NodeId = Model_CurrentParameter_Value_RequiredNodeId;
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2};
				
			}
		}

		/// <summary>
		/// Row 3 holds the parameter type drop-down with its label and an empty validation cell.
		/// </summary>
		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2);
				
				InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3);
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeParameterTypeSelectLabelElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ChildElements.Add(_lblParameterTypeSelectLabel);
				
			}
		}

		/// <summary>
		/// Label for the type select; its sentence code ends in selParameterTypeSelect, matching
		/// the select.
		/// </summary>
		public virtual void InitializeParameterTypeSelectLabelElement()
		{
			// Type: MVCViewLabel | Id: lblParameterTypeSelectLabel
			if (_lblParameterTypeSelectLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddParameterSupportView");
				_lblParameterTypeSelectLabel = new MVCViewLabel("Community.Administrativedocuments.AddParameterSupportView.selParameterTypeSelect") {Controller = this, Id = "lblParameterTypeSelectLabel", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1, AssociatedElementId = "selParameterTypeSelect"};
				_lblParameterTypeSelectLabel.Text = new StringValueWrapper("Type:");
				if (_lblParameterTypeSelectLabel.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_lblParameterTypeSelectLabel.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_lblParameterTypeSelectLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3};
				
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeParameterTypeSelectElement();
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements.Add(_selParameterTypeSelect);
				
			}
		}

		/// <summary>
		/// Builds the type drop-down bound to the ParameterType node. Its options are not a fixed
		/// list; the item creator builds one per entry of Model.AllParameterTypes.
		/// </summary>
		public virtual void InitializeParameterTypeSelectElement()
		{
			// Type: MVCViewSelect | Id: selParameterTypeSelect
			if (_selParameterTypeSelect == null)
			{
				var selParameterTypeSelectText = new StringValueWrapper("");
				// Each option comes from one entry of Model.AllParameterTypes. Its sentence code
				// is the ParameterType prefix plus the entry's enum name, its text is that name
				// and its value is the enum cast to int, so an entry whose underlying value is 2
				// posts the string 2. An option is selected only when the current ParameterType
				// has a value equal to the entry; with no current value none is selected.
				_selParameterTypeSelect = new MVCViewSelect("Community.Administrativedocuments.AddParameterSupportView.selParameterTypeSelect") { Controller = this, Id = "selParameterTypeSelect", Name = "selParameterTypeSelect", ValueNode = () => Model.CurrentParameter.Value.ParameterType, ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2, HelpText = selParameterTypeSelectText, Title = selParameterTypeSelectText,
				LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ParameterTypeValueNode, AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract?>(Model.AllParameterTypes, (itemParameterTypeSelect) => new MVCViewOption("Community.Administrativedocuments.ParameterType." + itemParameterTypeSelect.Value.ToString()) {Text = new StringValueWrapper(itemParameterTypeSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemParameterTypeSelect.Value).ToString()), Selected = Model.CurrentParameter.Value.ParameterType.HasValue && Model.CurrentParameter.Value.ParameterType.Value.Equals(itemParameterTypeSelect.Value)}) };
				// Registers the ParameterType screen code after the select is built; this code is
				// the prefix of every option's sentence code.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.ParameterType");
				_selParameterTypeSelect.AssociatedLabel = _lblParameterTypeSelectLabel;
				// The select's node identifier is attached under the same guard as the other
				// inputs; its name matches the select's id so posted data and node refer to the
				// same element.
				if (Model.CurrentParameter.HasValue && Model.CurrentParameter.Value.ParameterType != null && Model.CurrentParameter.Value.ParameterType.IsEnabled)
				{
					var Model_CurrentParameter_Value_ParameterTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentParameter.Value.ParameterType);
					Model_CurrentParameter_Value_ParameterTypeNodeId.Name = "selParameterTypeSelect";
					Model_CurrentParameter_Value_ParameterTypeNodeId.Label = new StringValueWrapper("Type:");
					Model_CurrentParameter_Value_ParameterTypeNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddParameterSupportView.selParameterTypeSelect");
					Model.CurrentParameter.Value.ParameterType.NodeId = Model_CurrentParameter_Value_ParameterTypeNodeId;
				}
				
			}
		}

		public virtual void InitializeMainFormAPT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3
			if (_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 == null)
			{
				_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3};
				
			}
		}

		/// <summary>
		/// Button row, the last row added to the outer table.
		/// </summary>
		public virtual void InitializeMainFormAPT1ButtonRowElement()
		{
			// Type: HtmlTableRow | Id: frmMainForm_tblAPT1_trButtonRow
			if (_frmMainFormTblAPT1TrButtonRow == null)
			{
				_frmMainFormTblAPT1TrButtonRow = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblAPT1_trButtonRow", ParentElement = _frmMainFormTblAPT1};
				
				_frmMainFormTblAPT1TrButtonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormAPT1ButtonRowButtonCellElement();
				_frmMainFormTblAPT1TrButtonRow.Cells.Add(_frmMainFormTblAPT1TrButtonRowTdButtonCell);
				
			}
		}

		public virtual void InitializeMainFormAPT1ButtonRowButtonCellElement()
		{
			// Type: HtmlTableCell | Id: frmMainForm_tblAPT1_trButtonRow_tdButtonCell
			if (_frmMainFormTblAPT1TrButtonRowTdButtonCell == null)
			{
				// Button cell styled with FenlalioButtonLine; Add is initialized and added before
				// Cancel, which fixes their order in the cell.
				_frmMainFormTblAPT1TrButtonRowTdButtonCell = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblAPT1_trButtonRow_tdButtonCell", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormTblAPT1TrButtonRow};
				
				_frmMainFormTblAPT1TrButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAdd2GenElement();
				_frmMainFormTblAPT1TrButtonRowTdButtonCell.ChildElements.Add(_btnAdd2Gen);
				
				InitializeCancel2GenElement();
				_frmMainFormTblAPT1TrButtonRowTdButtonCell.ChildElements.Add(_btnCancel2Gen);
				
			}
		}

		/// <summary>
		/// Builds the Add button; its single click trigger posts to the AddParameter action of this
		/// area and controller.
		/// </summary>
		public virtual void InitializeAdd2GenElement()
		{
			// Type: MVCViewButton | Id: btnAdd2Gen
			if (_btnAdd2Gen == null)
			{
				var btnAdd2GenText = new StringValueWrapper("Add");
				_btnAdd2Gen = new MVCViewButton("Community.Administrativedocuments.AddParameterSupportView.btnAdd2Gen") {Controller = this, Id = "btnAdd2Gen", ParentElement = _frmMainFormTblAPT1TrButtonRowTdButtonCell, HelpText = btnAdd2GenText, Title = btnAdd2GenText, Text = btnAdd2GenText};
				if (_btnAdd2Gen.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_btnAdd2Gen.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_btnAdd2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// BypassFormSubmit is false, so the form's fields are submitted and reach
				// AddParameter as its FormCollection. UseAjax is true; for requests that arrive as
				// Ajax, the failure branches of AddParameter return an empty result instead of
				// re-rendering the page.
				_btnAdd2Gen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "AddParameter", UseAjax = true, BlockForm = true});
				
				// The service action key passed here is the same string AddParameter passes to
				// HasCreditsToPerformAction, so both refer to one action name.
				this.GetServiceActionConfiguration(new[] { "AddParameterSupportViewSupport.AddParameter" }, _btnAdd2Gen);
			}
		}

		/// <summary>
		/// Cancel never reaches the server: its only click trigger calls the client-side method
		/// CloseModalSupportView.
		/// </summary>
		public virtual void InitializeCancel2GenElement()
		{
			// Type: MVCViewButton | Id: btnCancel2Gen
			if (_btnCancel2Gen == null)
			{
				var btnCancel2GenText = new StringValueWrapper("Cancel");
				_btnCancel2Gen = new MVCViewButton("Community.Administrativedocuments.AddParameterSupportView.btnCancel2Gen") {Controller = this, Id = "btnCancel2Gen", ParentElement = _frmMainFormTblAPT1TrButtonRowTdButtonCell, HelpText = btnCancel2GenText, Title = btnCancel2GenText, Text = btnCancel2GenText};
				if (_btnCancel2Gen.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					foreach (var valueItem in (_btnCancel2Gen.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { identifier =  string.Empty , value =  valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					_btnCancel2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				_btnCancel2Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
			}
		}
		#endregion
		
		#region Generated Initialize

		/// <summary>
		/// Creates a MVCViewElement instance that represents each view element.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then the element tree is built, and
			// OnAfterInitializeElements runs last, so an override of that hook sees every element
			// field assigned.
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Null all elements references.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling each field undoes the lazy guards, so the next InitializeElements call
			// builds a new tree instead of returning the existing elements; every element field
			// declared in this class is reset, the breadcrumb list cache is not.
			_frmMainForm = null;
			_frmMainFormTblAPT1 = null;
			_frmMainFormTblAPT1TrTitleRow = null;
			_frmMainFormTblAPT1TrTitleRowTdTitleCell = null;
			_lblAddParameterGen = null;
			_frmMainFormTblAPT1TrSeparatorRow = null;
			_frmMainFormTblAPT1TrSeparatorRowTdSeparatorCell = null;
			_frmMainFormTblAPT1TrParamsRow = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCell = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSet = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = null;
			_lblCodeLabel = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell2 = null;
			_txtCode = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell3 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = null;
			_lblDescriptionLabel = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = null;
			_txtDescription = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = null;
			_lblRequiredLabel = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = null;
			_chkRequired = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = null;
			_lblParameterTypeSelectLabel = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = null;
			_selParameterTypeSelect = null;
			_frmMainFormTblAPT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = null;
			_frmMainFormTblAPT1TrButtonRow = null;
			_frmMainFormTblAPT1TrButtonRowTdButtonCell = null;
			_btnAdd2Gen = null;
			_btnCancel2Gen = null;
		}

		#endregion

		#region Generated Model

		/// <summary>
		/// Gives IsAssociatedWithAnotherDocument a default of false only when the node has no
		/// value, so a value already present, true or false, is kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.IsAssociatedWithAnotherDocument.HasValue) Model.IsAssociatedWithAnotherDocument.Value = false;
		}

		/// <summary>
		/// The body is empty; this class sets no model attributes for this screen.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		#endregion
		
		#region Add Parameter Interface

		/// <summary>
		///	The AddParameter ActionResult.
		///	It will check for credit operations before executing the action.
		///	If you want to customize the server-side flow before the credit operations are evaluated (e.g. handle more Exceptions), override this method. This method has the same signature as the needed
		///	override method, the only difference is that it will be named "AddParameterInternal".
		/// </summary>
		public ActionResult AddParameter(FormCollection frmData)
		{
			// When model storage is disabled and no model exists, one is created before posted
			// data is applied; with storage enabled the condition is false and the existing Model
			// is used.
			if (!ModelStorageEnabled && Model == null) InitializeModel();
			// Posted values are copied into the model's value nodes before any validation, so the
			// checks below see what the user submitted.
			UpdateValueNodes(frmData);
			// Runs the reference-data version rule for the main form; its body in this class is
			// empty, so it has no effect unless that changes.
			MainFormUpdateReferenceDataVersionNorm();
			// Validation runs only when the model is still valid after the update; an already
			// invalid model skips straight to the re-render branch further down.
			if (Model.IsValid)
			{
				using (var nodeValidationContext = new NodeValidationContext())
				{
					// Code, Description and ParameterType are collected for node-level checks;
					// AddValidationNodesForAddParameter then lets a subclass add more nodes before
					// any validation starts.
					nodeValidationContext.AddNode(Model.CurrentParameter.Value.Code);
					nodeValidationContext.AddNode(Model.CurrentParameter.Value.Description);
					nodeValidationContext.AddNode(Model.CurrentParameter.Value.ParameterType);
					AddValidationNodesForAddParameter();
					// Model-level validation runs first; the per-node checks and the IsValid
					// assignment below happen only when it returns true.
					var hasInvalidNodes = Model.Validate() == false;
					if (!hasInvalidNodes)
					{
						foreach (var node in nodeValidationContext.Nodes)
						{
							// Every collected node is validated, so messages from several failing
							// nodes all accumulate in the model instead of stopping at the first
							// failure.
							var validateSuccess = node.Validate();
							// A node counts as invalid only when Validate returns false and it has
							// ValidationMessages; a node that fails with null messages leaves
							// hasInvalidNodes unchanged.
							if (validateSuccess == false && node.ValidationMessages != null)
							{
								hasInvalidNodes = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// For example, if Code and ParameterType pass but Description fails with
						// one message, hasInvalidNodes becomes true, IsValid becomes false, and
						// the invalid branch below runs with that message in the model.
						Model.IsValid = hasInvalidNodes == false;
					}
				}
			}
			if (Model.IsValid)
			{
				// Starts as an empty result, which is what an Ajax request gets back when the
				// credit check or the before-action step fails.
				var result = (ActionResult)new EmptyResult();
				// Credits are checked under AddParameterSupportViewSupport.AddParameter, the same
				// key given to the Add button's service action configuration.
				if (HasCreditsToPerformAction("AddParameterSupportViewSupport.AddParameter"))
				{
					// The before-action meta step can veto the action. Only when it returns true
					// do the internal action, the after-action step and, on success, the credit
					// charge run, in that order.
					if (ExecuteBeforeActionMetaAction("AddParameter"))
					{
						result = this.AddParameterInternal(frmData);
						ExecuteAfterActionMetaAction("AddParameter");
						if (IsActionSuccesful())
						{
							// The credit is recorded only after IsActionSuccesful returns true,
							// under ScreenCode plus .AddParameterSupportViewSupport.AddParameter,
							// with the controller name and the Community release.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddParameterSupportViewSupport.AddParameter", CONTROLLER_NAME, "Community");
						}
					}
					else
					{
						// On veto a message is added; non-Ajax requests re-render the page so the
						// message can be shown, while Ajax requests keep the empty result.
						AddExecuteBeforeActionFailedMessage("AddParameter");
						if (Request.IsAjaxRequest() == false)
						{
							// Elements are initialized before View so the page has its element
							// tree; the null guards keep any elements already built earlier in
							// this request.
							InitializeElements();	
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					// With insufficient credits the action never runs; a message is added and, as
					// on veto, only non-Ajax requests get the page back.
					AddCreditsInsufficientMessage();
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			else
			{
				// Invalid model: a non-Ajax request re-renders the page with the model and its
				// validation messages; an Ajax request falls through to the empty result.
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// The override version of the AddParameter ActionResult.
		/// If you need to customize the internal server-side flow, override this method.
		/// </summary>
		protected virtual ActionResult AddParameterInternal(FormCollection frmData)
		{
			// The default internal action only rebuilds the elements and renders the page again
			// with the current model; overrides replace this with what the submitted parameter
			// should do.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Adds the validation nodes to the Model for the AddParameter Action.
		/// </summary>
		protected virtual void AddValidationNodesForAddParameter()
		{
		}
		#endregion
		
		#region [HttpPost] Front-End communication


		#region Form Update Methods
		/// <summary>
		/// Virtual hook with an empty body in this class.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		// UpdateReferenceDataVersionNorm ApplicationRule
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{			
		}
		#endregion

		#region [HttpGet] Actions

		/// <summary>
		///	The HttpGet version of the Add ActionResult.
		///	It will check for credit operations before executing the action.
		///	In order to override the default AddInternal() body you will need to create a new method (and you should), named "AddInternal", as the example below:
		///			protected override ActionResult AddInternal () { /* controller actions here */ }
		/// </summary>
		[HttpGet]
		public ActionResult Add()
		{
			// A null Model returns CloseModal() at once, before any credit check or meta action
			// runs.
			if (this.Model == null)
			{
				return this.CloseModal();
			}
				var result = (ActionResult)new EmptyResult();
				// Same credit and meta-action flow as AddParameter, but with no form data, no
				// validation and the credit key AddParameterSupportViewSupport.Add.
				if (HasCreditsToPerformAction("AddParameterSupportViewSupport.Add"))
				{
					if (ExecuteBeforeActionMetaAction("Add"))
					{
						result = this.AddInternal();
						ExecuteAfterActionMetaAction("Add");
						if (IsActionSuccesful())
						{
							// Credits for the GET path are recorded under ScreenCode plus
							// .AddParameterSupportViewSupport.Add, separate from the AddParameter
							// key.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddParameterSupportViewSupport.Add", CONTROLLER_NAME, "Community");
						}
					}
					else
					{
						// On veto the message is added; a non-Ajax request gets the page rendered
						// without running AddInternal, so InitializeViewActions is not called on
						// that path.
						AddExecuteBeforeActionFailedMessage("Add");
						if (Request.IsAjaxRequest() == false)
						{
							InitializeElements();	
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
		}

		/// <summary>
		///	The override version of the Add ActionResult.
		///	If you need to customize the internal server-side flow, override this method.
		/// </summary>
		protected virtual ActionResult AddInternal()
		{
			// Unlike AddParameterInternal, the GET path calls InitializeViewActions after building
			// the elements and before rendering.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		

		#endregion
		
		
		#region Special Members

		/// <summary>
		/// Checks if this instance is support controller
		/// </summary>
		public override bool IsSupportController { get { return true; } }
		#endregion
		
		#region Custom Members

		#endregion
	}
}
