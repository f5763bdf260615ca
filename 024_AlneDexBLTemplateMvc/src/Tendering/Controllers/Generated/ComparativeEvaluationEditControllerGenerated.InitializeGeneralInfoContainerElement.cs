/*
 * Builds, on demand, the general-information part of the comparative-evaluation edit screen as a
 * tree of view elements: an outer form table whose first row holds a "Request Details" fieldset,
 * which holds a header table of label and field cells. Each Initialize method creates its element
 * only when its backing field is null, gives it the controller, a fixed DOM id and its parent,
 * runs its children's initializers in order and appends the resulting fields, then registers the
 * element by name through AddViewElementInstance. Every parent is stored in its field before its
 * children are built, because each child reads that field for ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configurations;
	using Fenlalio.CommonLibrary.MvcLib.Core;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Collections;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
    {
		/// <summary>
		/// Root of this branch, whose parent is the _stpGeneralInfo field; that field must already
		/// be set or the table's ParentElement is null.
		/// </summary>
		public virtual void InitializeGeneralInfoContainerElement()
		{
			// The null guard makes repeat calls no-ops, so children are never appended twice to
			// the same collection.
			if(this._stpGeneralInfoTblContainer == null)
			{
					this._stpGeneralInfoTblContainer = new MVCViewTable () 
					{
						Controller = this,
						Id = "stpGeneralInfo_tblContainer",
						CssClass = "Form",
						ParentElement = this._stpGeneralInfo,
					};
							// The collection must exist before the child initializers below, since
							// their results are added to it right after each call.
							this._stpGeneralInfoTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			// Child order here is render order: row 1, row 2, then the supplier-options row. Each
			// child sets its ParentElement from _stpGeneralInfoTblContainer, which is assigned
			// above.
			this.InitializeGeneralInfoContainerRow1Element();
			this._stpGeneralInfoTblContainer.ChildElements.Add(this._stpGeneralInfoTblContainerTrRow1);

			this.InitializeGeneralInfoContainerRow2Element();
			this._stpGeneralInfoTblContainer.ChildElements.Add(this._stpGeneralInfoTblContainerTrRow2);

			this.InitializeRowSupplierOptionsElement();
			this._stpGeneralInfoTblContainer.ChildElements.Add(this._trRowSupplierOptions);

				// Registration happens only after all children are attached, so the element found
				// under "GeneralInfoContainer" already holds its full subtree.
				this.AddViewElementInstance("GeneralInfoContainer", this._stpGeneralInfoTblContainer);
			}

		}



		/// <summary>
		/// Builds the outer table's first row, which holds a single cell.
		/// </summary>
		public virtual void InitializeGeneralInfoContainerRow1Element()
		{
			if(this._stpGeneralInfoTblContainerTrRow1 == null)
			{
					this._stpGeneralInfoTblContainerTrRow1 = new MVCViewTableRow () 
					{
						Controller = this,
						Id = "stpGeneralInfo_tblContainer_trRow1",
						ParentElement = this._stpGeneralInfoTblContainer,
					};
							// Rows keep their children in a Cells collection of table cells rather
							// than the generic ChildElements used by tables, cells and fieldsets.
							this._stpGeneralInfoTblContainerTrRow1.Cells = new MVCViewTableCellCollection();


			this.InitializeGeneralInfoContainerRow1Cell1Element();
			this._stpGeneralInfoTblContainerTrRow1.Cells.Add(this._stpGeneralInfoTblContainerTrRow1TdCell1);

				this.AddViewElementInstance("GeneralInfoContainerRow1", this._stpGeneralInfoTblContainerTrRow1);
			}

		}



		/// <summary>
		/// Builds the one cell of the first row; it exists only to hold the "Request Details"
		/// fieldset.
		/// </summary>
		public virtual void InitializeGeneralInfoContainerRow1Cell1Element()
		{
			if(this._stpGeneralInfoTblContainerTrRow1TdCell1 == null)
			{
					this._stpGeneralInfoTblContainerTrRow1TdCell1 = new MVCViewTableCell () 
					{
						Controller = this,
						Id = "stpGeneralInfo_tblContainer_trRow1_tdCell1",
						ParentElement = this._stpGeneralInfoTblContainerTrRow1,
					};
							this._stpGeneralInfoTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			// If the fieldset was already created by an earlier direct call, it is reused as it
			// stands, including the ParentElement it got at that time.
			this.InitializeHeaderP2GenElement();
			this._stpGeneralInfoTblContainerTrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);

				this.AddViewElementInstance("GeneralInfoContainerRow1Cell1", this._stpGeneralInfoTblContainerTrRow1TdCell1);
			}

		}



		/// <summary>
		/// Builds the "Request Details" fieldset, keyed by a string passed to its constructor.
		/// </summary>
		public virtual void InitializeHeaderP2GenElement()
		{
			if(this._fdsHeaderP2Gen == null)
			{
				// One wrapper instance feeds HelpText, Title and Legend, so all three show the
				// same text.
				var screenElementTitle = new StringValueWrapper("Request Details");

				
				// SentenceCode carries a separate key for the help-text sentence, distinct from
				// the constructor key of the element itself.
				this._fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeaderP2Gen") 
					{
						Controller = this,
						Id = "fdsHeaderP2Gen",
						ParentElement = this._stpGeneralInfoTblContainerTrRow1TdCell1,
						HelpText = screenElementTitle,
						Title = screenElementTitle,
						Legend = screenElementTitle,
						SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeaderP2Gen.ScreenElementHelpText",
					};

							// The fieldset's only child is the header table built next.
							this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			this.InitializeHeaderP2GenHeaderTableElement();
			this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);

				this.AddViewElementInstance("HeaderP2Gen", this._fdsHeaderP2Gen);
			}

		}



		/// <summary>
		/// Builds the header table inside the fieldset, styled with the same "Form" class as the
		/// outer table.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableElement()
		{
			if(this._fdsHeaderP2GenTblHeaderTable == null)
			{
					this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable () 
					{
						Controller = this,
						Id = "fdsHeaderP2Gen_tblHeaderTable",
						CssClass = "Form",
						ParentElement = this._fdsHeaderP2Gen,
					};
							this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			// Two rows, in this order. Each row's ParentElement comes from
			// _fdsHeaderP2GenTblHeaderTable, which is set above.
			this.InitializeHeaderP2GenHeaderTableRow1Element();
			this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);

			this.InitializeHeaderP2GenHeaderTableRow2Element();
			this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2);

				this.AddViewElementInstance("HeaderP2GenHeaderTable", this._fdsHeaderP2GenTblHeaderTable);
			}

		}



		/// <summary>
		/// Builds the header table's first row with three cells, appended left to right.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
		{
			if(this._fdsHeaderP2GenTblHeaderTableTrRow1 == null)
			{
					this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow () 
					{
						Controller = this,
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
						ParentElement = this._fdsHeaderP2GenTblHeaderTable,
					};
							this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();


			// For this row, cell 1 holds the label, cell 2 holds the value, and cell 3 is appended
			// after them.
			this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
			this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);

			this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
			this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);

			this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
			this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1", this._fdsHeaderP2GenTblHeaderTableTrRow1);
			}

		}



		/// <summary>
		/// Label cell of the first header row; the "Label" CSS class sets it apart from the "Field"
		/// cell beside it.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
		{
			if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell () 
					{
						Controller = this,
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
					};
							this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			this.InitializeRequestUniqueIdentifierGenElement();
			this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblRequestUniqueIdentifierGen);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell1", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
			}

		}



		/// <summary>
		/// Builds the "Request Unique Identifier" label. As with the fieldset, one wrapper serves
		/// as HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeRequestUniqueIdentifierGenElement()
		{
			if(this._lblRequestUniqueIdentifierGen == null)
			{
				var screenElementTitle = new StringValueWrapper("Request Unique Identifier");


				this._lblRequestUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.lblRequestUniqueIdentifierGen") 
					{
						Controller = this,
						Id = "lblRequestUniqueIdentifierGen",
						ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
						HelpText = screenElementTitle,
						Title = screenElementTitle,
						Text = screenElementTitle,
					};
							// Runs only when the label's Text is a format wrapper. Its placeholder
							// values are then sent to the page in an HTML attribute, so the client
							// can fill them into the sentence.
							if(this._lblRequestUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var strFrmtValueWrapper = this._lblRequestUniqueIdentifierGen.Text as StringFormatValueWrapper;

					foreach (var strVal in strFrmtValueWrapper.Values)
					{
						// Each value becomes a pair whose name is empty. A value without HasValue
						// becomes an empty string, so a wrapper holding "A" and one unset value
						// yields two entries: value "A" and value "".
						sentenceValues.Add(new { name = String.Empty, value = strVal.HasValue ? strVal.Value : String.Empty });
					}
					// JsonHelper serializes the list into a form suitable for an HTML attribute
					// value.
					this._lblRequestUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}



				// The label is registered even when the attribute step was skipped.
				this.AddViewElementInstance("RequestUniqueIdentifierGen", this._lblRequestUniqueIdentifierGen);
			}

		}



		/// <summary>
		/// Value cell of the first header row, holding the unique-identifier span.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
		{
			if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
					// The "Field" class pairs this cell with the "Label" cell before it.
					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell () 
					{
						Controller = this,
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
					};
							this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();


			this.InitializeHeaderP2GenHeaderTableRow1Cell2UniqueIdentifierElement();
			this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
			}

		}



    }
}
