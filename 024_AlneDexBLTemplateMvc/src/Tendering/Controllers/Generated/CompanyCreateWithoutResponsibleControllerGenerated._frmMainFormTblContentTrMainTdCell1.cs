/*
 * Builds part of a company creation form's view element tree on demand: the fourth row of the
 * company identification table, and the contacts information fieldset with its table and first
 * row. Each Initialize method creates its field only while that field is null. It sets Controller,
 * Id, style and a ParentElement read from the parent's field at that moment, then runs its
 * children's initializers and adds their fields to its own collection. Because ParentElement is
 * read at creation, a parent assigns its own field before calling its children, so calls made
 * top-down link every child to its parent. The dropdown reads Model.Company and Model.CompanyTypes
 * and writes a node identifier back onto the model's company type value.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Bundling;
	using Fenlalio.CommonLibrary.MvcLib.Communication;
	using Fenlalio.CommonLibrary.MvcLib.Controller;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Loggers;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.MVCAjaxControllersBase;
	using Fenlalio.CommonLibrary.MvcLib.MVCCharts;
	using Fenlalio.CommonLibrary.MvcLib.MVCFilterService;
	using Fenlalio.CommonLibrary.MvcLib.MVCHandlers;
	using Fenlalio.CommonLibrary.MvcLib.MVCPrint;
	using Fenlalio.CommonLibrary.MvcLib.MVCPrint.Paper;
	using Fenlalio.CommonLibrary.MvcLib.MVCPrint.Paper.Enums;
	using Fenlalio.CommonLibrary.MvcLib.MVCRouting;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Cell;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Cell.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Format;
	using Fenlalio.CommonLibrary.MvcLib.Results.Export.Excel.Worksheet;
	using Fenlalio.CommonLibrary.MvcLib.Results.Google;
	using Fenlalio.CommonLibrary.MvcLib.Results.Virtual;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelSource;
	using Fenlalio.CommonLibrary.MvcLib.Validations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementCreator;
	using Fenlalio.CommonLibrary.MvcLib.XmlForms;
	using Fenlalio.ReferenceData.Models;
	using AlneDex.Mvc.Community.CorporateEntity.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	
	/// <summary>
	/// Base class for controller CompanyCreateWithoutResponsibleController
	/// </summary>
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
	{
		/// <summary>
		/// Controller '%ControllerName%' element cell: frmMainFormTblContentTrMainTdCell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContentTrMainTdCell1;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4
		/// </summary>
		protected MVCViewTableRow _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1
		/// </summary>
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1;
		/// <summary>
		/// Controller '%ControllerName%' element label: lblOrganizationTypeGen
		/// </summary>
		protected MVCViewLabel _lblOrganizationTypeGen;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2
		/// </summary>
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2;
		/// <summary>
		/// Controller '%ControllerName%' element dropdown: selCompanyType
		/// </summary>
		protected MVCViewSelect _selCompanyType;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3
		/// </summary>
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3;
		/// <summary>
		/// Controller '%ControllerName%' element fieldset: fdsContractsInformationArea
		/// </summary>
		protected MVCViewFieldSet _fdsContractsInformationArea;
		/// <summary>
		/// Controller '%ControllerName%' element Table: fdsContractsInformationAreaTblContractsInformationTable
		/// </summary>
		protected MVCViewTable _fdsContractsInformationAreaTblContractsInformationTable;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsContractsInformationAreaTblContractsInformationTableTrRow1
		/// </summary>
		protected MVCViewTableRow _fdsContractsInformationAreaTblContractsInformationTableTrRow1;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1
		/// </summary>
		protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2
		/// </summary>
		protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2;
		/// <summary>
		/// Controller '%ControllerName%' element cell: fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3
		/// </summary>
		protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsContractsInformationAreaTblContractsInformationTableTrRowLocation
		/// </summary>
		protected MVCViewTableRow _fdsContractsInformationAreaTblContractsInformationTableTrRowLocation;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsContractsInformationAreaTblContractsInformationTableTrRow4
		/// </summary>
		protected MVCViewTableRow _fdsContractsInformationAreaTblContractsInformationTableTrRow4;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsContractsInformationAreaTblContractsInformationTableTrRow5
		/// </summary>
		protected MVCViewTableRow _fdsContractsInformationAreaTblContractsInformationTableTrRow5;
		/// <summary>
		/// Controller '%ControllerName%' element row: fdsContractsInformationAreaTblContractsInformationTableTrRow8
		/// </summary>
		protected MVCViewTableRow _fdsContractsInformationAreaTblContractsInformationTableTrRow8;
		
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell1'
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell1Element()
		{
			// The null guard means repeated calls neither rebuild the cell nor add the label to it
			// a second time.
			if (this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1 == null)
			{
				// ParentElement takes whatever the row field holds now, and this method never
				// revisits it, so a cell built before its row keeps no parent.
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4,
				};
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is already assigned, so a label created inside this call gets
				// this cell as its ParentElement. If the label already exists, the call does
				// nothing and the existing label, with its earlier parent, is added.
				this.InitializeOrganizationTypeGenElement();
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1.ChildElements.Add(this._lblOrganizationTypeGen);
				
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'lblOrganizationTypeGen'
		/// </summary>
		public virtual void InitializeOrganizationTypeGenElement()
		{
			// A label created by an earlier direct call, before its cell existed, keeps the
			// ParentElement it got then, because this guard skips all later setup.
			if (this._lblOrganizationTypeGen == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same caption.
				var hText_1 = new StringValueWrapper("Organization Type");
				// The constructor argument is the label's sentence code. AssociatedElementId
				// matches the dropdown's Id, "selCompanyType", which pairs the label with the
				// select built in InitializeCompanyTypeElement.
				this._lblOrganizationTypeGen = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblOrganizationTypeGen")
				{
					Controller = this,
					Id = "lblOrganizationTypeGen",
					ParentElement = this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1,
					HelpText = hText_1,
					Title = hText_1,
					Text = hText_1,
					AssociatedElementId = "selCompanyType",
				};
				// This branch runs only when Text holds a StringFormatValueWrapper. It then
				// exposes the format's argument values to the page as a JSON attribute.
				if (this._lblOrganizationTypeGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var text = this._lblOrganizationTypeGen.Text as StringFormatValueWrapper;
					// Each value becomes an object with an empty Code and a Description equal to
					// the value, or empty when it has none. For the values ("Acme", none), the
					// list is [{Code:"", Description:"Acme"}, {Code:"", Description:""}], in the
					// same order.
					foreach (var value in text.Values)
					{
						values.Add(new
						{
							Code = (string)string.Empty,
							Description = value.HasValue ? value.Value : string.Empty
						});
					}

					// The serialized list is stored under the data-sentencevalues key of the
					// label's Attributes.
					this._lblOrganizationTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell2'
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell2Element()
		{
			// The same guard applies here, so this method adds the dropdown to the cell at most
			// once.
			if (this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2 == null)
			{
				// This is the middle of the row's three cells, styled "Field", between the "Label"
				// cell and the "Validation" cell.
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4,
				};
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is set before this call, so the dropdown created inside takes
				// this cell as its ParentElement.
				this.InitializeCompanyTypeElement();
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2.ChildElements.Add(this._selCompanyType);
				
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'selCompanyType'
		/// </summary>
		public virtual void InitializeCompanyTypeElement()
		{
			if (this._selCompanyType == null)
			{
				// One wrapper instance is shared by the dropdown's help text and title.
				var selDefaultOption_1 = new StringValueWrapper("");
				// ValueNode is a lambda, so CompanyTypeId is read whenever the node is requested,
				// not here. Model.CompanyTypes, by contrast, is read now and handed to the item
				// creator, which builds one option per type, using Name as text and Id as value.
				// An option is Selected only when CompanyTypeId has a value equal to the item's
				// Id. For CompanyTypeId 3 and types 1, 3 and 5, only the middle option is
				// selected; with no value, none is.
				this._selCompanyType = new MVCViewSelect("BusinessLine.Tendering.CompanyCreateWithoutResponsible.selCompanyType")
				{
					Controller = this,
					Id = "selCompanyType",
					Name = "selCompanyType",
					ValueNode = () => this.Model.Company.Value.CompanyTypeId,
					ParentElement = this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2,
					HelpText = selDefaultOption_1,
					Title = selDefaultOption_1,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Downwards,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeModelValueNode, CompanyTypeModel>(this.Model.CompanyTypes, new MVCViewOptionValueNodeCreator<CompanyTypeModelValueNode, CompanyTypeModel>(item => new MVCViewOption() {
						Text = item.Value.Name,
						Value = item.Value.Id,
						Selected = this.Model.Company.Value.CompanyTypeId.HasValue && this.Model.Company.Value.CompanyTypeId.Value.Equals(item.Value.Id.Value),
					})),
				};
				// This link holds whatever the label field contains right now, so the label must
				// be initialized first for the dropdown to reference it.
				this._selCompanyType.AssociatedLabel = this._lblOrganizationTypeGen;
				// The identifier is attached only when a company is present and its CompanyTypeId
				// node exists and is enabled. Otherwise the model's value node is left as it was.
				if (this.Model.Company.HasValue && this.Model.Company.Value.CompanyTypeId != null && this.Model.Company.Value.CompanyTypeId.IsEnabled)
				{
					// The identifier repeats the select's Name and the label's caption and
					// sentence code, tying the model value to this form field and its caption.
					var elementValueNodeIdentifier_1 = new MVCViewElementNodeIdentifier(this.Model.Company.Value.CompanyTypeId)
					{
						Name = "selCompanyType", 
						Label = new StringValueWrapper("Organization Type"), 
						SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblOrganizationTypeGen"), 
					};
					// The identifier is stored on the model's value node itself, not on the view
					// element, so it stays with CompanyTypeId wherever that node is read.
					this.Model.Company.Value.CompanyTypeId.NodeId = elementValueNodeIdentifier_1;
				}
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell3'
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Cell3Element()
		{
			// Unlike its two sibling cells, this one gets no child collection and no children;
			// only its "Validation" style is set.
			if (this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3 == null)
			{
				this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4,
				};
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsContractsInformationArea'
		/// </summary>
		public virtual void InitializeContractsInformationAreaElement()
		{
			if (this._fdsContractsInformationArea == null)
			{
				// The text "Contacts Information" is used as help text, title and legend alike.
				var field_1 = new StringValueWrapper("Contacts Information");
				// The parent is whatever _frmMainFormTblContentTrMainTdCell1 holds at this moment.
				// SentenceCode is the constructor's key with ".ScreenElementHelpText" appended,
				// giving
				// BusinessLine.Tendering.CompanyCreateWithoutResponsible.fdsContractsInformationArea.ScreenElementHelpText.
				this._fdsContractsInformationArea = new MVCViewFieldSet("BusinessLine.Tendering.CompanyCreateWithoutResponsible.fdsContractsInformationArea")
				{
					Controller = this,
					Id = "fdsContractsInformationArea",
					ParentElement = this._frmMainFormTblContentTrMainTdCell1,
					HelpText = field_1,
					Title = field_1,
					Legend = field_1,
					SentenceCode = "BusinessLine.Tendering.CompanyCreateWithoutResponsible.fdsContractsInformationArea" + ".ScreenElementHelpText",
				};
				this._fdsContractsInformationArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The fieldset field is already set, so the table created inside takes the
				// fieldset as its ParentElement. The table is the fieldset's only child.
				this.InitializeContractsInformationAreaContractsInformationTableElement();
				this._fdsContractsInformationArea.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTable);
				
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsContractsInformationAreaTblContractsInformationTable'
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableElement()
		{
			if (this._fdsContractsInformationAreaTblContractsInformationTable == null)
			{
				// The "Form" class styles the whole contacts table, whose rows are appended below
				// in call order.
				this._fdsContractsInformationAreaTblContractsInformationTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable",
					CssClass = "Form",
					ParentElement = this._fdsContractsInformationArea,
				};
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each pair runs a row's initializer and then adds that row's field. The table
				// field is already assigned, which is how Row1 gets this table as its
				// ParentElement.
				this.InitializeContractsInformationAreaContractsInformationTableRow1Element();
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow1);
				
				// The rows are added in the order Row1, RowLocation, Row4, Row5, Row8, and each
				// pair must keep its initializer before its Add.
				this.InitializeContractsInformationAreaContractsInformationTableRowLocationElement();
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation);
				
				this.InitializeContractsInformationAreaContractsInformationTableRow4Element();
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow4);
				
				this.InitializeContractsInformationAreaContractsInformationTableRow5Element();
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow5);
				
				this.InitializeContractsInformationAreaContractsInformationTableRow8Element();
				this._fdsContractsInformationAreaTblContractsInformationTable.ChildElements.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow8);
				
			}
		}
		/// <summary>
		/// Initialization of the controller 'CompanyCreateWithoutResponsibleController' element 'fdsContractsInformationArea_tblContractsInformationTable_trRow1'
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow1Element()
		{
			// The same once-only guard applies, so the row's cells are added at most once by this
			// method.
			if (this._fdsContractsInformationAreaTblContractsInformationTableTrRow1 == null)
			{
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow1",
					ParentElement = this._fdsContractsInformationAreaTblContractsInformationTable,
				};
				// A row keeps its cells in an MVCViewTableCellCollection on Cells, not in the
				// ChildElements collection used by the cells, fieldset and table above.
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The row field is set before the cell initializers run, and each cell is added
				// right after its initializer, so Cells lists Cell1, Cell2 and Cell3 in that
				// order.
				this.InitializeContractsInformationAreaContractsInformationTableRow1Cell1Element();
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1);
				
				this.InitializeContractsInformationAreaContractsInformationTableRow1Cell2Element();
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2);
				
				// The third cell is added last, completing the row.
				this.InitializeContractsInformationAreaContractsInformationTableRow1Cell3Element();
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3);
				
			}
		}
	}
}
#pragma warning restore 1591
