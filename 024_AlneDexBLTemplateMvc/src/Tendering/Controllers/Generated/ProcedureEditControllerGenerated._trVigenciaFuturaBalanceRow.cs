/*
 * Lazily builds part of the controller's view tree for a budget settings table: a third cell of
 * the VigenciaFuturaBalance row, and the whole TotalBalance row with a label cell and a
 * currency-field cell. Each Initialize method creates its element only while its backing field is
 * null, sets the controller, id, CSS class and parent, and registers it by key with
 * AddViewElementInstance. Calling InitializeTotalBalanceRowElement builds its subtree: the row
 * calls each cell initializer, and the cells call the label and textbox initializers, adding each
 * result to the parent's collection.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.MvcLib.Culture;
using System.Web.Mvc;
using System.Linq.Expressions;
using AlneDex.Mvc.Community;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Archive.Azure.Storage;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewModels;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.CommonBusiness.Security;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Each field caches one built element; null means not yet built, which is the condition
		/// every initializer below tests.
		/// </summary>
		protected MVCViewTableRow _trVigenciaFuturaBalanceRow;
		protected MVCViewTableCell  _trVigenciaFuturaBalanceRowTdCell3;
		protected MVCViewTableRow _trTotalBalanceRow;
		protected MVCViewTableCell  _trTotalBalanceRowTdCell1;
		protected MVCViewLabel _lblTotalBalanceLabel;
		protected MVCViewTableCell  _trTotalBalanceRowTdCell2;
		protected MvcViewCurrencyBox _cbxTotalBalanceTextbox;
		protected MVCViewTableCell  _trTotalBalanceRowTdCell3;

		public virtual void InitializeVigenciaFuturaBalanceRowCell3Element()
		{
			// The null guard makes repeated calls no-ops, so the cell is created and registered at
			// most once.
			if(_trVigenciaFuturaBalanceRowTdCell3 == null)
			{
				_trVigenciaFuturaBalanceRowTdCell3 = new MVCViewTableCell(null);
				_trVigenciaFuturaBalanceRowTdCell3.Controller = this;
				_trVigenciaFuturaBalanceRowTdCell3.Id = "trVigenciaFuturaBalanceRow_tdCell3";
				_trVigenciaFuturaBalanceRowTdCell3.CssClass = "Validation";
				// The parent is read from the row field at the moment of this call, so the row
				// should already be assigned when this runs.
				_trVigenciaFuturaBalanceRowTdCell3.ParentElement = _trVigenciaFuturaBalanceRow;
				AddViewElementInstance("VigenciaFuturaBalanceRowCell3", _trVigenciaFuturaBalanceRowTdCell3);
			}
		}



		public virtual void InitializeTotalBalanceRowElement()
		{
			if(_trTotalBalanceRow == null)
			{
				_trTotalBalanceRow = new MVCViewTableRow(null);
				_trTotalBalanceRow.Controller = this;
				_trTotalBalanceRow.Id = "trTotalBalanceRow";
				// A delegate rather than a fixed value, so visibility is evaluated from the
				// current request's SIIFIntegration TotalBalance flag each time it is read; every
				// Value in that chain must be present then.
				_trTotalBalanceRow.IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.IsVisible);
				_trTotalBalanceRow.ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable;
				// The collection must exist before the Add calls below; the order of the Adds sets
				// the column order: label cell, field cell, then the third cell.
				_trTotalBalanceRow.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add so the field holds an instance; if it was
				// built earlier, the cached one is added.
				InitializeTotalBalanceRowCell1Element();
				_trTotalBalanceRow.Cells.Add(this._trTotalBalanceRowTdCell1);
				InitializeTotalBalanceRowCell2Element();
				_trTotalBalanceRow.Cells.Add(this._trTotalBalanceRowTdCell2);
				InitializeTotalBalanceRowCell3Element();
				_trTotalBalanceRow.Cells.Add(this._trTotalBalanceRowTdCell3);
				// Registered after its cells, so the child keys are already registered when the
				// row's key is added.
				AddViewElementInstance("TotalBalanceRow", _trTotalBalanceRow);
			}
		}



		public virtual void InitializeTotalBalanceRowCell1Element()
		{
			if(_trTotalBalanceRowTdCell1 == null)
			{
				_trTotalBalanceRowTdCell1 = new MVCViewTableCell(null);
				_trTotalBalanceRowTdCell1.Controller = this;
				_trTotalBalanceRowTdCell1.Id = "trTotalBalanceRow_tdCell1";
				_trTotalBalanceRowTdCell1.CssClass = "Label";
				_trTotalBalanceRowTdCell1.ParentElement = _trTotalBalanceRow;
				_trTotalBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTotalBalanceLabelElement();
				_trTotalBalanceRowTdCell1.ChildElements.Add(_lblTotalBalanceLabel);
				AddViewElementInstance("TotalBalanceRowCell1", _trTotalBalanceRowTdCell1);
			}
		}



		public virtual void InitializeTotalBalanceLabelElement()
		{
			if(_lblTotalBalanceLabel == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper propValueWrapper_BusinessLine_Tendering_ProcedureEdit_lblTotalBalanceLabel_Text = new StringValueWrapper("Total Balance");
				_lblTotalBalanceLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTotalBalanceLabel");
				_lblTotalBalanceLabel.Controller = this;
				_lblTotalBalanceLabel.Id = "lblTotalBalanceLabel";
				_lblTotalBalanceLabel.ParentElement = _trTotalBalanceRowTdCell1;
				_lblTotalBalanceLabel.HelpText = propValueWrapper_BusinessLine_Tendering_ProcedureEdit_lblTotalBalanceLabel_Text;
				_lblTotalBalanceLabel.Title = propValueWrapper_BusinessLine_Tendering_ProcedureEdit_lblTotalBalanceLabel_Text;
				_lblTotalBalanceLabel.Text = propValueWrapper_BusinessLine_Tendering_ProcedureEdit_lblTotalBalanceLabel_Text;
				// For a format wrapper, each format value becomes an object with an empty obj and
				// its value. For example, one value "A" and one without a value give
				// [{obj:"",value:"A"},{obj:"",value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if(_lblTotalBalanceLabel.Text is StringFormatValueWrapper)
				{
					var xValues = new List<Object>();
					var xStringFormatWrapper = _lblTotalBalanceLabel.Text as StringFormatValueWrapper;
					foreach (var stringValue in xStringFormatWrapper.Values)
					{
						// Values without HasValue become an empty string, so the serialized list
						// keeps one entry per format value.
						xValues.Add(new {obj = "",value = stringValue.HasValue ? stringValue.Value : String.Empty});
					}
					_lblTotalBalanceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(xValues);
				}
				AddViewElementInstance("TotalBalanceLabel", _lblTotalBalanceLabel);
			}
		}



		public virtual void InitializeTotalBalanceRowCell2Element()
		{
			if(_trTotalBalanceRowTdCell2 == null)
			{
				_trTotalBalanceRowTdCell2 = new MVCViewTableCell(null);
				_trTotalBalanceRowTdCell2.Controller = this;
				_trTotalBalanceRowTdCell2.Id = "trTotalBalanceRow_tdCell2";
				_trTotalBalanceRowTdCell2.CssClass = "Field";
				_trTotalBalanceRowTdCell2.ParentElement = _trTotalBalanceRow;
				_trTotalBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The textbox is initialized before the Add so the field cell receives the built
				// instance rather than null.
				InitializeTotalBalanceTextboxElement();
				_trTotalBalanceRowTdCell2.ChildElements.Add(_cbxTotalBalanceTextbox);
				// Registration comes last, after the child textbox has been attached, matching the
				// pattern used by the other cells.
				AddViewElementInstance("TotalBalanceRowCell2", _trTotalBalanceRowTdCell2);
			}
		}
	}
}
