/*
 * Builds, on first demand, the view elements for part of the procedure edit form: the
 * international official notice number text box, the third cell of its row, and the Document Type
 * fieldset with its table, first row, label cell, field cell and inline div. Each Initialize
 * method checks its backing field for null, then constructs the element with this controller and a
 * parent element, and registers it by key through AddViewElementInstance, so repeated calls
 * neither rebuild nor register again. Container methods assign their own field before calling
 * their children's initializers, so each child reads an already-set parent field as its
 * ParentElement. Bound elements read the current request through Model.CurrentRequest.Value cast
 * to ProcedureRequestModelGenerated, and the Document Type parts get their visibility from
 * delegates that are evaluated later against HasDocumentsTypeClass.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.ReferenceData.Mvc.Client.Cache;
	using Fenlalio.CommonLibrary.Services.Enumerations;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcLib.Models.Binders;
	using Fenlalio.CommonLibrary.Collections;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using System.ServiceModel;
	using System.Web.Security;
	using System.Web;
	using System.Web.Mvc;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcBase;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Containers.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using Fenlalio.BI.MvcLib.Charts;
	using AlneDex.ReferenceData.Mvc.Client;
	
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region InternationalOfficialNoticeNumberBox
		#region Initialization
		
		/// <summary>
		/// Creates the text box bound to the request's InternationalOfficialNoticeNumber node,
		/// links it to its label, tags the node with an identifier when the node is enabled, and
		/// registers the box under the key "InternationalOfficialNoticeNumberBox".
		/// </summary>
		public virtual void InitializeInternationalOfficialNoticeNumberBoxElement()
		{
			// The null guard makes the method idempotent: a second call finds the field set and
			// returns, so the box is registered only once per controller instance.
			if (this._txtInternationalOfficialNoticeNumberBox == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both start with the
				// same empty text.
				var emptyString = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda and re-reads the node from the current request each time
				// it is evaluated, while Value captures the node once at construction.
				// ParentElement and AssociatedLabel take whatever the row cell field and the label
				// field hold at this moment, so those elements must be initialized first or these
				// references stay null.
				this._txtInternationalOfficialNoticeNumberBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtInternationalOfficialNoticeNumberBox")
				{
					// General
					Controller = this,
					Id = @"txtInternationalOfficialNoticeNumberBox",
					Name = @"txtInternationalOfficialNoticeNumberBox",
					ValueNode = () => ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber,
		
					// Layout
					ParentElement = _trInternationalOfficialNoticeNumberRowTdCell2,
									
					// Presentation
					HelpText = emptyString,
					Title = emptyString,
										
					// Data
					Value = ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber,
					
					// Input
					MaxLength = 50,
				};
							
				// bind input to its label
				this._txtInternationalOfficialNoticeNumberBox.AssociatedLabel = this._lblJOUEAnnouncementIDGen;
				
				// identify the bound node when it is enabled
				if (this.Model.CurrentRequest.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber != null && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber.IsEnabled)
				{
					// Runs only when the request exists, the node is non-null and IsEnabled is
					// true. The identifier gives the node the box's name, the fixed label text
					// "JOUE Announcement ID" and the label's sentence code, so later code can
					// trace the node back to this box. Disabled or missing nodes keep whatever
					// NodeId they already had.
					MVCViewElementNodeIdentifier internationalOfficialNoticeNumberIdentifier = new MVCViewElementNodeIdentifier(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber);
					internationalOfficialNoticeNumberIdentifier.Name = "txtInternationalOfficialNoticeNumberBox";
					internationalOfficialNoticeNumberIdentifier.Label = new StringValueWrapper("JOUE Announcement ID");
					internationalOfficialNoticeNumberIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblJOUEAnnouncementIDGen");
				   	((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).InternationalOfficialNoticeNumber.NodeId = internationalOfficialNoticeNumberIdentifier;
				}
				
				// add to the collection of instances
				this.AddViewElementInstance(@"InternationalOfficialNoticeNumberBox", this._txtInternationalOfficialNoticeNumberBox);			
			}
		}
		#endregion
		#endregion
		#region InternationalOfficialNoticeNumberRowCell3
		#region Initialization
		
		/// <summary>
		/// Builds the row's third cell with the "Validation" CSS class and no children, parented to
		/// the row field as it stands when this runs.
		/// </summary>
		public virtual void InitializeInternationalOfficialNoticeNumberRowCell3Element()
		{
			if (this._trInternationalOfficialNoticeNumberRowTdCell3 == null)
			{
				// The cell is created with a null argument, unlike the text box and fieldset,
				// which receive sentence-code strings.
				this._trInternationalOfficialNoticeNumberRowTdCell3 = new MVCViewTableCell(null)
				{
					// General
					Controller = this,
					Id = @"trInternationalOfficialNoticeNumberRow_tdCell3",
					
					// Layout
					CssClass = @"Validation",
					ParentElement = _trInternationalOfficialNoticeNumberRow,
				};
				
				// add to the collection of instances
				this.AddViewElementInstance(@"InternationalOfficialNoticeNumberRowCell3", this._trInternationalOfficialNoticeNumberRowTdCell3);			
			}
		}
		#endregion
		#endregion
		#region DocumentsType
		#region Initialization
		
		/// <summary>
		/// Builds the Document Type fieldset inside the request settings wrapper, then builds and
		/// attaches its single table child.
		/// </summary>
		public virtual void InitializeDocumentsTypeElement()
		{
			if (this._fdsDocumentsType == null)
			{
				// The variable holds the literal "Document Type" whatever its name, and it is not
				// used below; the legend gets its own wrapper.
				var emptyString = new StringValueWrapper("Document Type");
				// IsVisible wraps a delegate, so HasDocumentsTypeClass.IsVisible is read when
				// visibility is evaluated, not now, and it tracks later changes to the request.
				this._fdsDocumentsType = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsDocumentsType")
				{
					// General
					Controller = this,
					Id = @"fdsDocumentsType",
					
					// Logic
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.HasDocumentsTypeClass.IsVisible),
					// Layout
					ParentElement = _divRequestSettingsWrapper,
									
					// Presentation
					SentenceCode = @"BusinessLine.Tendering.ProcedureEdit.fdsDocumentsType",
				};
				
				this._fdsDocumentsType.Legend = new StringValueWrapper("Document Type");
				
				// The fieldset field is assigned before the table initializer runs, so the table's
				// ParentElement picks up this fieldset rather than null.
				this._fdsDocumentsType.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentsTypeDocumentsTypeTableElement();
				this._fdsDocumentsType.ChildElements.Add(this._fdsDocumentsTypeTblDocumentsTypeTable);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"DocumentsType", this._fdsDocumentsType);			
			}
		}
		#endregion
		#region DocumentsTypeDocumentsTypeTable
		#region Initialization
		
		/// <summary>
		/// Builds the "Form" table inside the fieldset and fills it with two rows in order: the
		/// generated first row, then the documents type class row.
		/// </summary>
		public virtual void InitializeDocumentsTypeDocumentsTypeTableElement()
		{
			if (this._fdsDocumentsTypeTblDocumentsTypeTable == null)
			{
				this._fdsDocumentsTypeTblDocumentsTypeTable = new MVCViewTable(null)
				{
					// General
					Controller = this,
					Id = @"fdsDocumentsType_tblDocumentsTypeTable",
					
					// Layout
					CssClass = @"Form",
					ParentElement = _fdsDocumentsType,
				};
				
				// Children are added in call order, so the first row renders before the class row;
				// swapping these pairs changes the row order.
				this._fdsDocumentsTypeTblDocumentsTypeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentsTypeDocumentsTypeTableRow1Element();
				this._fdsDocumentsTypeTblDocumentsTypeTable.ChildElements.Add(this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1);
				// The class row's initializer is called here like the others, and because it is
				// null-guarded, a row built earlier is reused.
				this.InitializeDocumentsTypeClassRowElement();
				this._fdsDocumentsTypeTblDocumentsTypeTable.ChildElements.Add(this._trDocumentsTypeClassRow);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"DocumentsTypeDocumentsTypeTable", this._fdsDocumentsTypeTblDocumentsTypeTable);			
			}
		}
		#endregion
		#region DocumentsTypeDocumentsTypeTableRow1
		#region Initialization
		
		/// <summary>
		/// Builds the table's first row with the same HasDocumentsTypeClass visibility delegate as
		/// the fieldset and fills its Cells collection with three cells.
		/// </summary>
		public virtual void InitializeDocumentsTypeDocumentsTypeTableRow1Element()
		{
			if (this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1 == null)
			{
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1 = new MVCViewTableRow(null)
				{
					// General
					Controller = this,
					Id = @"fdsDocumentsType_tblDocumentsTypeTable_trRow1",
					
					// Logic
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.HasDocumentsTypeClass.IsVisible),
					// Layout
					ParentElement = _fdsDocumentsTypeTblDocumentsTypeTable,
				};
				
				// Rows keep their cells in a Cells collection instead of ChildElements, so the
				// cells are added there in order: label, field, then the third cell.
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeDocumentsTypeDocumentsTypeTableRow1Cell1Element();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1.Cells.Add(this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1);
				this.InitializeDocumentsTypeDocumentsTypeTableRow1Cell2Element();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1.Cells.Add(this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2);
				this.InitializeDocumentsTypeDocumentsTypeTableRow1Cell3Element();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1.Cells.Add(this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell3);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"DocumentsTypeDocumentsTypeTableRow1", this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1);			
			}
		}
		#endregion
		#region DocumentsTypeDocumentsTypeTableRow1Cell1
		#region Initialization
		
		/// <summary>
		/// Builds the "Label" cell of the first row and places the Document Type label inside it.
		/// </summary>
		public virtual void InitializeDocumentsTypeDocumentsTypeTableRow1Cell1Element()
		{
			if (this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1 == null)
			{
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					// General
					Controller = this,
					Id = @"fdsDocumentsType_tblDocumentsTypeTable_trRow1_tdCell1",
					
					// Layout
					CssClass = @"Label",
					ParentElement = _fdsDocumentsTypeTblDocumentsTypeTableTrRow1,
				};
				
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHasDocumentsTypeClassGenElement();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1.ChildElements.Add(this._lblHasDocumentsTypeClassGen);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"DocumentsTypeDocumentsTypeTableRow1Cell1", this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1);			
			}
		}
		#endregion
		#region HasDocumentsTypeClassGen
		#region Initialization
		
		/// <summary>
		/// Builds the Document Type label and, when its text is a format wrapper, stores the format
		/// values in a data attribute for the client.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassGenElement()
		{
			if (this._lblHasDocumentsTypeClassGen == null)
			{
				// "Document Type" is shared by HelpText, Title and Text through this single
				// wrapper instance.
				var emptyString = new StringValueWrapper("Document Type");
				this._lblHasDocumentsTypeClassGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblHasDocumentsTypeClassGen")
				{
					// General
					Controller = this,
					Id = @"lblHasDocumentsTypeClassGen",
					
		
					// Logic
					ParentElement = _fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1,
									
					// Presentation
					HelpText = emptyString,
					Title = emptyString,
					Text = emptyString,
				};
				
				// add sentence values
				if (this._lblHasDocumentsTypeClassGen.Text is StringFormatValueWrapper)
				{
					// The branch runs only when Text is a StringFormatValueWrapper; for any other
					// wrapper type, no attribute is added.
					var sentenceValues = new List<Object>();		
				 	StringFormatValueWrapper stringFormatSpanText = this._lblHasDocumentsTypeClassGen.Text as StringFormatValueWrapper;	
					foreach(IValueWrapper<String> stringFormatItem in stringFormatSpanText.Values)
					{
						// Each format value becomes an object with an empty SentenceCode. A value
						// without HasValue becomes an empty string, so values "A" and one unset
						// value yield two entries with SentenceValue "A" and "".
						sentenceValues.Add(new
						{
							SentenceCode = String.Empty,
							SentenceValue = stringFormatItem.HasValue ? stringFormatItem.Value : String.Empty,
						});	
					}
					// The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
					// under "data-sentencevalues", keeping the entries in the same order as the
					// format values.
					this._lblHasDocumentsTypeClassGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// add to the collection of instances
				this.AddViewElementInstance(@"HasDocumentsTypeClassGen", this._lblHasDocumentsTypeClassGen);			
			}
		}
		#endregion
		#endregion
		#region DocumentsTypeDocumentsTypeTableRow1Cell2
		#region Initialization
		
		/// <summary>
		/// Builds the "Field" cell of the first row, holding the inline div and then the help-text
		/// span, in that order.
		/// </summary>
		public virtual void InitializeDocumentsTypeDocumentsTypeTableRow1Cell2Element()
		{
			if (this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2 == null)
			{
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					// General
					Controller = this,
					Id = @"fdsDocumentsType_tblDocumentsTypeTable_trRow1_tdCell2",
					
					// Layout
					CssClass = @"Field",
					ParentElement = _fdsDocumentsTypeTblDocumentsTypeTableTrRow1,
				};
				
				// As with the other containers, this cell's field is set before its children are
				// built, so both children get this cell as their parent.
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHasDocumentsTypeClassRBDivElement();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2.ChildElements.Add(this._divHasDocumentsTypeClassRBDiv);
				this.InitializeDocumentTypeClassHelpTextSpanElement();
				this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2.ChildElements.Add(this._spnDocumentTypeClassHelpTextSpan);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"DocumentsTypeDocumentsTypeTableRow1Cell2", this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2);			
			}
		}
		#endregion
		#region HasDocumentsTypeClassRBDiv
		#region Initialization
		
		/// <summary>
		/// Builds an inline-block div, 20% wide, inside the field cell and puts the generated group
		/// element into it.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassRBDivElement()
		{
			if (this._divHasDocumentsTypeClassRBDiv == null)
			{
				// Width uses System.Web.UI.WebControls.Unit, parsed from the string "20%", so the
				// div's width is relative to its container.
				this._divHasDocumentsTypeClassRBDiv = new MVCViewDiv(null)
				{
					// General
					Controller = this,
					Id = @"divHasDocumentsTypeClassRBDiv",
					
					// Layout
					CssClass = @"DisplayInlineBlock",
					Width = new Unit(@"20%"),
					ParentElement = _fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2,
				};
				
				this._divHasDocumentsTypeClassRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The group element's initializer is null-guarded like the rest, so the div adds
				// whichever instance the field holds after this call.
				this.InitializeHasDocumentsTypeClassP2GenElement();
				this._divHasDocumentsTypeClassRBDiv.ChildElements.Add(this._rdbgHasDocumentsTypeClassP2Gen);
				
				// add to the collection of instances
				this.AddViewElementInstance(@"HasDocumentsTypeClassRBDiv", this._divHasDocumentsTypeClassRBDiv);			
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
