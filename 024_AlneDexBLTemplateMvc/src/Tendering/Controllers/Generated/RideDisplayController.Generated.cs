/*
 * Builds, on demand, part of the view-element tree for a ride display screen: a container row
 * holding one cell, which holds a fieldset titled "General Info", which holds a form table with
 * six rows. Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then runs its children's initializers and adds each child to
 * its collection, so calling the outermost method builds the subtree top-down. A parent's field is
 * assigned before its children are created because each child reads that field for its
 * ParentElement. Row 1 has a label cell, a field cell whose span shows the model's
 * PublicOperationName, and an empty validation cell; row 2 begins the same three-cell layout.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using CommonEn = Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.RequestHandling;
using Fenlalio.CommonLibrary.MvcLib.Templating;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
	{
		#region Fields















		#endregion


		#region Methods for elements initialization

		/// <summary>
		/// Builds the first row of the general-info container table. The parent table field must
		/// already be set, or the row's ParentElement is null.
		/// </summary>
		public virtual void InitializeGeneralInfoContainerRow1Element()
		{
			// The null guard makes repeated calls return without rebuilding or adding cells a
			// second time.
			if (this._stpGeneralInfoTblContainerTrRow1 == null)
			{
				this._stpGeneralInfoTblContainerTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"stpGeneralInfo_tblContainer_trRow1",
					ParentElement = this._stpGeneralInfoTblContainer,
				};
				

        		// The collection is created before any Add, since the cells are appended right
        		// after.
        		this._stpGeneralInfoTblContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// Each child initializer runs before its Add so the field holds an element. If the
				// child was built by an earlier direct call, the guard skips rebuilding and the
				// existing element is added here.
				InitializeGeneralInfoContainerRow1Cell1Element();
				this._stpGeneralInfoTblContainerTrRow1.Cells.Add(this._stpGeneralInfoTblContainerTrRow1TdCell1);
			}
		}

		public virtual void InitializeGeneralInfoContainerRow1Cell1Element()
		{
			if (this._stpGeneralInfoTblContainerTrRow1TdCell1 == null)
			{
				this._stpGeneralInfoTblContainerTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"stpGeneralInfo_tblContainer_trRow1_tdCell1",
					ParentElement = this._stpGeneralInfoTblContainerTrRow1,
				};
				

					this._stpGeneralInfoTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The fieldset is created and then placed as this cell's only child.
				InitializeHeaderP2GenElement();
				this._stpGeneralInfoTblContainerTrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);
			}
		}

		public virtual void InitializeHeaderP2GenElement()
		{
			if (this._fdsHeaderP2Gen == null)
			{
					// One wrapper instance is shared by HelpText, Title and Legend, so all three
					// show the same text.
					var valueNodeString0 = new StringValueWrapper("General Info");
				// The constructor key and the SentenceCode both follow the pattern
				// "BusinessLine.Tendering.RideDisplay." plus the element id.
				this._fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RideDisplay.fdsHeaderP2Gen")
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen",
					ParentElement = this._stpGeneralInfoTblContainerTrRow1TdCell1,
					HelpText = valueNodeString0,
					Title = valueNodeString0,
					Legend = valueNodeString0,
					SentenceCode = "BusinessLine.Tendering.RideDisplay.fdsHeaderP2Gen.ScreenElementHelpText",
				};
				

					this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeHeaderP2GenHeaderTableElement();
				this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableElement()
		{
			if (this._fdsHeaderP2GenTblHeaderTable == null)
			{
				// The "Form" class is set on the table, while the cells below carry "Label",
				// "Field" and "Validation" classes by column.
				this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable",
					CssClass = @"Form",
					ParentElement = this._fdsHeaderP2Gen,
				};
				

						this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows enter the collection in call order, so row 1 comes first and row 6 last.
				InitializeHeaderP2GenHeaderTableRow1Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);
				InitializeHeaderP2GenHeaderTableRow2Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2);
				InitializeHeaderP2GenHeaderTableRow3Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3);
				InitializeHeaderP2GenHeaderTableRow4Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow4);
				InitializeHeaderP2GenHeaderTableRow5Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow5);
				InitializeHeaderP2GenHeaderTableRow6Element();
				this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow6);
			}
		}

		/// <summary>
		/// Builds header row 1 with three cells: label, field and validation.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow1 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1",
					ParentElement = this._fdsHeaderP2GenTblHeaderTable,
				};
				

        		this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// The cells are added in the order label, field, validation, which sets their
				// order within the row.
				InitializeHeaderP2GenHeaderTableRow1Cell1Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
				InitializeHeaderP2GenHeaderTableRow1Cell2Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
				InitializeHeaderP2GenHeaderTableRow1Cell3Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				// The label cell's only child is the "Public Operation" label.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
				};
				

					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializePublicOperationElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblPublicOperation);
			}
		}

		/// <summary>
		/// The label text is fixed, and the same wrapper also feeds HelpText and Title.
		/// </summary>
		public virtual void InitializePublicOperationElement()
		{
			if (this._lblPublicOperation == null)
			{
					var valueNodeString0 = new StringValueWrapper("Public Operation : ");
				this._lblPublicOperation = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblPublicOperation")
				{
					Controller = this,
					Id = @"lblPublicOperation",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
					HelpText = valueNodeString0,
					Title = valueNodeString0,
					Text = valueNodeString0,
				};
				

				// The attribute is built only when Text is a StringFormatValueWrapper. Otherwise
				// the label gets no data-sentencevalues attribute.
				if (this._lblPublicOperation.Text is StringFormatValueWrapper valueNodeFormat0Spn)
				{
					var currentSentenceValues0 = new List<object>();
					var sentenceValue0 = valueNodeFormat0Spn.Values;

					foreach (var v in sentenceValue0)
					{
						// Each format value becomes an object with an empty ParameterName. A value
						// without HasValue yields an empty string, so values [a, missing] produce
						// [{ParameterName:"", Value:a}, {ParameterName:"", Value:""}].
						currentSentenceValues0.Add(new
						{
							ParameterName = string.Empty,
							Value = v.HasValue ? v.Value : string.Empty
						});
					}

					// The list is stored as a JSON string in the element's data-sentencevalues
					// attribute through JsonHelper.
					this._lblPublicOperation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentSentenceValues0);
				}
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
				};
				

					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span is created and then added as the only child of the field cell.
				InitializeHeaderP2GenHeaderTableRow1Cell2PublicOperationElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2PublicOperationElement()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation == null)
			{
				// ValueNode is a lambda, so it reads PublicOperationName from the Model current
				// whenever it is invoked, not only at build time.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation = new MVCViewSpan
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnPublicOperation",
					ValueNode = () => this.Model.PublicOperationName,
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
				};
				
				// Text takes the model value at build time, and only when HasValue is true;
				// otherwise Text is set to null.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation.Text = this.Model.PublicOperationName.HasValue ? this.Model.PublicOperationName : null;

				// The same sentence-value serialization as on the label runs here, using the
				// span's Text.
				if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation.Text is StringFormatValueWrapper valueNodeFormat0Spn)
				{
					var currentSentenceValues0 = new List<object>();
					var sentenceValue0 = valueNodeFormat0Spn.Values;

					foreach (var v in sentenceValue0)
					{
						currentSentenceValues0.Add(new
						{
							ParameterName = string.Empty,
							Value = v.HasValue ? v.Value : string.Empty
						});
					}

					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentSentenceValues0);
				}


				// Only a non-null, enabled model value gets a NodeId. Its Name equals the span's
				// Id, which ties the model value to this element.
				if (this.Model.PublicOperationName != null && this.Model.PublicOperationName.IsEnabled)
				{
					this.Model.PublicOperationName.NodeId = new MVCViewElementNodeIdentifier(this.Model.PublicOperationName) { Name = @"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnPublicOperation" };
				}

			}
		}

		/// <summary>
		/// The validation cell is created with no child collection and no children.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
				};
				

			}
		}

		/// <summary>
		/// Row 2 follows the same three-cell layout as row 1 and attaches to the same header table.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow2 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow2",
					ParentElement = this._fdsHeaderP2GenTblHeaderTable,
				};
				

        		// The cells collection must be created before the three cells are added below.
        		this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// As in row 1, each cell is built just before it is added, so cell order follows
				// call order.
				InitializeHeaderP2GenHeaderTableRow2Cell1Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
				InitializeHeaderP2GenHeaderTableRow2Cell2Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
				InitializeHeaderP2GenHeaderTableRow2Cell3Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);

			}
		}
		#endregion
	}
}
