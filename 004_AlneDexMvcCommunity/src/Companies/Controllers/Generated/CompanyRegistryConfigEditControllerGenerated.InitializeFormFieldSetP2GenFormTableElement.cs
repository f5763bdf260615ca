/*
 * Builds, on first use, the form table of one fieldset of the company registry configuration edit
 * view as a tree of view elements held in controller fields. Each Initialize method creates its
 * element only while its field is null, assigns the field, then calls the initializers of its
 * children and adds their fields to its own collection, so the tree is built top-down and a second
 * call changes nothing. A child's ParentElement reads the parent's field, so a parent must be
 * assigned before its children are built. The portal dropdown reads its value and options from
 * Model.Config and Model.PortalList.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.Translator.DataContracts;
using Fenlalio.CommonLibrary.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Community.Common;
using AlneDex.Mvc.Community.Administration.Models;



namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Controller (part of the MVC architectural pattern) of the view identified by 
	/// <see cref="CompanyRegistryConfigEdit"/>.
	/// </summary>
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel> 
	{
		public virtual void InitializeFormFieldSetP2GenFormTableElement()
		{
			// The null check makes this method idempotent: calling it again keeps the existing
			// table and does not add the rows a second time.
			if(_fdsFormFieldSetP2GenTblFormTable == null)
			{
				// The table is stored in its field before any row is built, because each row's
				// ParentElement reads this field and would otherwise be null.
				_fdsFormFieldSetP2GenTblFormTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable",
					CssClass="Form",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ParentElement=_fdsFormFieldSetP2Gen,
				};
				
				// Each row is initialized and then added in turn, so child order, and therefore
				// render order, is rows 1 to 7. Because the row initializers are also guarded, a
				// row built earlier by another caller is reused rather than recreated.
				InitializeFormFieldSetP2GenFormTableRow1Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow1);
				InitializeFormFieldSetP2GenFormTableRow2Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow2);
				InitializeFormFieldSetP2GenFormTableRow3Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow3);
				InitializeFormFieldSetP2GenFormTableRow4Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow4);
				InitializeFormFieldSetP2GenFormTableRow5Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow5);
				InitializeFormFieldSetP2GenFormTableRow6Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow6);
				InitializeFormFieldSetP2GenFormTableRow7Element();
   				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow7);
			}
		}
				
		/// <summary>
		/// Row 1 holds the portal field as three cells: caption, input and validation.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1",
					Cells = new MVCViewTableCellCollection(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTable,
				};
				
				// Cells are added in the order label, field, validation, matching the CssClass
				// values Label, Field and Validation set on them.
				InitializeFormFieldSetP2GenFormTableRow1Cell1Element();
   				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1);
				InitializeFormFieldSetP2GenFormTableRow1Cell2Element();
   				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2);
				InitializeFormFieldSetP2GenFormTableRow1Cell3Element();
   				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3);
			}
		}			
				
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell1Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell1",
					CssClass="Label",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow1,
				};
				
				// The label is built after the cell field is assigned so that its ParentElement
				// points at this cell.
				InitializePortalLabelElement();
   				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1.ChildElements.Add(this._lblPortalLabel);
			}
		}
					
		public virtual void InitializePortalLabelElement()
		{
			if(_lblPortalLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var portallabelNameText = new StringValueWrapper("Portal to apply");
				this._lblPortalLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblPortalLabel")
				{
					Controller = this,
					Id = "lblPortalLabel",
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1,
					HelpText = portallabelNameText,
					Title = portallabelNameText,
					Text = portallabelNameText,
				};
				
				// Only when the text is a format wrapper are its format values copied into a
				// data-sentencevalues HTML attribute. Each entry gets an empty PropertyName, and a
				// value that has none becomes an empty string, so every value keeps its position.
				// For example, two values where the second is missing give two entries with the
				// second PropertyValue empty.
				if(((this._lblPortalLabel).Text) is StringFormatValueWrapper)
				{
					var values = new List<object>();
					foreach(var val in ((this._lblPortalLabel).Text as StringFormatValueWrapper).Values)
					{
						values.Add(new { PropertyName = string.Empty, PropertyValue = val.HasValue ? val.Value : string.Empty });
					}
					this._lblPortalLabel.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
				}
			}
		}
					
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell2Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell2",
					CssClass="Field",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow1,
				};
				
				InitializePortalElement();
   				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2.ChildElements.Add(this._selPortal);
			}
		}
					
		/// <summary>
		/// Builds the portal dropdown, binds it to Model.Config's PortalId and fills it from
		/// Model.PortalList.
		/// </summary>
		public virtual void InitializePortalElement()
		{
			if(_selPortal == null)
			{
				var selPortalNameText = new StringValueWrapper("");
				this._selPortal = new MVCViewSelect("Community.Companies.CompanyRegistryConfigEdit.selPortal")
				{
					Controller = this,
					Id = "selPortal",
					Name = "selPortal",
					ValueNode = () => Model.Config.Value.PortalId,
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2,
					HelpText = selPortalNameText,
					Title = selPortalNameText,
					LoadMSDropdownScript=false,
					DropDownOrientation=MVCViewEnumDropDownOrientation.Bottom,
				};
				
				// One option is created per PortalList entry, with the portal name as text and its
				// Id as value. An option is marked selected only when the config's PortalId has a
				// value equal to that entry's Id. With PortalId 5 and portals 3, 5 and 8, only the
				// option for 5 is selected; with no PortalId, none is.
				this._selPortal.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<
					PortalModelValueNode, PortalModel>(this.Model.PortalList, new MVCViewOptionValueNodeCreator<
						PortalModelValueNode, PortalModel>(
						item => new MVCViewOption(null) {
							Text = item.Value.Name,
							Value = item.Value.Id,
							Selected = 
							Model.Config.Value.PortalId.HasValue && Model.Config.Value.PortalId.Value.Equals(
							item.Value.Id.Value),
			}));
			// This block sits inside the null check, so it runs only when the select is first
			// built. The node is linked only when a config exists and its PortalId node is present
			// and enabled; otherwise PortalId keeps whatever NodeId it had.
			if(Model.Config.HasValue && Model.Config.Value.PortalId != null 
				&& Model.Config.Value.PortalId.IsEnabled)
			{
				var nodeIdentifierPortalId = new MVCViewElementNodeIdentifier(
					Model.Config.Value.PortalId);
				// The identifier's name is set to the select's Name, which ties the model node to
				// the posted form field "selPortal".
				nodeIdentifierPortalId.Name = "selPortal";
				Model.Config.Value.PortalId.NodeId = nodeIdentifierPortalId;
			}
				
			}
		}
					
		/// <summary>
		/// The validation cell has no ChildElements collection and no children; only its id, CSS
		/// class and parent are set.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell3Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell3",
					CssClass="Validation",
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow1,
				};
				
			}
		}			
				
		/// <summary>
		/// Row 2 has a single cell that carries the explanatory text under the portal field.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRow2Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow2 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow2",
					Cells = new MVCViewTableCellCollection(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTable,
				};
				
				InitializeFormFieldSetP2GenFormTableRow2Cell1Element();
   				_fdsFormFieldSetP2GenTblFormTableTrRow2.Cells.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1);
			}
		}			
				
		public virtual void InitializeFormFieldSetP2GenFormTableRow2Cell1Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1 == null)
			{
				// ColumnSpan 3 makes this one cell as wide as the three cells of row 1.
				_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow2_tdCell1",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow2,
					ColumnSpan = new IntValueWrapper(3),
				};
				
				// The line break is added before the label, so the text renders on a new line
				// within the cell.
				InitializeFormFieldSetP2GenFormTableRow2Cell1brElement();
   				_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1Brkbr);
				InitializeMarketplacesTextElement();
   				_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1.ChildElements.Add(this._lblMarketplacesText);
				_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
					
		public virtual void InitializeFormFieldSetP2GenFormTableRow2Cell1brElement()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1Brkbr == null)
			{
				// The break line has no content of its own; only its id and parent are set.
				_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1Brkbr = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow2_tdCell1_brkbr",
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1,
				};
				
			}
		}
					
		public virtual void InitializeMarketplacesTextElement()
		{
			if(_lblMarketplacesText == null)
			{
				// As with the portal label, a single wrapper serves as help text, title and text.
				var marketplacestextNameText = new StringValueWrapper("The selected Markets will be available in the correspondent field for the user to select");
				this._lblMarketplacesText = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblMarketplacesText")
				{
					Controller = this,
					Id = "lblMarketplacesText",
					ParentElement=_fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1,
					HelpText = marketplacestextNameText,
					Title = marketplacestextNameText,
					Text = marketplacestextNameText,
				};
				
				// The same format-value handling as the portal label: the data-sentencevalues
				// attribute is written only when the text is a StringFormatValueWrapper.
				if(((this._lblMarketplacesText).Text) is StringFormatValueWrapper)
				{
					var values = new List<object>();
					foreach(var val in ((this._lblMarketplacesText).Text as StringFormatValueWrapper).Values)
					{
						values.Add(new { PropertyName = string.Empty, PropertyValue = val.HasValue ? val.Value : string.Empty });
					}
					this._lblMarketplacesText.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
				}
			}
		}
					
		/// <summary>
		/// Row 3 follows the same pattern: the row is created with an empty cell collection, then
		/// its one cell is initialized and added.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRow3Element()
		{
			if(_fdsFormFieldSetP2GenTblFormTableTrRow3 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow3",
					Cells = new MVCViewTableCellCollection(),
					ParentElement=_fdsFormFieldSetP2GenTblFormTable,
				};
				
				// The cell is initialized after the row field is assigned, so the cell's parent
				// reference is set.
				InitializeFormFieldSetP2GenFormTableRow3Cell1Element();
   				_fdsFormFieldSetP2GenTblFormTableTrRow3.Cells.Add(this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1);
			}
		}			
	}
}
