/*
 * Builds, on first use, the view-element tree for part of a ride-editing form: the ride name span
 * and its validation cell, the description row (label, text area, validation cell) and the
 * authorization type row with its label cell. Each initializer builds its element only while the
 * backing field is null, so later calls reuse the same instance. Row initializers call their cell
 * initializers, and cell initializers call their child initializers, adding each result to a
 * freshly created collection in call order. Elements bound to ride data read Model.RideToEdit, and
 * when the bound value is enabled it gets a node identifier named after the element.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.Design.Serialization;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.AppSettings;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RideEditControllerGenerated : BusinessLineControllerBase<RideEditModel>
	{
		#region Methods

		#region Initialize Methods

		///		<summary>
		///		The row '_trRideNameRow' cell '_trRideNameRowTdCell2' element initilaizer.
		///		</summary>
		public virtual void InitializeRideNameRowCell2RideNameElement()
		{
			// The null guard makes repeated calls a no-op, so the span and its model link are set
			// up only once per controller instance.
			if (_trRideNameRowTdCell2SpnRideName == null)
			{
                // ValueNode is a lambda, so it reads Name from the model each time it is
                // evaluated, not once here at construction.
                this._trRideNameRowTdCell2SpnRideName = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "trRideNameRow_tdCell2_spnRideName",
                    ValueNode = ()=>
                    { 
                     return this.Model.RideToEdit.Value.Name;
                    },
                    ParentElement = this._trRideNameRowTdCell2
                };
                // Text is the model's Name only when both the ride and its Name have values,
                // otherwise null; e.g. a ride whose Name is unset renders a span with null text.
                _trRideNameRowTdCell2SpnRideName.Text = Model.RideToEdit.HasValue && Model.RideToEdit.Value.Name.HasValue ? Model.RideToEdit.Value.Name : null;
				// Only format-style text carries arguments; for any other text type, or null, no
				// data attribute is written.
				if (_trRideNameRowTdCell2SpnRideName.Text is StringFormatValueWrapper)
				{
					// Each format argument becomes an object with an empty Name and the argument's
					// value, or an empty string when unset; e.g. arguments "Bus" and an unset one
					// give [{Name:"",Value:"Bus"},{Name:"",Value:""}].
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper strValueWrapper = _trRideNameRowTdCell2SpnRideName.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> strWrapper in strValueWrapper.Values)
						sentenceValues.Add(new { Name = string.Empty, Value = strWrapper.HasValue ? strWrapper.Value : string.Empty });

					// The argument list is stored as JSON under data-sentencevalues, serialized by
					// the helper into a form fit for an HTML attribute value.
					_trRideNameRowTdCell2SpnRideName.Attributes["data-sentencevalues"] = 
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}

                // This test checks Name for null rather than HasValue, so a present but empty,
                // enabled Name still gets a node identifier.
                if (Model.RideToEdit.HasValue && this.Model.RideToEdit.Value.Name != null && Model.RideToEdit.Value.Name.IsEnabled)
				{
					// The identifier wraps the model value and takes the same string as the span's
					// Id; assigning it to NodeId lets the model value refer back to this element.
					MVCViewElementNodeIdentifier _trRideNameRowTdCell2SpnRideNameNodeId = new MVCViewElementNodeIdentifier(this.Model.RideToEdit.Value.Name);
                    _trRideNameRowTdCell2SpnRideNameNodeId.Name = @"trRideNameRow_tdCell2_spnRideName";
                    this.Model.RideToEdit.Value.Name.NodeId = _trRideNameRowTdCell2SpnRideNameNodeId;
				}
			}
		}

		///		<summary>
		///		The row '_trRideNameRow' cell '_trRideNameRowTdCell3' element initilaizer.
		///		</summary>
		public virtual void InitializeRideNameRowCell3Element()
		{
			// The validation cell is built with no child elements; its only content setting is the
			// Validation CSS class.
			if (this._trRideNameRowTdCell3 == null)
			{
				this._trRideNameRowTdCell3 = new MVCViewTableCell(null)
				{
         			Controller = this,
         			Id = "trRideNameRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trRideNameRow
				};
			}
		}

		///		<summary>
		///		The row '_trRideDescriptionRow' element initilaizer.
		///		</summary>
		public virtual void InitializeRideDescriptionRowElement()
		{
			if (this._trRideDescriptionRow == null)
			{
				// ParentElement points at the header table, but the row is not added to that table
				// here; whoever calls this must add it.
				this._trRideDescriptionRow = new MVCViewTableRow(null)
				{
         			Controller = this,
         			Id = "trRideDescriptionRow",
					ParentElement = this._tblHeaderTable
				};

                // The collection must exist before the Add calls below; cells go in as Label,
                // Field, Validation, which is their order in the row.
                this._trRideDescriptionRow.Cells = new MVCViewTableCellCollection();

				#region Cells
                
				// Each cell initializer runs before its Add, so the field it fills is set by then;
				// adding first would add whatever the field held before.
				InitializeRideDescriptionRowCell1Element();
                this._trRideDescriptionRow.Cells.Add(this._trRideDescriptionRowTdCell1);

                InitializeRideDescriptionRowCell2Element();
                this._trRideDescriptionRow.Cells.Add(this._trRideDescriptionRowTdCell2);

                InitializeRideDescriptionRowCell3Element();
                this._trRideDescriptionRow.Cells.Add(this._trRideDescriptionRowTdCell3);

				#endregion
			}
		}

		///		<summary>
		///		The row '_trRideDescriptionRow' cell '_trRideDescriptionRowTdCell1' element initilaizer.
		///		</summary>        
		public virtual void InitializeRideDescriptionRowCell1Element()
		{
			if (this._trRideDescriptionRowTdCell1 == null)
			{
				this._trRideDescriptionRowTdCell1 = new MVCViewTableCell(null)
				{
         			Controller = this,
         			Id = "trRideDescriptionRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trRideDescriptionRow
				};
				
				// The child collection is created just before the label is initialized and added,
				// so the cell holds exactly that one label.
				this._trRideDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDescriptionGenElement();
				this._trRideDescriptionRowTdCell1.ChildElements.Add(this._lblDescriptionGen);
			}
		}

		///		<summary>
		///		The label '_trRideDescriptionRowTdCell1_lblDescriptionGen' element initilaizer.
		///		</summary>        
		public virtual void InitializeDescriptionGenElement()
		{
			if (this._lblDescriptionGen == null)
			{				
				// One wrapper instance backs HelpText, Title and Text, so all three share the same
				// object.
				StringValueWrapper _lblDescriptionGenHelpText = new StringValueWrapper("Description");
				// The constructor's string argument follows the pattern
				// BusinessLine.Tendering.RideEdit plus the element Id, separate from the Id set
				// below.
				this._lblDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.RideEdit.lblDescriptionGen")
				{
         			Controller = this,
         			Id = "lblDescriptionGen",
         			ParentElement = this._trRideDescriptionRowTdCell1,
					HelpText = _lblDescriptionGenHelpText,
					Title = _lblDescriptionGenHelpText,
         			Text = _lblDescriptionGenHelpText
				};
								
				// Same format-argument handling as for the name span; it acts only when Text is a
				// StringFormatValueWrapper.
				if (this._lblDescriptionGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper strValueWrapper = this._lblDescriptionGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> strWrapper in strValueWrapper.Values)
						sentenceValues.Add(new { Name = string.Empty, Value = strWrapper.HasValue ? strWrapper.Value : string.Empty });
					
					this._lblDescriptionGen.Attributes["data-sentencevalues"] = 
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

		///		<summary>
		///		The row '_trRideDescriptionRow' cell '_trRideDescriptionRowTdCell2' element initilaizer.
		///		</summary>        
		public virtual void InitializeRideDescriptionRowCell2Element()
		{
			if (this._trRideDescriptionRowTdCell2 == null)
			{
				this._trRideDescriptionRowTdCell2 = new MVCViewTableCell(null)
				{
         			Controller = this,
         			Id = "trRideDescriptionRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trRideDescriptionRow
				};
				
				// The field cell holds only the description text area, added after it is
				// initialized.
				this._trRideDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRideDescriptionGenElement();
				this._trRideDescriptionRowTdCell2.ChildElements.Add(this._txaRideDescriptionGen);
			}
		}

		///		<summary>
		///		The text area '_trRideDescriptionRowTdCell2_txaRideDescriptionGen' element initilaizer.
		///		</summary>
		public virtual void InitializeRideDescriptionGenElement()
		{
			if (this._txaRideDescriptionGen == null)
			{
				StringValueWrapper _txaRideDescriptionGenHelpText = new StringValueWrapper("");
				// Value takes the Description once, at construction, while ValueNode reads it
				// again whenever evaluated; MaxLength caps the text area at 200 characters.
				this._txaRideDescriptionGen = new MVCViewTextArea("BusinessLine.Tendering.RideEdit.txaRideDescriptionGen")
				{
         			Controller = this,
         			Id = "txaRideDescriptionGen",
         			Name = "txaRideDescriptionGen",
         			ValueNode = ()=>
                    { 
                     return this.Model.RideToEdit.Value.Description;
                    },
         			ParentElement = this._trRideDescriptionRowTdCell2,
					HelpText = _txaRideDescriptionGenHelpText,
					Title = _txaRideDescriptionGenHelpText,
                    Value = this.Model.RideToEdit.Value.Description,
					MaxLength = 200
				};
		
                // Same linking rule as the name span: ride present, Description non-null and
                // enabled; the identifier's Name matches both Id and Name of the text area.
                if (Model.RideToEdit.HasValue && this.Model.RideToEdit.Value.Description != null && Model.RideToEdit.Value.Description.IsEnabled)
				{
					MVCViewElementNodeIdentifier _txaRideDescriptionGenNodeId = new MVCViewElementNodeIdentifier(this.Model.RideToEdit.Value.Description);
                    _txaRideDescriptionGenNodeId.Name = @"txaRideDescriptionGen";
                    this.Model.RideToEdit.Value.Description.NodeId = _txaRideDescriptionGenNodeId;
				}
			}
		}

		///		<summary>
		///		The row '_trRideDescriptionRow' cell '_trRideDescriptionRowTdCell3' element initilaizer.
		///		</summary>
		public virtual void InitializeRideDescriptionRowCell3Element()
		{
			if (this._trRideDescriptionRowTdCell3 == null)
			{
				// This row's validation cell mirrors the name row's: no children, Validation CSS
				// class.
				this._trRideDescriptionRowTdCell3 = new MVCViewTableCell(null)
				{
         			Controller = this,
         			Id = "trRideDescriptionRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trRideDescriptionRow
				};
			}
		}

		///		<summary>
		///		The row '_trRideAuthorizationTypeRow' element initilaizer.
		///		</summary>
		public virtual void InitializeRideAuthorizationTypeRowElement()
		{
			if (this._trRideAuthorizationTypeRow == null)
			{
				this._trRideAuthorizationTypeRow = new MVCViewTableRow(null)
				{
         			Controller = this,
         			Id = "trRideAuthorizationTypeRow",
					ParentElement = this._tblHeaderTable
				};

                // Unlike the description row, this row gets only two cells, label then field, and
                // no validation cell.
                this._trRideAuthorizationTypeRow.Cells = new MVCViewTableCellCollection();

				#region Cells
                
				// The label cell is initialized and added before the field cell, fixing their
				// left-to-right order in the row.
				InitializeRideAuthorizationTypeRowRideAuthorizationTypeLabelCellElement();
                this._trRideAuthorizationTypeRow.Cells.Add(this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell);

                InitializeRideAuthorizationTypeRowRideAuthorizationTypeFieldCellElement();
                this._trRideAuthorizationTypeRow.Cells.Add(this._trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell);

				#endregion
			}
		}

		///		<summary>
		///		The row '_trRideAuthorizationTypeRow' cell '_trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell' element initilaizer.
		///		</summary>        
		public virtual void InitializeRideAuthorizationTypeRowRideAuthorizationTypeLabelCellElement()
		{
			if (this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell == null)
			{
				this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell = new MVCViewTableCell(null)
				{
         			Controller = this,
         			Id = "trRideAuthorizationTypeRow_tdRideAuthorizationTypeLabelCell",
					CssClass = "Label",
					ParentElement = this._trRideAuthorizationTypeRow
				};
				
				// The label cell's collection is created here, then filled with the single
				// authorization-type label.
				this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeAuthorizationTypeGenElement();
				this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell.ChildElements.Add(this._lblAuthorizationTypeGen);
			}
		}

		///		<summary>
		///		The label '_trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell_lblAuthorizationTypeGen' element initilaizer.
		///		</summary>        
		public virtual void InitializeAuthorizationTypeGenElement()
		{
			if (this._lblAuthorizationTypeGen == null)
			{				
				// The wrapper text includes a trailing colon, unlike the description label, and
				// serves as help text, title and visible text.
				StringValueWrapper _lblAuthorizationTypeGenHelpText = new StringValueWrapper("Authorization Type:");
				this._lblAuthorizationTypeGen = new MVCViewLabel("BusinessLine.Tendering.RideEdit.lblAuthorizationTypeGen")
				{
         			Controller = this,
         			Id = "lblAuthorizationTypeGen",
         			ParentElement = this._trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell,
					HelpText = _lblAuthorizationTypeGenHelpText,
					Title = _lblAuthorizationTypeGenHelpText,
         			Text = _lblAuthorizationTypeGenHelpText
				};
								
				// The format-argument branch repeats the same check and JSON attribute as the
				// other labels.
				if (this._lblAuthorizationTypeGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper strValueWrapper = this._lblAuthorizationTypeGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> strWrapper in strValueWrapper.Values)
						sentenceValues.Add(new { Name = string.Empty, Value = strWrapper.HasValue ? strWrapper.Value : string.Empty });
					
					this._lblAuthorizationTypeGen.Attributes["data-sentencevalues"] = 
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

		#endregion

		#endregion
	
	}
}
