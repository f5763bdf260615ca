/*
 * Builds, on first use, the view-element tree for the price boundaries table of the amendment
 * change-request settings form. It covers the table, its five rows, the three cells of the
 * define-base-price row with their label and Yes/No radio group, and the three cells of the base
 * price row. Each Initialize method returns at once if its backing field is already set. Otherwise
 * it creates the element with ParentElement taken from the container's field, calls the child
 * initializers in display order, adds each child and registers the element under a key through
 * AddViewElementInstance. The radio group is bound to Model.CurrentAmendment.Value.DefineBasePrice
 * and sends each change by AJAX to OnDefineBasePriceChanged.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#region Generated Class File

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides abstract implementation for build of model HTML.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializePriceBoundariesPriceBoundariesElement()
		{
			// Because of this null check, repeated calls leave the existing table and its rows
			// untouched, so the tree is built once per controller instance.
			if (_fdsPriceBoundariesTblPriceBoundaries == null)
			{
				this._fdsPriceBoundariesTblPriceBoundaries = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsPriceBoundaries_tblPriceBoundaries",
					CssClass = "Form",
					ParentElement = _fdsPriceBoundaries,
				};;
				// Rows are appended in the order their initializers run, which is the order they
				// are held in ChildElements.
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer reads _fdsPriceBoundariesTblPriceBoundaries as its
				// ParentElement, so the table field must be assigned before these calls. A row
				// that was created earlier keeps the parent it was given then, and that same
				// instance is added here.
				InitializeDefineBasePriceRowElement();
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trDefineBasePriceRow);
				InitializeBasePriceRowElement();
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trBasePriceRow);
				InitializeUsePriceListValuesRowElement();
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trUsePriceListValuesRow);
				InitializePriceBoundariesPriceBoundariesRow3Element();
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._fdsPriceBoundariesTblPriceBoundariesTrRow3);
				InitializePriceBoundariesPriceBoundariesRow4Element();
				_fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._fdsPriceBoundariesTblPriceBoundariesTrRow4);
				// The registration key differs from the element's Id, so any lookup through the
				// registered instances must use "PriceBoundariesPriceBoundaries" rather than the
				// HTML id.
				this.AddViewElementInstance ("PriceBoundariesPriceBoundaries",this._fdsPriceBoundariesTblPriceBoundaries);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBasePriceRowElement()
		{
			if (_trDefineBasePriceRow == null)
			{
				this._trDefineBasePriceRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trDefineBasePriceRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentAmendment.Value.DefineBasePrice.IsVisible),
					ParentElement = _fdsPriceBoundariesTblPriceBoundaries,
				};;
				// Cells are added in the order label, field, validation, matching the three
				// initializers below.
				_trDefineBasePriceRow.Cells = new MVCViewTableCellCollection();
				// Table cell: Define base total price?
				InitializeDefineBasePriceRowCell1Element();
				_trDefineBasePriceRow.Cells.Add( _trDefineBasePriceRowTdCell1 );
				// Table cell: 
				InitializeDefineBasePriceRowCell2Element();
				_trDefineBasePriceRow.Cells.Add( _trDefineBasePriceRowTdCell2 );
				// Table cell
				InitializeDefineBasePriceRowCell3Element();
				_trDefineBasePriceRow.Cells.Add( _trDefineBasePriceRowTdCell3 );
				this.AddViewElementInstance ("DefineBasePriceRow",this._trDefineBasePriceRow);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBasePriceRowCell1Element()
		{
			if (_trDefineBasePriceRowTdCell1 == null)
			{
				this._trDefineBasePriceRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDefineBasePriceRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trDefineBasePriceRow,
				};;
				_trDefineBasePriceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineBaseTotalPriceGenElement();
				_trDefineBasePriceRowTdCell1.ChildElements.Add(this._lblDefineBaseTotalPriceGen);
				this.AddViewElementInstance ("DefineBasePriceRowCell1",this._trDefineBasePriceRowTdCell1);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBaseTotalPriceGenElement()
		{
			if (_lblDefineBaseTotalPriceGen == null)
			{
                // One wrapper instance supplies the help text, the visible text and the title, so
                // all three show the same literal.
                StringValueWrapper stringValueWrapper = "Define base total price?";
				this._lblDefineBaseTotalPriceGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefineBaseTotalPriceGen")
				{
					Controller = this,
					Id = "lblDefineBaseTotalPriceGen",
					ParentElement = _trDefineBasePriceRowTdCell1,
                    HelpText=stringValueWrapper,
                    Text=stringValueWrapper,
                    Title=stringValueWrapper,
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each of its
                // format values becomes an object with an empty id and the value as content,
                // serialized into the data-sentencevalues attribute.
                if(_lblDefineBaseTotalPriceGen.Text is StringFormatValueWrapper)
				{
                    var resourceValues = new List<object>();
					var stringFormatValueWrapper = _lblDefineBaseTotalPriceGen.Text as StringFormatValueWrapper;
                    foreach(var s in stringFormatValueWrapper.Values)
                    {
						// A value without content becomes an empty string, so the array keeps one
						// entry per format value. For example, values "A" and an empty one give
						// [{id:"",content:"A"},{id:"",content:""}].
						resourceValues.Add(new {id = string.Empty, content = s.HasValue ? s.Value : string.Empty});
                    }
                    _lblDefineBaseTotalPriceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceValues);
				}
				this.AddViewElementInstance ("DefineBaseTotalPriceGen",this._lblDefineBaseTotalPriceGen);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBasePriceRowCell2Element()
		{
			if (_trDefineBasePriceRowTdCell2 == null)
			{
				this._trDefineBasePriceRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDefineBasePriceRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trDefineBasePriceRow,
				};;
				_trDefineBasePriceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineBasePriceP2GenElement();
				_trDefineBasePriceRowTdCell2.ChildElements.Add(this._rdbgDefineBasePriceP2Gen);
				this.AddViewElementInstance ("DefineBasePriceRowCell2",this._trDefineBasePriceRowTdCell2);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBasePriceP2GenElement()
		{
			if (_rdbgDefineBasePriceP2Gen == null)
			{
                StringValueWrapper stringValueWrapper = "";
				// Id and Name are both "rdbgDefineBasePrice", the same string used for the
				// ViewData key and the node identifier name below.
				this._rdbgDefineBasePriceP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineBasePriceFalseText")
				{
					Controller = this,
					Id="rdbgDefineBasePrice",
                    Name="rdbgDefineBasePrice",
					ValueNode=()=> Model.CurrentAmendment.Value.DefineBasePrice,
					HelpText=stringValueWrapper,
					Title=stringValueWrapper,
				};
				// A click issues an AJAX GET to OnDefineBasePriceChanged in this controller's area
				// and blocks the form while it runs. The trigger sends the group's current value,
				// URI-encoded, as the defineBasePrice argument.
				this._rdbgDefineBasePriceP2Gen.OnClick.Add(
					new MVCViewElementCallActionTrigger()
				    {
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "OnDefineBasePriceChanged",
			            UseAjax = true,
				        BlockForm = true,
						Method = HttpVerbs.Get,
					    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						    {
						        new MVCViewArgument()
						        {
						            Name = "defineBasePrice",
						            Value = new MVCViewFormElementArgumentValue() {Element=()=> _rdbgDefineBasePriceP2Gen, AddEncodeUri = true },
						        },
						    })
					    }
				);
				// The item creator makes the two boolean buttons with "Yes" and "No" as default
				// texts and the given true and false text keys. It receives the DefineBasePrice
				// node itself, read from the model at this point.
				this._rdbgDefineBasePriceP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgDefineBasePriceP2Gen, Model.CurrentAmendment.Value.DefineBasePrice, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineBasePriceTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineBasePriceFalseText");
				// The node gets an identifier only when an amendment is present, its
				// DefineBasePrice node is non-null and that node is enabled. In every other case
				// NodeId is left as it was.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.DefineBasePrice != null && Model.CurrentAmendment.Value.DefineBasePrice.IsEnabled)
				{
					var rdbgDefineBasePriceNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DefineBasePrice);
					rdbgDefineBasePriceNodeIdentifier.Name = "rdbgDefineBasePrice";
					Model.CurrentAmendment.Value.DefineBasePrice.NodeId = rdbgDefineBasePriceNodeIdentifier;
				}
				// Storing the group in ViewData under its name lets the view reach this same
				// instance by key.
				ViewData["rdbgDefineBasePrice"] = this._rdbgDefineBasePriceP2Gen;
				GetServiceActionConfiguration(new List<String> {"ChangeRequestSettingsForAmendmentSupport.OnDefineBasePriceChanged"}, this._rdbgDefineBasePriceP2Gen);
				this.AddViewElementInstance ("DefineBasePriceP2Gen",this._rdbgDefineBasePriceP2Gen);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeDefineBasePriceRowCell3Element()
		{
			// The validation cell is created and registered with no child elements.
			if (_trDefineBasePriceRowTdCell3 == null)
			{
				this._trDefineBasePriceRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDefineBasePriceRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trDefineBasePriceRow,
				};;
				this.AddViewElementInstance ("DefineBasePriceRowCell3",this._trDefineBasePriceRowTdCell3);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public virtual void InitializeBasePriceRowElement()
		{
			// Unlike the define-base-price row, this row sets no IsVisible delegate.
			if (_trBasePriceRow == null)
			{
				this._trBasePriceRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trBasePriceRow",
					ParentElement = _fdsPriceBoundariesTblPriceBoundaries,
				};;
				// The three cells are initialized and added in order, after the row field is
				// assigned, because each cell takes _trBasePriceRow as its parent.
				_trBasePriceRow.Cells = new MVCViewTableCellCollection();
				InitializeBasePriceRowCell1Element();
				_trBasePriceRow.Cells.Add( _trBasePriceRowTdCell1 );
				InitializeBasePriceRowCell2Element();
				_trBasePriceRow.Cells.Add( _trBasePriceRowTdCell2 );
				InitializeBasePriceRowCell3Element();
				_trBasePriceRow.Cells.Add( _trBasePriceRowTdCell3 );
				this.AddViewElementInstance ("BasePriceRow",this._trBasePriceRow);
			}
		}
	}
}
#endregion
