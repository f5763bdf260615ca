/*
 * Builds the header-table elements for the edit page: rows 2 and 3, their cells, and the label and
 * text boxes for the current request's name and reference. Each Initialize method creates its
 * element only while its field is still null, sets its ParentElement from the parent's field, and
 * registers it under a key with AddViewElementInstance. Row and cell methods create themselves
 * first and then call their children's initializers in order, so each child sees its parent
 * already set. Text boxes bind to nodes of Model.CurrentRequest, and rows get their visibility
 * from delegates that are read later.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Catalog;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Structure region
		
		#region Child elements initialization
		
		/// <summary>
		/// Creates the text box for the request reference. ValueNode is a delegate that is re-read
		/// whenever it is evaluated, while Value holds the Reference node read at this moment; both
		/// read Model.CurrentRequest.Value.
		/// </summary>
		public virtual void InitializeRequestReferenceElement()
		{
			if (_txtRequestReference == null)
			{
				// One wrapper is shared by HelpText and Title, so both show the same text.
				StringValueWrapper emptyText = new StringValueWrapper("");
				_txtRequestReference = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtRequestReference")
				{
					Controller = this,
					Id = "txtRequestReference",
					Name = "txtRequestReference",
					ValueNode = () => Model.CurrentRequest.Value.Reference,
					ParentElement = _tblHeaderTableTrRow7TdCell2,
					HelpText = emptyText,
					Title = emptyText,
					Value = Model.CurrentRequest.Value.Reference,
					MaxLength = 50,
				};
				// Takes whatever _lblRequestReferenceGen holds at this moment, so the label must
				// be initialized first if the association is to be set.
				_txtRequestReference.AssociatedLabel = _lblRequestReferenceGen;
				
				// The identifier is attached only when the request exists and its Reference node
				// is present and enabled. It links the model node back to this box's name, its
				// label text and the label's sentence code.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.Reference != null && Model.CurrentRequest.Value.Reference.IsEnabled)
				{
                    MVCViewElementNodeIdentifier idn = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.Reference);
				    idn.Name = "txtRequestReference";
				    idn.Label = new StringValueWrapper("Request Reference");
				    idn.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblRequestReferenceGen");
				
				    Model.CurrentRequest.Value.Reference.NodeId = idn;
				}

				// Because of the null check above, repeated calls register "RequestReference" only
				// once and return the same instance.
				AddViewElementInstance("RequestReference", _txtRequestReference);
			}
		}
		
		public virtual void InitializeHeaderTableRow7Cell3Element()
		{
			if (_tblHeaderTableTrRow7TdCell3 == null)
			{
				// The third cell of each row gets only the "Validation" CSS class and no child
				// elements.
				_tblHeaderTableTrRow7TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow7_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblHeaderTableTrRow7,
				};
				AddViewElementInstance("HeaderTableRow7Cell3", _tblHeaderTableTrRow7TdCell3);
			}
		}
		
		public virtual void InitializeHeaderTableRow2Element()
		{
			if (_tblHeaderTableTrRow2 == null)
			{
				_tblHeaderTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.Name.IsVisible),
					ParentElement = _tblHeaderTable,
				};
				
				// Cells are built in order: label cell, field cell, then validation cell. Cell 1
				// creates _lblRequestNameGen before cell 2 creates _txtRequestName, so the text
				// box's AssociatedLabel gets a real label instead of null.
				_tblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeHeaderTableRow2Cell1Element();
				_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell1);
				InitializeHeaderTableRow2Cell2Element();
				_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell2);
				InitializeHeaderTableRow2Cell3Element();
				_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell3);
				AddViewElementInstance("HeaderTableRow2", _tblHeaderTableTrRow2);
			}
		}
		
		public virtual void InitializeHeaderTableRow2Cell1Element()
		{
			if (_tblHeaderTableTrRow2TdCell1 == null)
			{
				_tblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _tblHeaderTableTrRow2,
				};
				// The cell must exist before its child is initialized, because the label copies
				// this field into its ParentElement.
				_tblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestNameGenElement();
				_tblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblRequestNameGen);
				AddViewElementInstance("HeaderTableRow2Cell1", _tblHeaderTableTrRow2TdCell1);
			}
		}
		
		public virtual void InitializeRequestNameGenElement()
		{
			if (_lblRequestNameGen == null)
			{
				// Despite the variable name, this wrapper holds the caption "Request Name", and it
				// is used for HelpText, Title and Text alike.
				StringValueWrapper emptyText = new StringValueWrapper("Request Name");
				_lblRequestNameGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRequestNameGen")
				{
					Controller = this,
					Id = "lblRequestNameGen",
					ParentElement = _tblHeaderTableTrRow2TdCell1,
					
					
					HelpText = emptyText, 
					
					
					Title = emptyText, 
					
					
					Text = emptyText, 
					
					
					AssociatedElementId = "txtRequestName",
				};
												
					
				// The branch runs only when Text is a format wrapper. Each format value becomes a
				// pair with an empty Key, and a missing value becomes an empty string. For
				// example, values "A" and none serialize as [{Key:"",Value:"A"},{Key:"",Value:""}]
				// into the data-sentencevalues attribute.
				if (_lblRequestNameGen.Text is StringFormatValueWrapper)
				{
					List<object> boundChildCollection = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _lblRequestNameGen.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatValueWrapper.Values)
					{
						boundChildCollection.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					
					_lblRequestNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(boundChildCollection);
				}
											
											
				// Registered after the attribute is set, so the stored instance already carries
				// it.
				AddViewElementInstance("RequestNameGen", _lblRequestNameGen);
			}
		}
		
		public virtual void InitializeHeaderTableRow2Cell2Element()
		{
			if (_tblHeaderTableTrRow2TdCell2 == null)
			{
				_tblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _tblHeaderTableTrRow2,
				};
				// The field cell holds only the name text box. Its child collection is created
				// before the text box is initialized and added.
				_tblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestNameElement();
				_tblHeaderTableTrRow2TdCell2.ChildElements.Add(_txtRequestName);
				AddViewElementInstance("HeaderTableRow2Cell2", _tblHeaderTableTrRow2TdCell2);
			}
		}
		
		public virtual void InitializeRequestNameElement()
		{
			if (_txtRequestName == null)
			{
				StringValueWrapper emptyText = new StringValueWrapper("");
				// Unlike the reference box (MaxLength 50), this one allows 200 characters and HTML
				// content.
				_txtRequestName = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtRequestName")
				{
					Controller = this,
					Id = "txtRequestName",
					Name = "txtRequestName",
					ValueNode = () => Model.CurrentRequest.Value.Name,
					ParentElement = _tblHeaderTableTrRow2TdCell2,
					HelpText = emptyText,
					Title = emptyText,
					Value = Model.CurrentRequest.Value.Name,
					MaxLength = 200,
					AllowHtmlContent = true,
				};
				_txtRequestName.AssociatedLabel = _lblRequestNameGen;
				
				// Mirrors the reference box: the Name node gets the identifier "txtRequestName"
				// with the "Request Name" label and lblRequestNameGen sentence code, only when the
				// request exists and the node is enabled.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.Name != null && Model.CurrentRequest.Value.Name.IsEnabled)
				{
                    MVCViewElementNodeIdentifier idn = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.Name);
				    idn.Name = "txtRequestName";
				    idn.Label = new StringValueWrapper("Request Name");
				    idn.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblRequestNameGen");
				
				    Model.CurrentRequest.Value.Name.NodeId = idn;
				}

				AddViewElementInstance("RequestName", _txtRequestName);
			}
		}
		
		public virtual void InitializeHeaderTableRow2Cell3Element()
		{
			if (_tblHeaderTableTrRow2TdCell3 == null)
			{
				// An empty validation cell, parented to row 2.
				_tblHeaderTableTrRow2TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblHeaderTableTrRow2,
				};
				AddViewElementInstance("HeaderTableRow2Cell3", _tblHeaderTableTrRow2TdCell3);
			}
		}
		
		/// <summary>
		/// Builds row 3 the same way as row 2, but its visibility follows the Description node of
		/// the current request.
		/// </summary>
		public virtual void InitializeHeaderTableRow3Element()
		{
			if (_tblHeaderTableTrRow3 == null)
			{
				_tblHeaderTableTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow3",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.Description.IsVisible),
					ParentElement = _tblHeaderTable,
				};
				
				// Cells are added in label, field, validation order, as in row 2.
				_tblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeHeaderTableRow3Cell1Element();
				_tblHeaderTableTrRow3.Cells.Add(_tblHeaderTableTrRow3TdCell1);
				InitializeHeaderTableRow3Cell2Element();
				_tblHeaderTableTrRow3.Cells.Add(_tblHeaderTableTrRow3TdCell2);
				InitializeHeaderTableRow3Cell3Element();
				_tblHeaderTableTrRow3.Cells.Add(_tblHeaderTableTrRow3TdCell3);
				AddViewElementInstance("HeaderTableRow3", _tblHeaderTableTrRow3);
			}
		}
		#endregion
		
		
		#endregion
	}
}
