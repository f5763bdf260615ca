/*
 * Builds, on demand, the view elements for part of the procedure edit form's contract details
 * table. It covers a "same address of operation" checkbox with its label, a validation cell, and
 * an address-details row whose single wide cell holds a collapsible div and a nested table. Each
 * Initialize method creates its element only while its field is still null, then stores it in the
 * field. Parents create their child collections and call the child initializers, in order, before
 * adding the child fields. Every element is registered with AddViewElementInstance under a key
 * that differs from its HTML Id. The checkbox posts changes back by Ajax, and the div shows or
 * hides itself from live model values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Arguments;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Generated from model ProcedureEditModel
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// These fields cache the built elements, and null means not built yet. The null checks in
		/// the Initialize methods rely on this, so each element is created at most once per
		/// controller instance and repeated calls return without side effects.
		/// </summary>
		protected MVCViewTableCell _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1;
		protected MVCViewDiv _divSameAddressOfOperationDetails;
		protected MVCViewTable _tblSameAddressOfOperationDetailsTable;
		protected MVCViewTableRow _tblSameAddressOfOperationDetailsTableTrRow2;
		protected MVCViewTableCell _tblSameAddressOfOperationDetailsTableTrRow2TdCell1;
		protected MVCViewTableCell _tblSameAddressOfOperationDetailsTableTrRow2TdCell2;
		protected MVCViewTableCell _tblSameAddressOfOperationDetailsTableTrRow2TdCell3;
		protected MVCViewTableRow _tblSameAddressOfOperationDetailsTableTrRow3;

		public virtual void InitializeSameAddressOfOperationElement()
		{
			if (_chkSameAddressOfOperation == null)
			{
				StringValueWrapper stringEmptyValue = new StringValueWrapper("");
				ProcedureEditControllerGenerated _this = this;
				_chkSameAddressOfOperation = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkSameAddressOfOperation")
				{
					Controller = this,
					Id = "chkSameAddressOfOperation",
					Name = "chkSameAddressOfOperation",
					ValueNode = delegate
					{
						// Runs each time the checkbox needs its value, so it reads the current
						// dossier's SameAddressOfOperation node at that moment rather than a
						// snapshot taken at build time.
						return ( (BuyerDossierModelGenerated)base.Model.CurrentDossier.Value ).SameAddressOfOperation;
					},
					ParentElement = _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2,
					HelpText = stringEmptyValue,
					Title = stringEmptyValue
				};
				_this._chkSameAddressOfOperation = _chkSameAddressOfOperation;

				// Clicking the checkbox sends an Ajax GET to
				// ProcedureEdit/SameAddressOfOperationChanged and blocks the form while the call
				// runs. It passes the checkbox's current form value as the URI-encoded "value"
				// argument.
				_chkSameAddressOfOperation.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "SameAddressOfOperationChanged",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument()
                    {
                    	Name = "value",
                    	Value = new MVCViewFormElementArgumentValue()
                    	{
                    		Element = delegate
                    		{
                    			// The element is resolved through a delegate, so the argument
                    			// reads whatever the field holds when the trigger fires.
                    			return _chkSameAddressOfOperation;
                    		},
                    		AddEncodeUri = true,
                    	},
                    }})
				});

				// The conditions short-circuit, so the dossier value is read only when HasValue is
				// true, and the node is touched only when it is non-null and enabled. Only then is
				// the model node tied to the element name "chkSameAddressOfOperation".
				if (base.Model.CurrentDossier.HasValue && ((BuyerDossierModelGenerated)base.Model.CurrentDossier.Value).SameAddressOfOperation != null && ((BuyerDossierModelGenerated)base.Model.CurrentDossier.Value).SameAddressOfOperation.IsEnabled)
					((BuyerDossierModelGenerated)base.Model.CurrentDossier.Value).SameAddressOfOperation.NodeId = new MVCViewElementNodeIdentifier(((BuyerDossierModelGenerated)base.Model.CurrentDossier.Value).SameAddressOfOperation) { Name = "chkSameAddressOfOperation" };

				//ServiceActionRouteConfigurations
				GetServiceActionConfiguration(new string[] { "ProcedureEdit.SameAddressOfOperationChanged" }, _chkSameAddressOfOperation);

				// Registered under "SameAddressOfOperation", not under its Id
				// "chkSameAddressOfOperation".
				AddViewElementInstance("SameAddressOfOperation", _chkSameAddressOfOperation);
			}
		}

		public virtual void InitializeSameAddressOfBusinessOperationGenElement()
		{
			if (_spnSameAddressOfBusinessOperationGen == null)
			{
				// One wrapper serves as help text, title and visible text, so all three show the
				// same label.
				StringValueWrapper stringSameAddressOfBusinessOperationGenValue = new StringValueWrapper("Same Address of Business Operation");
				ProcedureEditControllerGenerated _this = this;
				_spnSameAddressOfBusinessOperationGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnSameAddressOfBusinessOperationGen")
				{
					Controller = this,
					Id = "spnSameAddressOfBusinessOperationGen",
					CssClass = "Field",
					ParentElement = _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2,
					HelpText = stringSameAddressOfBusinessOperationGenValue,
					Title = stringSameAddressOfBusinessOperationGenValue,
					Text = stringSameAddressOfBusinessOperationGenValue
				};
				_this._spnSameAddressOfBusinessOperationGen = _spnSameAddressOfBusinessOperationGen;
				// The attribute is written only when Text is a StringFormatValueWrapper.
				if (_spnSameAddressOfBusinessOperationGen.Text is StringFormatValueWrapper)
				{
					var listSentenceValues = new List<Object>();
					var sentenceValues = _spnSameAddressOfBusinessOperationGen.Text as StringFormatValueWrapper;
					foreach (var itemFor in sentenceValues.Values)
					{
						// Each format value becomes an object with an Empty field and a Word
						// field. Word is the value's Value when it has one and string.Empty when
						// it does not, so missing values never become null in the output.
						listSentenceValues.Add(new {Empty = String.Empty, Word = ((IValueWrapper)itemFor).HasValue ? itemFor.Value : string.Empty});
					}

					// The list is serialized into the data-sentencevalues HTML attribute, which
					// makes the sentence values available in the rendered markup.
					_spnSameAddressOfBusinessOperationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
				}

				AddViewElementInstance("SameAddressOfBusinessOperationGen", _spnSameAddressOfBusinessOperationGen);
			}
		}

		public virtual void InitializeObjectContractAreaContractDetailsRow1Cell4Element()
		{
			if (_fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 == null)
			{
				ProcedureEditControllerGenerated _this = this;
				// This cell has CSS class "Validation" and no child elements, and it hangs under
				// row 1 of the contract details table.
				_fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell4",
					CssClass = "Validation",
					ParentElement = _fdsObjectContractAreaTblContractDetailsTrRow1
				};
				_this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 = _fdsObjectContractAreaTblContractDetailsTrRow1TdCell4;
				AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell4", _fdsObjectContractAreaTblContractDetailsTrRow1TdCell4);
			}
		}

		public virtual void InitializeObjectContractAreaContractDetailsRowAddressDetailsElement()
		{
			if (_fdsObjectContractAreaTblContractDetailsTrRowAddressDetails == null)
			{
				ProcedureEditControllerGenerated _this = this;
				// The row's ParentElement is the contract details table field, so that table
				// should already be built when this runs, or the parent reference stays null.
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetails = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails_trRowAddressDetails",
					ParentElement = _fdsObjectContractAreaTblContractDetails
				};
				_this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails = _fdsObjectContractAreaTblContractDetailsTrRowAddressDetails;

				//Add row cells
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetails.Cells = new MVCViewTableCellCollection();
				// The row field is set before this call, so the cell's ParentElement captures the
				// real row. The call must also come before the Add on the next line, because the
				// Add reads the field that the call fills in.
				InitializeObjectContractAreaContractDetailsRowAddressDetailsCell1Element();
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetails.Cells.Add(_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1);


				AddViewElementInstance("ObjectContractAreaContractDetailsRowAddressDetails", _fdsObjectContractAreaTblContractDetailsTrRowAddressDetails);
			}
		}

		public virtual void InitializeObjectContractAreaContractDetailsRowAddressDetailsCell1Element()
		{
			if (_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 == null)
			{
				ProcedureEditControllerGenerated _this = this;
				// A single cell 100% wide and spanning 3 columns, so the address details take the
				// full width of the three-column table.
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails_trRowAddressDetails_tdCell1",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					ParentElement = _fdsObjectContractAreaTblContractDetailsTrRowAddressDetails,
					ColumnSpan = new IntValueWrapper(3)
				};
				_this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 = _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1;

				//Add cell child elements
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the row, the cell field is set first so the div's ParentElement points
				// at this cell, and the call fills the field that the next line adds.
				InitializeSameAddressOfOperationDetailsElement();
				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements.Add(_divSameAddressOfOperationDetails);

				_fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ColumnSpan = new IntValueWrapper(3);


				AddViewElementInstance("ObjectContractAreaContractDetailsRowAddressDetailsCell1", _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1);
			}
		}

		public virtual void InitializeSameAddressOfOperationDetailsElement()
		{
			if (_divSameAddressOfOperationDetails == null)
			{
				ProcedureEditControllerGenerated _this = this;
				_divSameAddressOfOperationDetails = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divSameAddressOfOperationDetails",
					IsVisible = new DelegateValueWrapper<bool?>(delegate
					{
						// Evaluated on each visibility check. The div is visible when
						// SameAddressOfOperation is false or when ViewAddressDetails is true. For
						// example, a checked box with ViewAddressDetails false gives !true ||
						// false = false, so the div is hidden. An unchecked box gives true
						// whatever ViewAddressDetails holds.
						return !base.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value || base.Model.ViewAddressDetails.Value.Value;
					}),
					ParentElement = _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1
				};
				_this._divSameAddressOfOperationDetails = _divSameAddressOfOperationDetails;

				//Add cell child elements
				_divSameAddressOfOperationDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div has a single child, the details table, which is added after its
				// initializer has filled the field.
				InitializeSameAddressOfOperationDetailsTableElement();
				_divSameAddressOfOperationDetails.ChildElements.Add(_tblSameAddressOfOperationDetailsTable);


				AddViewElementInstance("SameAddressOfOperationDetails", _divSameAddressOfOperationDetails);
			}
		}

		public virtual void InitializeSameAddressOfOperationDetailsTableElement()
		{
			if (_tblSameAddressOfOperationDetailsTable == null)
			{
				ProcedureEditControllerGenerated _this = this;
				_tblSameAddressOfOperationDetailsTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable",
					CssClass = "Form",
					ParentElement = _divSameAddressOfOperationDetails
				};
				_this._tblSameAddressOfOperationDetailsTable = _tblSameAddressOfOperationDetailsTable;

				//Add cell child elements
				_tblSameAddressOfOperationDetailsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order 2, 3, 5, and that call order decides their order in
				// ChildElements.
				InitializeSameAddressOfOperationDetailsTableRow2Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow2);
				InitializeSameAddressOfOperationDetailsTableRow3Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow3);
				InitializeSameAddressOfOperationDetailsTableRow5Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow5);


				AddViewElementInstance("SameAddressOfOperationDetailsTable", _tblSameAddressOfOperationDetailsTable);
			}
		}

		public virtual void InitializeSameAddressOfOperationDetailsTableRow2Element()
		{
			if (_tblSameAddressOfOperationDetailsTableTrRow2 == null)
			{
				ProcedureEditControllerGenerated _this = this;
				// The row's ParentElement is the details table. It is not null here because the
				// table initializer stores its field before calling this method.
				_tblSameAddressOfOperationDetailsTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow2",
					ParentElement = _tblSameAddressOfOperationDetailsTable
				};
				_this._tblSameAddressOfOperationDetailsTableTrRow2 = _tblSameAddressOfOperationDetailsTableTrRow2;

				//Add row cells
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The three cells are created and added in order 1, 2, 3. Each initializer must
				// run before its Add, or a null entry would be added to Cells.
				InitializeSameAddressOfOperationDetailsTableRow2Cell1Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell1);
				InitializeSameAddressOfOperationDetailsTableRow2Cell2Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell2);
				InitializeSameAddressOfOperationDetailsTableRow2Cell3Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell3);


				// Registered only after all three cells are attached, so the stored instance is
				// already complete.
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow2", _tblSameAddressOfOperationDetailsTableTrRow2);
			}
		}
	}
}
