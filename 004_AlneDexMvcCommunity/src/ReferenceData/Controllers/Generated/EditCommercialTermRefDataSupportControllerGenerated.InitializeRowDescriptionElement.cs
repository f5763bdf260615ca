/*
 * Builds the view-element tree for two rows of an edit form's header table and for the buttons row
 * of the main table. The Description and HtmlCode rows each get a label cell, a field cell holding
 * a text area bound to the edited item, and an empty validation cell. Each row initializer creates
 * its row and calls its cell initializers in column order, and those call the element
 * initializers. All elements live in controller fields that act as a cache: each method builds its
 * element only while its field is null. Each element's ParentElement is read from its container's
 * field when the element is created, so the container must be built first for that link to be set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// Class representing controller for EditCommercialTermRefData
	/// </summary>
	public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{
	
		/// <summary>
		/// Initializes Description Row element
		/// </summary>
		public virtual void InitializeRowDescriptionElement()
		{
			// Builds the row once per controller instance. If a cell was already created, its
			// initializer skips and the cached cell is still added here.
			if(_trRowDescription==null)
			{
				// The header table field is read now, so the header table must already be
				// initialized or this row's parent stays null.
				_trRowDescription = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowDescription",
					ParentElement = _fdsElementInformationGenTblHeaderTable, 
				};
				// The Cells collection must exist before the Add calls below, which would
				// otherwise fail on null.
				_trRowDescription.Cells = new MVCViewTableCellCollection();
			
			
				// The call order sets the column order: label, then field, then validation. Cells
				// initialized from here see this row as their parent, because the row field was
				// assigned above.
				InitializeRowDescriptionCell1Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell1);
			
			
				InitializeRowDescriptionCell2Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell2);
			
			
				InitializeRowDescriptionCell3Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell3);
			}		
		}

				
		/// <summary>
		/// Initializes Description Row: Cell1 element
		/// </summary>
		public virtual void InitializeRowDescriptionCell1Element()
		{
			if(_trRowDescriptionTdCell1==null)
			{
				_trRowDescriptionTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowDescription_tdCell1",CssClass = "Label", 
					ParentElement = _trRowDescription
				};
				
				//Initialize child elements
				_trRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is added to the cell whether it was built now or earlier. A label
				// built before this cell keeps a null parent, since its parent is read from the
				// field at creation.
				this.InitializeDescriptionLabelElement();
				_trRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionLabel); 							
			}		
		}
				
		/// <summary>
		/// Initializes DescriptionLabel element
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{
			if(_lblDescriptionLabel==null)
			{	
				// A single wrapper instance is shared by HelpText, Title and Text.
				var lblDescriptionLabelText=new StringValueWrapper("Description");
				_lblDescriptionLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblDescriptionLabel")
				{
					Controller = this,
					Id = "lblDescriptionLabel",
					ParentElement = _trRowDescriptionTdCell1,   
					HelpText = lblDescriptionLabelText,
					Title = lblDescriptionLabelText,
					Text = lblDescriptionLabelText,
					AssociatedElementId = "txaDescription",
				};
				// This runs only when the label text is a format wrapper. Each of its values
				// becomes an entry with an empty Name and the value, or an empty string when the
				// value is missing. For example, values "A" and a missing one give two entries,
				// with values "A" and "".
				if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
				{					
					List<object> sentenceValues = new List<object>();
					var text = _lblDescriptionLabel.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> value in text.Values)
						sentenceValues.Add(new 
							{
								Name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty
							});
					// The entries are serialized for an HTML attribute. Assigning by key replaces
					// any earlier data-sentencevalues value.
					_lblDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}		
		}

				
		/// <summary>
		/// Initializes Description Row: Cell2 element
		/// </summary>
		public virtual void InitializeRowDescriptionCell2Element()
		{
			if(_trRowDescriptionTdCell2==null)
			{
				_trRowDescriptionTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowDescription_tdCell2",CssClass = "Field", 
					ParentElement = _trRowDescription
				};
				
				//Initialize child elements
				_trRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDescriptionElement();
				_trRowDescriptionTdCell2.ChildElements.Add(_txaDescription); 							
			}		
		}
				
		/// <summary>
		/// Initializes Description element
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if(_txaDescription==null)
			{
				var txaDescriptionHelpText=new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model each time it is invoked. Value is
				// computed once, here, from the culture-resolved Description. MaxLength caps the
				// text at 200 characters.
				_txaDescription = new MVCViewTextArea("Community.ReferenceData.EditCommercialTermRefData.txaDescription")
				{
				Controller = this,
				Id = "txaDescription"
, Name = "txaDescription"
,ValueNode = ()=>Model.CommercialTermRefDataItemBeingEdited.Value.Description,
				ParentElement = _trRowDescriptionTdCell2,
				HelpText = txaDescriptionHelpText,
				Title = txaDescriptionHelpText,
				Value = new StringValueWrapper(Model.CommercialTermRefDataItemBeingEdited.Value.Description.GetValueFromCulture(true)),				MaxLength = 200,
				AllowHtmlContent = true,
				Rows = new ShortValueWrapper(3)
				};
				// The label link comes from the cached field. Through the row initializer, the
				// label cell runs first, so the label is already set; called alone, this may link
				// null.
				_txaDescription.AssociatedLabel = _lblDescriptionLabel;
				// A node identifier is attached only when the edited item has a value, its
				// Description is non-null, and that node is enabled. Otherwise the node's NodeId
				// is left unchanged.
				if( Model.CommercialTermRefDataItemBeingEdited.HasValue&&( Model.CommercialTermRefDataItemBeingEdited.Value.Description!=null )&&Model.CommercialTermRefDataItemBeingEdited.Value.Description.IsEnabled)
				{
					// The identifier ties the model node to this element's name, its display label
					// and the label's sentence code. It is stored back on the model node.
					var treeNodeId=new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.Description);
					treeNodeId.Name="txaDescription";
						treeNodeId.Label = new StringValueWrapper("Description");
					treeNodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblDescriptionLabel");
					Model.CommercialTermRefDataItemBeingEdited.Value.Description.NodeId=treeNodeId;
				}
			}		
		}

				
		/// <summary>
		/// Initializes Description Row: Cell3 element
		/// </summary>
		public virtual void InitializeRowDescriptionCell3Element()
		{
			// The validation cell is created without a child collection and has no children here.
			if(_trRowDescriptionTdCell3==null)
			{
				_trRowDescriptionTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowDescription_tdCell3",CssClass = "Validation", 
					ParentElement = _trRowDescription
				};

			}		
		}

				
		/// <summary>
		/// Initializes HtmlCode Row element
		/// </summary>
		public virtual void InitializeRowHtmlCodeElement()
		{
			// Follows the same steps as the Description row: create once, parent it to the header
			// table field, then add the label, field and validation cells in that order.
			if(_trRowHtmlCode==null)
			{
				_trRowHtmlCode = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowHtmlCode",
					ParentElement = _fdsElementInformationGenTblHeaderTable, 
				};
				_trRowHtmlCode.Cells = new MVCViewTableCellCollection();
			
			
				InitializeRowHtmlCodeCell1Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell1);
			
			
				InitializeRowHtmlCodeCell2Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell2);
			
			
				InitializeRowHtmlCodeCell3Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell3);
			}		
		}

				
		/// <summary>
		/// Initializes HtmlCode Row: Cell1 element
		/// </summary>
		public virtual void InitializeRowHtmlCodeCell1Element()
		{
			if(_trRowHtmlCodeTdCell1==null)
			{
				_trRowHtmlCodeTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowHtmlCode_tdCell1",CssClass = "Label", 
					ParentElement = _trRowHtmlCode
				};
				
				//Initialize child elements
				_trRowHtmlCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The HtmlCode label is built, or reused, before it is added to the label cell.
				// Its parent is this cell only if the cell already existed when the label was
				// created.
				this.InitializeHtmlCodeLabelElement();
				_trRowHtmlCodeTdCell1.ChildElements.Add(_lblHtmlCodeLabel); 							
			}		
		}
				
		/// <summary>
		/// Initializes HtmlCodeLabel element
		/// </summary>
		public virtual void InitializeHtmlCodeLabelElement()
		{
			if(_lblHtmlCodeLabel==null)
			{	
				var lblHtmlCodeLabelText=new StringValueWrapper("HtmlCode");
				_lblHtmlCodeLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblHtmlCodeLabel")
				{
					Controller = this,
					Id = "lblHtmlCodeLabel",
					ParentElement = _trRowHtmlCodeTdCell1,   
					HelpText = lblHtmlCodeLabelText,
					Title = lblHtmlCodeLabelText,
					Text = lblHtmlCodeLabelText,
					AssociatedElementId = "txaHtmlCode",
				};
				// As with the Description label, a format wrapper's values are turned into entries
				// with an empty Name and the value or an empty string. They are then stored as
				// serialized sentence values on the label.
				if (_lblHtmlCodeLabel.Text is StringFormatValueWrapper)
				{					
					List<object> sentenceValues = new List<object>();
					var text = _lblHtmlCodeLabel.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> value in text.Values)
						sentenceValues.Add(new 
							{
								Name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty
							});
					_lblHtmlCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}		
		}

				
		/// <summary>
		/// Initializes HtmlCode Row: Cell2 element
		/// </summary>
		public virtual void InitializeRowHtmlCodeCell2Element()
		{
			if(_trRowHtmlCodeTdCell2==null)
			{
				_trRowHtmlCodeTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowHtmlCode_tdCell2",CssClass = "Field", 
					ParentElement = _trRowHtmlCode
				};
				
				//Initialize child elements
				_trRowHtmlCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHtmlCodeElement();
				_trRowHtmlCodeTdCell2.ChildElements.Add(_txaHtmlCode); 							
			}		
		}
				
		/// <summary>
		/// Initializes HtmlCode element
		/// </summary>
		public virtual void InitializeHtmlCodeElement()
		{
			if(_txaHtmlCode==null)
			{
				var txaHtmlCodeHelpText=new StringValueWrapper("");
				// Same binding pattern as the Description text area: a deferred ValueNode lambda
				// and an eager culture-resolved Value, but with a limit of 100 characters.
				_txaHtmlCode = new MVCViewTextArea("Community.ReferenceData.EditCommercialTermRefData.txaHtmlCode")
				{
				Controller = this,
				Id = "txaHtmlCode"
, Name = "txaHtmlCode"
,ValueNode = ()=>Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode,
				ParentElement = _trRowHtmlCodeTdCell2,
				HelpText = txaHtmlCodeHelpText,
				Title = txaHtmlCodeHelpText,
				Value = new StringValueWrapper(Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode.GetValueFromCulture(true)),				MaxLength = 100,
				AllowHtmlContent = true,
				Rows = new ShortValueWrapper(3)
				};
				// Relies on the HtmlCode label having been initialized earlier, which the row
				// initializer does by running the label cell first.
				_txaHtmlCode.AssociatedLabel = _lblHtmlCodeLabel;
				// The identifier is only set for a present, non-null and enabled HtmlCode node. It
				// carries the text area name, the display label and the label's sentence code.
				if( Model.CommercialTermRefDataItemBeingEdited.HasValue&&( Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode!=null )&&Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode.IsEnabled)
				{
					var treeNodeId=new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode);
					treeNodeId.Name="txaHtmlCode";
						treeNodeId.Label = new StringValueWrapper("HtmlCode");
					treeNodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblHtmlCodeLabel");
					Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode.NodeId=treeNodeId;
				}
			}		
		}

				
		/// <summary>
		/// Initializes HtmlCode Row: Cell3 element
		/// </summary>
		public virtual void InitializeRowHtmlCodeCell3Element()
		{
			// Empty validation column for the HtmlCode row. Its parent link depends on the row
			// field already being set.
			if(_trRowHtmlCodeTdCell3==null)
			{
				_trRowHtmlCodeTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowHtmlCode_tdCell3",CssClass = "Validation", 
					ParentElement = _trRowHtmlCode
				};

			}		
		}

	
		/// <summary>
		/// Initializes the Main_container_Table_Row1_Cell1_Main_Table_Buttons element
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsElement()
		{
			// The buttons row is parented to the main table field as it stands at this point, and
			// gets a single buttons cell.
			if(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons==null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable, 
				};
				// The cell collection is created before the single Add below, so the buttons cell
				// has somewhere to go.
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
			
			
				InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons);
			}		
		}

	}
}
