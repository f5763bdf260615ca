/*
 * Builds part of a controller's view element tree on demand: table rows and cells, a field set, a
 * label and a content zone, each kept in a controller field and linked to its parent element.
 * Every initializer checks its field for null and creates the element only once per controller
 * instance. Initializers with children then call the child initializers and add the resulting
 * fields to their child or cell collections, so one call on a parent builds the whole subtree
 * below it. Repeat calls leave already-built elements untouched.
 */
using System ;
using System.Collections.Generic ;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated ;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated ;
using AlneDex.ProcedureProfileMvcLibrary.Controllers ;

using Fenlalio.CommonLibrary.Collections ;
using Fenlalio.CommonLibrary.ExceptionService ;
using Fenlalio.CommonLibrary.Expressions ;
using Fenlalio.CommonLibrary.Helpers ;
using Fenlalio.CommonLibrary.Log ;
using Fenlalio.CommonLibrary.MvcLib ;
using Fenlalio.CommonLibrary.MvcLib.Expressions ;
using Fenlalio.CommonLibrary.MvcLib.Models ;
using Fenlalio.CommonLibrary.MvcLib.State ;
using Fenlalio.CommonLibrary.MvcLib.STS ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers ;
using Fenlalio.CommonLibrary.Serialization ;


