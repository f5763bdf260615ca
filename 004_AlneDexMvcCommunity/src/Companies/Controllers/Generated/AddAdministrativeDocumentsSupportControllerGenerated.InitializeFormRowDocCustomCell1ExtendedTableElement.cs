/*
 * Builds, on demand, the nested view elements of one extended form table and links each element to
 * its parent and to this controller. Each Initialize method creates its element only while its
 * backing field is null. It then creates the element's child collection, calls each child's
 * initializer and adds the child, so one call on the table builds the whole subtree from the top
 * down. A parent is assigned before its children are initialized, so every child's ParentElement
 * can point at a parent that already exists. The text box reads Model.CustomDocInEdition while it
 * is being built, so the model must be set before the table is initialized.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Facades;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Services.Community.Contracts.Models;
using CompanyManagementLib = AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Community.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// This is a base class for controllers of the Add administrative documents MVC view (type TKG:DataCollectionPage).
	/// </summary>
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated: AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableElement()
		{		
			// The null check makes repeat calls do nothing: the cached table is kept and its rows
			// are not added a second time.
			if (this._trFormRowDocCustomTdCell1TblExtendedTable == null)
			{
				// ParentElement takes the value of _trFormRowDocCustomTdCell1 at this moment, so
				// that cell has to be built before this method runs, or the table's parent stays
				// null.
				this._trFormRowDocCustomTdCell1TblExtendedTable = new MVCViewTable(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable", CssClass = "Form", ParentElement = this._trFormRowDocCustomTdCell1
				};

				// The collection must exist before the Add calls below, because each row is
				// appended to it.
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each row is initialized and then added, and the order of the Add calls sets the
				// row order: 1, 3, 4, 5, 6, 7, 8. No row 2 is added.
				this.InitializeFormRowDocCustomCell1ExtendedTableRow1Element();
				// If the row was already initialized by a direct call, its initializer returns at
				// once and that same instance is added here. Its ParentElement was fixed when it
				// was created, so it points at this table only if the table already existed then.
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow3Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow4Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow4);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow5Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow5);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow6Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow6);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow7Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow8Element();
				this._trFormRowDocCustomTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8);
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow1Element()
		{		
			// As with the table, a row that already exists is reused unchanged and its cells are
			// not added again.
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1 == null)
			{
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1 = new MVCViewTableRow(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow1", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTable
				};

				// Row 1 gets three cells in a fixed order, marked by CssClass as Label, Field and
				// Validation.
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1.Cells = new MVCViewTableCellCollection();

				this.InitializeFormRowDocCustomCell1ExtendedTableRow1Cell1Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow1Cell2Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow1Cell3Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell3);
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow1Cell1Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1 == null)
			{
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow1_tdCell1", CssClass = "Label", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1
				};

				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label is created inside this cell so that its ParentElement is the cell that
				// was just assigned.
				this.InitializeCustomDocNameLabelElement();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1.ChildElements.Add(this._lblCustomDocNameLabel);
			}
		}
		
	
		public virtual void InitializeCustomDocNameLabelElement()
		{		
			if (this._lblCustomDocNameLabel == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same string.
				var lblCustomDocNameLabelText = new StringValueWrapper(@"Document Name");
				this._lblCustomDocNameLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblCustomDocNameLabel")
				{
				 Controller = this, Id = "lblCustomDocNameLabel", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1, HelpText = lblCustomDocNameLabelText, Title = lblCustomDocNameLabelText, Text = lblCustomDocNameLabelText, AssociatedElementId = "txtCustomDocName"
				};
				// This branch runs only when Text holds a StringFormatValueWrapper. Each format
				// value becomes an object with an empty MetaModelCode and a SentenceCode, which is
				// the value's text or an empty string when the value has none.
				if (this._lblCustomDocNameLabel.Text is StringFormatValueWrapper)
				{
					var lblCustomDocNameLabelTextValues = new List<object>(); 
					var lblCustomDocNameLabelTextOriginalValues = this._lblCustomDocNameLabel.Text as StringFormatValueWrapper; 

					foreach (IValueWrapper<string> lblCustomDocNameLabelTextValue in lblCustomDocNameLabelTextOriginalValues.Values)
					{
						lblCustomDocNameLabelTextValues.Add(new {MetaModelCode = "", SentenceCode = (lblCustomDocNameLabelTextValue.HasValue ? lblCustomDocNameLabelTextValue.Value : string.Empty)});
					}
				
					// For format values "A" and one without a value, the list becomes
					// [{MetaModelCode:"",SentenceCode:"A"},{MetaModelCode:"",SentenceCode:""}],
					// serialized for the data-sentencevalues HTML attribute.
					this._lblCustomDocNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblCustomDocNameLabelTextValues);
				}
				
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow1Cell2Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2 == null)
			{
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow1_tdCell2", CssClass = "Field", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1
				};

				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label cell of row 1 is initialized before this field cell, so
				// _lblCustomDocNameLabel already exists when the text box links to it below.
				this.InitializeCustomDocNameElement();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2.ChildElements.Add(this._txtCustomDocName);
			}
		}
		
	
		public virtual void InitializeCustomDocNameElement()
		{					
			if (this._txtCustomDocName == null)
			{
				var txtCustomDocNameHelpText = new StringValueWrapper(@"");
				// ValueNode is a lambda that reads the model node when it is called, but Value is
				// computed right now through GetValueFromCulture(true). This read comes before the
				// HasValue check below, so CustomDocInEdition must already hold a document with a
				// CustomDocName. Input is limited to 300 characters.
				this._txtCustomDocName = new MVCViewTextBox("Community.Companies.AddAdministrativeDocuments.txtCustomDocName") {Controller = this, Id = "txtCustomDocName", Name = "txtCustomDocName", ValueNode = () => base.Model.CustomDocInEdition.Value.CustomDocName, ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2, HelpText = txtCustomDocNameHelpText, Title = txtCustomDocNameHelpText, Value = new StringValueWrapper(base.Model.CustomDocInEdition.Value.CustomDocName.GetValueFromCulture(true)), MaxLength = 300
				};
				// If this initializer runs on its own before the label's, AssociatedLabel is set
				// to null and stays null, because the field is not refreshed later.
				this._txtCustomDocName.AssociatedLabel = this._lblCustomDocNameLabel;
				// A node identifier is attached only when there is a document in edition, its name
				// node is not null and that node is enabled. Otherwise the model node keeps
				// whatever NodeId it had.
				if (this.Model.CustomDocInEdition.HasValue
				&& !object.ReferenceEquals(this.Model.CustomDocInEdition.Value.CustomDocName, null)	
				&& this.Model.CustomDocInEdition.Value.CustomDocName.IsEnabled)
				{
					// The identifier wraps the model node and repeats the text box name, the label
					// text and the label's sentence code, so the node can be tied back to this
					// field and its label.
					var txtCustomDocNameElementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomDocInEdition.Value.CustomDocName);
					txtCustomDocNameElementIdentifier.Name = "txtCustomDocName";
					txtCustomDocNameElementIdentifier.Label = new StringValueWrapper(@"Document Name");
					txtCustomDocNameElementIdentifier.SentenceCode = new StringValueWrapper(@"Community.Companies.AddAdministrativeDocuments.lblCustomDocNameLabel");
					// Assigning NodeId writes onto the model node itself, so the link stays with
					// the model after this method returns.
					this.Model.CustomDocInEdition.Value.CustomDocName.NodeId = txtCustomDocNameElementIdentifier;
				}
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow1Cell3Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell3 == null)
			{
				// The validation cell gets no ChildElements collection and no children, unlike the
				// label and field cells.
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1
				};
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow3Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3 == null)
			{
				// Row 3 follows the same pattern as row 1: the parent is the extended table, then
				// three cells are added as Label, Field and Validation.
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3 = new MVCViewTableRow(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow3", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTable
				};

				// The cell collection is created before the initializers run, so the cell Add
				// calls below have a target.
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3.Cells = new MVCViewTableCellCollection();

				this.InitializeFormRowDocCustomCell1ExtendedTableRow3Cell1Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow3Cell2Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2);

				this.InitializeFormRowDocCustomCell1ExtendedTableRow3Cell3Element();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3);
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow3Cell1Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1 == null)
			{
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow3_tdCell1", CssClass = "Label", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3
				};

				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label for the display-in-profile choice is the only child of row 3's label
				// cell.
				this.InitializeDisplayInDirectoryProfileLabelElement();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1.ChildElements.Add(this._lblDisplayInDirectoryProfileLabel);
			}
		}
		
	
		public virtual void InitializeDisplayInDirectoryProfileLabelElement()
		{		
			if (this._lblDisplayInDirectoryProfileLabel == null)
			{
				// As with the document name label, the same wrapper is used for help text, title
				// and visible text.
				var lblDisplayInDirectoryProfileLabelText = new StringValueWrapper(@"Display in directory profile?");
				// AssociatedElementId names chkDisplayInDirectoryProfile by id string, not by
				// reference, so the label and the field only match while both ids stay the same.
				this._lblDisplayInDirectoryProfileLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblDisplayInDirectoryProfileLabel")
				{
				 Controller = this, Id = "lblDisplayInDirectoryProfileLabel", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1, HelpText = lblDisplayInDirectoryProfileLabelText, Title = lblDisplayInDirectoryProfileLabelText, Text = lblDisplayInDirectoryProfileLabelText, AssociatedElementId = "chkDisplayInDirectoryProfile"
				};
				// The same conversion as for the document name label: format values are turned
				// into sentence-code objects only when Text is a StringFormatValueWrapper.
				if (this._lblDisplayInDirectoryProfileLabel.Text is StringFormatValueWrapper)
				{
					var lblDisplayInDirectoryProfileLabelTextValues = new List<object>(); 
					var lblDisplayInDirectoryProfileLabelTextOriginalValues = this._lblDisplayInDirectoryProfileLabel.Text as StringFormatValueWrapper; 

					foreach (IValueWrapper<string> lblDisplayInDirectoryProfileLabelTextValue in lblDisplayInDirectoryProfileLabelTextOriginalValues.Values)
					{
						lblDisplayInDirectoryProfileLabelTextValues.Add(new {MetaModelCode = "", SentenceCode = (lblDisplayInDirectoryProfileLabelTextValue.HasValue ? lblDisplayInDirectoryProfileLabelTextValue.Value : string.Empty)});
					}
				
					// The serialized list goes into the label's data-sentencevalues attribute, in
					// the same shape as for the document name label.
					this._lblDisplayInDirectoryProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDisplayInDirectoryProfileLabelTextValues);
				}
				
			}
		}
		
	
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow3Cell2Element()
		{		
			if (this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2 == null)
			{
				// Row 3's field cell has CssClass Field and row 3 as its parent.
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2 = new MVCViewTableCell(null)
				{
				 Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow3_tdCell2", CssClass = "Field", ParentElement = this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3
				};

				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The field cell gets one child, the element held in _chkDisplayInDirectoryProfile
				// after its initializer has run. Because that initializer runs after the label
				// cell's, the label already exists at this point.
				this.InitializeDisplayInDirectoryProfileElement();
				this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2.ChildElements.Add(this._chkDisplayInDirectoryProfile);
			}
		}
	}
}
