/*
 * Builds the view elements of the certificate drivers table on demand: an Add and a Remove button
 * whose parent is the cell in row 1, a "Drivers:" label inside row 2's single cell, and row 3's
 * single cell holding the drivers grid. Each initializer checks its backing field for null, so an
 * element is created at most once and later calls change nothing. Rows assign their own field
 * before calling their cell's initializer, and cells do the same before initializing their
 * content, so each child's ParentElement points at the new container. Buttons also get click
 * triggers: Add opens a modal dialog, Remove posts back through Ajax.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Certificatekb.Models;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// RecognizedCertificateEdit file controller generated base code.
	/// Should not be imlemented.
	/// </summary>
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		#region Elements
		
		#region btnAddGen Element
		
		/// <summary>
		/// Initializes the AddGen element.
		/// </summary>
		public virtual void InitializeAddGenElement()
		{
			// Because this guard skips the whole block on later calls, the click trigger below is
			// attached only once, however often the method runs.
			if(_btnAddGen == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// "Add".
				IValueWrapper<string> btnAddGenText = new StringValueWrapper ("Add");
							
				// ParentElement copies whatever the row-1 cell field holds right now; if that cell
				// has not been built yet, the button's parent is null.
				_btnAddGen = new MVCViewButton ("Community.Certificatekb.RecognizedCertificateEdit.btnAddGen")				
				{
					Controller = this, 
					Id = "btnAddGen", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow1TdCell1, 
					HelpText = btnAddGenText, 
					Title = btnAddGenText, 
					Text = btnAddGenText, 
				};
				
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty dataValue and a dataSentenceValue set to the
				// value, or empty when it has none. For example, values "A" and an unset value
				// give [{dataValue:"",dataSentenceValue:"A"},{dataValue:"",dataSentenceValue:""}].
				if (_btnAddGen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper wrapper = _btnAddGen.Text as StringFormatValueWrapper;
					var serializeableValues = new List<object>();
						
					foreach (var value in wrapper.Values)
					{
						serializeableValues.Add(new {dataValue = string.Empty, dataSentenceValue = value.HasValue ? value.Value : string.Empty});
					}
						
					// The list is serialized to JSON for the data-sentencevalues HTML attribute.
					_btnAddGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializeableValues);
				}
							
				// Clicking opens a 400 by 300 modal dialog with id AddDriverModal, showing the
				// Index action of AddDriverInRCSupport in this area. Escape does not close it, but
				// the modal close does.
				_btnAddGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
				{
					ModalDialogId = "AddDriverModal",
					DialogHeight = 300, 
					DialogWidth = 400, 
					ScrollBar = false, 
					EscClose = false, 
					ModalClose = true, 
					ShowTitle = true, 
					IframeScrollBar = true, 
					AreaName = AREA_NAME, 
					ControllerName = "AddDriverInRCSupport",
					ActionName = "Index"
				});
							
			}
		}
						
		#endregion
		
		#region btnRemoveGen Element
		
		/// <summary>
		/// Initializes the RemoveGen element.
		/// </summary>
		public virtual void InitializeRemoveGenElement()
		{
			// The same once-only guard as the Add button, so the postback trigger is not stacked
			// on repeated calls.
			if(_btnRemoveGen == null)
			{
				IValueWrapper<string> btnRemoveGenText = new StringValueWrapper ("Remove");
							
				_btnRemoveGen = new MVCViewButton ("Community.Certificatekb.RecognizedCertificateEdit.btnRemoveGen")				
				{
					Controller = this, 
					Id = "btnRemoveGen", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow1TdCell1, 
					HelpText = btnRemoveGenText, 
					Title = btnRemoveGenText, 
					Text = btnRemoveGenText, 
				};
				
				// The same conversion of format values into the data-sentencevalues JSON as for
				// the Add button.
				if (_btnRemoveGen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper wrapper = _btnRemoveGen.Text as StringFormatValueWrapper;
					var serializeableValues = new List<object>();
						
					foreach (var value in wrapper.Values)
					{
						serializeableValues.Add(new {dataValue = string.Empty, dataSentenceValue = value.HasValue ? value.Value : string.Empty});
					}
						
					_btnRemoveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializeableValues);
				}
							
				// Clicking posts the form by Ajax to this controller's RemoveDriver action and
				// blocks the form while the request runs.
				_btnRemoveGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "RemoveDriver", 
					UseAjax = true, 
					BlockForm = true
				});									
				
			    // Passes the RecognizedCertificateEdit.RemoveDriver action key together with the
			    // button to the service action configuration, after the trigger has been added.
			    GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.RemoveDriver"}, _btnRemoveGen);
			}
		}
						
		#endregion
		#endregion
		
		#region Elements
		
		#region divCertificateDriversDiv_tblCertificateDriversTable_trRow2 Element
		
		/// <summary>
		/// Initializes the divCertificateDriversDiv_tblCertificateDriversTable_trRow2 element.
		/// </summary>
		public virtual void InitializeCertificateDriversDivCertificateDriversTableRow2Element()
		{
			if(_divCertificateDriversDivTblCertificateDriversTableTrRow2 == null)
			{
						
				// The row field is assigned before the cell is initialized below, so the cell's
				// ParentElement picks up this row rather than null.
				_divCertificateDriversDivTblCertificateDriversTableTrRow2 = new MVCViewTableRow()				
				{
					Controller = this, 
					Id = "divCertificateDriversDiv_tblCertificateDriversTable_trRow2", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTable, 
				};
				
				// A fresh cell collection is created; the guard above means the cell is added to
				// it only once.
				_divCertificateDriversDivTblCertificateDriversTableTrRow2.Cells = new MVCViewTableCellCollection();
				// If the cell was already built earlier, this call does nothing and the existing
				// cell, with its existing parent, is added.
				this.InitializeCertificateDriversDivCertificateDriversTableRow2Cell1Element();
				_divCertificateDriversDivTblCertificateDriversTableTrRow2.Cells.Add(_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1);
			}
		}
		
		#region divCertificateDriversDiv_tblCertificateDriversTable_trRow2_tdCell1 Element
		
		/// <summary>
		/// Initializes the divCertificateDriversDiv_tblCertificateDriversTable_trRow2_tdCell1 element.
		/// </summary>
		public virtual void InitializeCertificateDriversDivCertificateDriversTableRow2Cell1Element()
		{
			if(_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 == null)
			{
						
				// Assigned before the label is initialized, so the label's parent is this cell.
				_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 = new MVCViewTableCell()				
				{
					Controller = this, 
					Id = "divCertificateDriversDiv_tblCertificateDriversTable_trRow2_tdCell1", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow2, 
				};
				
				_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDriversGenElement();
				// The label field is added as it stands after the initializer, which builds it
				// only if it was still null.
				_divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1.ChildElements.Add(_lblDriversGen);
			}
		}
		#endregion
		#endregion
		#endregion
		
		#region Elements
		
		#region lblDriversGen Element
		
		/// <summary>
		/// Initializes the DriversGen element.
		/// </summary>
		public virtual void InitializeDriversGenElement()
		{
			if(_lblDriversGen == null)
			{
				IValueWrapper<string> lblDriversGenText = new StringValueWrapper ("Drivers:");
							
				// When called from the row-2 cell initializer, that cell already exists; called
				// first on its own, the label's parent would be null.
				_lblDriversGen = new MVCViewLabel ("Community.Certificatekb.RecognizedCertificateEdit.lblDriversGen")				
				{
					Controller = this, 
					Id = "lblDriversGen", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1, 
					HelpText = lblDriversGenText, 
					Title = lblDriversGenText, 
					Text = lblDriversGenText, 
				};
				
				// The same format-value serialization as the buttons; with a plain text wrapper
				// nothing is written.
				if (_lblDriversGen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper wrapper = _lblDriversGen.Text as StringFormatValueWrapper;
					var serializeableValues = new List<object>();
						
					foreach (var value in wrapper.Values)
					{
						serializeableValues.Add(new {dataValue = string.Empty, dataSentenceValue = value.HasValue ? value.Value : string.Empty});
					}
						
					_lblDriversGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializeableValues);
				}
			}
		}
						
		#endregion
		#endregion
		
		#region Elements
		
		#region divCertificateDriversDiv_tblCertificateDriversTable_trRow3 Element
		
		/// <summary>
		/// Initializes the divCertificateDriversDiv_tblCertificateDriversTable_trRow3 element.
		/// </summary>
		public virtual void InitializeCertificateDriversDivCertificateDriversTableRow3Element()
		{
			if(_divCertificateDriversDivTblCertificateDriversTableTrRow3 == null)
			{
						
				// Row 3 shares the table parent with row 2 and follows the same order: row first,
				// then its cell.
				_divCertificateDriversDivTblCertificateDriversTableTrRow3 = new MVCViewTableRow()				
				{
					Controller = this, 
					Id = "divCertificateDriversDiv_tblCertificateDriversTable_trRow3", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTable, 
				};
				
				_divCertificateDriversDivTblCertificateDriversTableTrRow3.Cells = new MVCViewTableCellCollection();
				this.InitializeCertificateDriversDivCertificateDriversTableRow3Cell1Element();
				_divCertificateDriversDivTblCertificateDriversTableTrRow3.Cells.Add(_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1);
			}
		}
		
		#region divCertificateDriversDiv_tblCertificateDriversTable_trRow3_tdCell1 Element
		
		/// <summary>
		/// Initializes the divCertificateDriversDiv_tblCertificateDriversTable_trRow3_tdCell1 element.
		/// </summary>
		public virtual void InitializeCertificateDriversDivCertificateDriversTableRow3Cell1Element()
		{
			if(_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 == null)
			{
						
				// Assigned before the grid initializer runs, so any parent link made there can see
				// this cell.
				_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 = new MVCViewTableCell()				
				{
					Controller = this, 
					Id = "divCertificateDriversDiv_tblCertificateDriversTable_trRow3_tdCell1", 
					ParentElement = _divCertificateDriversDivTblCertificateDriversTableTrRow3, 
				};
				
				_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDriversElement();
				// Whatever reference the grid initializer leaves in _grdDrivers is added as the
				// cell's only child.
				_divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1.ChildElements.Add(_grdDrivers);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