using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<Models.ProcedureDocumentsCatalogEditModel>
	{
		/// <summary>
		/// Creates a content zone that invokes the BusinessCard action and passes it three
		/// arguments: the current revision author code from the model's current catalog, and the
		/// user's language and culture. The arguments are read once, at creation, so later changes
		/// to the model or user context do not reach an existing zone. The cast of
		/// CurrentCatalog.Value throws if that value is not a
		/// ProcedureDocumentsCatalogModelGenerated.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow5Cell2UserIdentificationElement()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2CtzUserIdentification == null)
			{
				// ParentElement copies the cell field as it is at this moment, so if the cell has
				// not been built yet, the zone's parent stays null.
				_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2CtzUserIdentification = new MVCViewContentZone(null)
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2_ctzUserIdentification",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2,
					Mode = ContentZoneModeEnum.InvokeAction,
					MVCInstance = @"CommonLibrary.Businesscards.UserBusinessCard",
					ActionName = "BusinessCard",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
					new MVCViewArgument() { Name = "code", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogModelGenerated)this.Model.CurrentCatalog.Value).CurrentRevisionAuthorCode },
					new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
					new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }})
				};
				// This runs only after the zone is fully configured, so the configuration call
				// receives the complete zone together with its action key.
				GetServiceActionConfiguration(new string[] { "UserBusinessCard.BusinessCard" }, _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2CtzUserIdentification);
			}
		}
		/// <summary>
		/// Leaf cell with the Validation CSS class and no child initializers; it only needs its
		/// parent row to have been built first.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow5Cell3Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5,
				};
			}
		}
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element()
		{
			if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null)
			{
				// The row field is assigned before the child initializer runs, because the child
				// copies this field into its ParentElement.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2",
					ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
				};
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new MVCViewTableCellCollection();
				// Builds the single cell of this row; that cell in turn builds the whole Revision
				// Options field set beneath it.
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
				// The enclosing block runs only once, so the cell is added a single time even if
				// its initializer was called earlier.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
			}
		}
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
		{
			if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null)
			{
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1",
					ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2,
				};
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the field set and, through it, the update table with both of its rows.
				InitializeUpdateP2GenElement();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsUpdateP2Gen);
			}
		}
		public virtual void InitializeUpdateP2GenElement()
		{
			if (_fdsUpdateP2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				var revisionOptionsValueWrapper = new StringValueWrapper("Revision Options");
				_fdsUpdateP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsUpdateP2Gen")
				{
					Controller = this,
					Id = "fdsUpdateP2Gen",
					ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1,
					HelpText = revisionOptionsValueWrapper,
					Title = revisionOptionsValueWrapper,
					Legend = revisionOptionsValueWrapper,
					SentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsUpdateP2Gen.ScreenElementHelpText",
				};
				_fdsUpdateP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is created after _fdsUpdateP2Gen is assigned, because the table reads
				// that field as its parent.
				InitializeUpdateP2GenUpdateTableElement();
				_fdsUpdateP2Gen.ChildElements.Add(_fdsUpdateP2GenTblUpdateTable);
			}
		}
		public virtual void InitializeUpdateP2GenUpdateTableElement()
		{
			if (_fdsUpdateP2GenTblUpdateTable == null)
			{
				_fdsUpdateP2GenTblUpdateTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsUpdateP2Gen_tblUpdateTable",
					CssClass = "Form",
					ParentElement = _fdsUpdateP2Gen,
				};
				_fdsUpdateP2GenTblUpdateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order Row1 then Row2, and that order is kept in the
				// table's child collection.
				InitializeUpdateP2GenUpdateTableRow1Element();
				_fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow1);
				InitializeUpdateP2GenUpdateTableRow2Element();
				_fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow2);
			}
		}
		public virtual void InitializeUpdateP2GenUpdateTableRow1Element()
		{
			if (_fdsUpdateP2GenTblUpdateTableTrRow1 == null)
			{
				// Row1 holds three cells, added in order: the label cell, the field cell and a
				// third cell.
				_fdsUpdateP2GenTblUpdateTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1",
					ParentElement = _fdsUpdateP2GenTblUpdateTable,
				};
				_fdsUpdateP2GenTblUpdateTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeUpdateP2GenUpdateTableRow1Cell1Element();
				_fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1);
				InitializeUpdateP2GenUpdateTableRow1Cell2Element();
				_fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2);
				InitializeUpdateP2GenUpdateTableRow1Cell3Element();
				_fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3);
			}
		}
		public virtual void InitializeUpdateP2GenUpdateTableRow1Cell1Element()
		{
			if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 == null)
			{
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1,
				};
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built here, after the cell field is set, so the label can take the
				// cell as its parent.
				InitializeSelectTheTypeOfRevisionGenElement();
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements.Add(_lblSelectTheTypeOfRevisionGen);
			}
		}
		public virtual void InitializeSelectTheTypeOfRevisionGenElement()
		{
			if (_lblSelectTheTypeOfRevisionGen == null)
			{
				// The same wrapper serves as the label's help text, title and text.
				var value = new StringValueWrapper("Select the type of revision");
				_lblSelectTheTypeOfRevisionGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.lblSelectTheTypeOfRevisionGen")
				{
					Controller = this,
					Id = "lblSelectTheTypeOfRevisionGen",
					ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1,
					HelpText = value,
					Title = value,
					Text = value,
				};
				// The sentence-values attribute is built only when Text is a
				// StringFormatValueWrapper; a plain wrapper produces no attribute.
				if (_lblSelectTheTypeOfRevisionGen.Text is StringFormatValueWrapper)
				{
					var lblSelectTheTypeOfRevisionGenTextAsStringFormatValueWrapper = _lblSelectTheTypeOfRevisionGen.Text as StringFormatValueWrapper;
					var lblSelectTheTypeOfRevisionGenSentenceValuesData = new List<Object>();
					// Each format value becomes an object with an empty code and the value, or an
					// empty string when HasValue is false; for example, the values "A" and a
					// missing value give [{code:"",value:"A"},{code:"",value:""}].
					foreach (var lblSelectTheTypeOfRevisionGenTextValue in lblSelectTheTypeOfRevisionGenTextAsStringFormatValueWrapper.Values)
					{
						lblSelectTheTypeOfRevisionGenSentenceValuesData.Add(new {
							code = String.Empty,
							value = lblSelectTheTypeOfRevisionGenTextValue.HasValue ? lblSelectTheTypeOfRevisionGenTextValue.Value : String.Empty
						});
					}
					// The list is serialized to JSON by the HTML attribute helper and stored in
					// the data-sentencevalues attribute.
					_lblSelectTheTypeOfRevisionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(lblSelectTheTypeOfRevisionGenSentenceValuesData);
				}
			}
		}
		public virtual void InitializeUpdateP2GenUpdateTableRow1Cell2Element()
		{
			if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 == null)
			{
				// Field cell with the Field CSS class; it holds the revision type selector.
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1,
				};
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The selector is created after the cell field is assigned, so it can take this
				// cell as its parent.
				InitializeRevisionTypeP2GenElement();
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements.Add(_selRevisionTypeP2Gen);
			}
		}
	}
}
