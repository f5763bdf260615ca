/*
 * Builds part of a form's view-element tree: two document-signing buttons and a nested "Internal
 * Comments" block (row, cell, fieldset, table, rows, cell, label). Every Initialize method builds
 * its element only when the backing field is still null, sets the element's Controller and
 * ParentElement, builds its children and then registers it with AddViewElementInstance under a key
 * that differs from its HTML Id. Parents build children only after assigning their own field, so
 * each child's ParentElement points at a live parent object. Calling a child initializer on its
 * own first leaves its ParentElement null, and the later parent call reuses that child unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Security;
    using CommonServices = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.BI.MvcLib;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts; 
	using AmbientForm = AlneDex.BLTemplate.Mvc;
    
	
	/// <summary>
	/// AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.
	/// Second step form of the dossier wizard - can be used by buyers and sellers. (Controller generated part)
	/// </summary>
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
	{
		#region Generated MVC Controller Methods

		/// <summary>
		/// Promess Generated Method. Initialize view element SignAllGen with default values.
		/// </summary>
		public virtual void InitializeSignAllGenElement()
		{
			#region Initialize button1 element
			
			// The null check makes the method idempotent: a second call neither rebuilds the
			// button nor registers it again, so settings applied to the existing instance stay in
			// place.
			if (this._btnSignAllGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper btnSignAllGenText1 = new StringValueWrapper("Sign All");
				
				// IsEnabled follows the documents list's enabled state when the button is built,
				// and ParentElement takes whatever the buttons container field holds at this
				// moment.
				this._btnSignAllGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnSignAllGen")
				{
				Controller = this,
					
				Id = "btnSignAllGen",
				
				IsEnabled = base.Model.DocumentsList.IsEnabled,
				
				ParentElement = _fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons,
				
				HelpText = btnSignAllGenText1,
				
				Title = btnSignAllGenText1,
				
				Text = btnSignAllGenText1
				};
					
					// When the caption is a format wrapper, each of its placeholder values becomes
					// an object with an empty Text and the value, or an empty string when the
					// value has none. For example, values "A" and an unset one serialize to
					// [{Text:"",Value:"A"},{Text:"",Value:""}] in data-sentencevalues.
					if (this._btnSignAllGen.Text is StringFormatValueWrapper)
					{
						var tmp14Items = new List<object>();
						var tmp15List = (this._btnSignAllGen.Text as StringFormatValueWrapper);
						foreach(IValueWrapper<string> v in tmp15List.Values)
						{
							tmp14Items.Add(new { Text = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
						this._btnSignAllGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmp14Items);
					}
						// Clicking opens a resizable, scrollable 750 by 550 popup on the Documents
						// area's DocumentUploader.MultiSignatureInclude2 action instead of posting
						// this form.
						this._btnSignAllGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
						{
							AreaName = "Documents",
							
							ControllerName = "DocumentUploader",

							ActionName = "MultiSignatureInclude2",

							PopupWidth = 750,

							PopupHeight = 550,

							ShowScrollBars = true,

							PopupResizable = true,

							Arguments = new MVCViewArgumentCollection
							{
					new MVCViewArgument
					{
						// The popup receives the model's document ids and signature type, plus a
						// fixed storage type of "File"; the names must match the target action's
						// parameters.
						Name = "documentIds",
						Value = base.Model.SignAllDocumentIds
					},
					new MVCViewArgument
					{
						Name = "signatureType",
						Value = base.Model.SignatureType
					},
					new MVCViewArgument
					{
						Name = "storageType",
						Value = new StringValueWrapper("File")
					},
							},
							CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditSecondStep", "OnDocumentsSigned", false),
						});
				
				// The key passed here is the same "Controller.Action" pair the click trigger
				// targets, handed over together with the button; keeping the two in step matters
				// when the target action changes.
				base.GetServiceActionConfiguration(new List<string>{ "DocumentUploader.MultiSignatureInclude2" }, this._btnSignAllGen);				
				
				// Later lookups use the key "SignAllGen", not the HTML Id "btnSignAllGen".
				base.AddViewElementInstance("SignAllGen", this._btnSignAllGen);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element SignSelectedGen with default values.
		/// </summary>
		public virtual void InitializeSignSelectedGenElement()
		{
			#region Initialize button2 element
			
			// Same lazy, single-build pattern as the Sign All button, under the same buttons
			// container and enabled state.
			if (this._btnSignSelectedGen == null)
			{
				StringValueWrapper btnSignSelectedGenText2 = new StringValueWrapper("Sign Selected");
				
				this._btnSignSelectedGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnSignSelectedGen")
				{
				Controller = this,
					
				Id = "btnSignSelectedGen",
				
				IsEnabled = base.Model.DocumentsList.IsEnabled,
				
				ParentElement = _fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons,
				
				HelpText = btnSignSelectedGenText2,
				
				Title = btnSignSelectedGenText2,
				
				Text = btnSignSelectedGenText2
				};
					
					// Same placeholder serialization as for the Sign All caption.
					if (this._btnSignSelectedGen.Text is StringFormatValueWrapper)
					{
						var tmp37Items = new List<object>();
						var tmp38List = (this._btnSignSelectedGen.Text as StringFormatValueWrapper);
						foreach(IValueWrapper<string> v in tmp38List.Values)
						{
							tmp37Items.Add(new { Text = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
						this._btnSignSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmp37Items);
					}
									
						// Unlike Sign All, this button posts straight to this controller's
						// SignSelectedDocuments action by Ajax, and BlockForm keeps the form from
						// further input while the request runs.
						this._btnSignSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,

							ControllerName = "BuyerDossierEditSecondStep",

							ActionName = "SignSelectedDocuments",

							UseAjax = true,

							BlockForm = true,

							Method = HttpVerbs.Post,
							
							Arguments = new MVCViewArgumentCollection
							{
					new MVCViewArgument()
					{
						// The value is the grid's current selection, not a fixed list. GetId turns
						// the logical grid name into the rendered Id, and MultiSelection sends
						// every selected row, so the argument name must match the action's
						// parameter.
						Name = "grdGridDocumentListSelection",
						Value = new MVCViewSelectionArgumentValue
						{
							GridId = this.GetId("grdGridDocumentList"),
							MultiSelection = true
						}					}
							}
						});
				
				// Registers the SignSelectedDocuments action key against this button in the same
				// way as the Sign All button.
				base.GetServiceActionConfiguration(new List<string>{ "BuyerDossierEditSecondStep.SignSelectedDocuments" }, this._btnSignSelectedGen);				
				
				base.AddViewElementInstance("SignSelectedGen", this._btnSignSelectedGen);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalComments with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsElement()
		{
			#region Initialize trInternalComments element
			
			// Root of the internal comments block: a table row placed inside the
			// _tblRenderElementWithoutAnchor table.
			if (this._trInternalComments == null)
			{
				this._trInternalComments = new MVCViewTableRow(null)
				{
				Controller = this,
					
				Id = "trInternalComments",
				
				ParentElement = _tblRenderElementWithoutAnchor
				};
				
				// Initialize child view elements of CTrInternalComments
				
				this._trInternalComments.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell created inside this
				// call gets the row as its ParentElement.
				InitializeInternalCommentsCell1Element();
				this._trInternalComments.Cells.Add(this._trInternalCommentsTdCell1);
				
				base.AddViewElementInstance("InternalComments", this._trInternalComments);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalCommentsCell1 with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsCell1Element()
		{
			#region Initialize trInternalCommentsTdCell1 element
			
			if (this._trInternalCommentsTdCell1 == null)
			{
				// The cell's parent is read from _trInternalComments, which is only set when the
				// row initializer runs first.
				this._trInternalCommentsTdCell1 = new MVCViewTableCell(null)
				{
				Controller = this,
					
				Id = "trInternalComments_tdCell1",
				
				ParentElement = _trInternalComments
				};
				
				// Initialize child view elements of CTrInternalCommentsTdCell1
				
				this._trInternalCommentsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the fieldset, whose ParentElement is this cell, before adding it as the
				// cell's only child.
				InitializeInternalCommentsFsElement();
				this._trInternalCommentsTdCell1.ChildElements.Add(this._fdsInternalCommentsFs);
				
				base.AddViewElementInstance("InternalCommentsCell1", this._trInternalCommentsTdCell1);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalCommentsFs with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsFsElement()
		{
			#region Initialize fdsInternalCommentsFs element
			
			if (this._fdsInternalCommentsFs == null)
			{
				StringValueWrapper fdsInternalCommentsFsText1 = new StringValueWrapper("Internal Comments");
				
				// The "Internal Comments" text serves as legend, title and help text. SentenceCode
				// names a separate entry for the help text and differs from the element code
				// passed to the constructor.
				this._fdsInternalCommentsFs = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsInternalCommentsFs")
				{
				Controller = this,
					
				Id = "fdsInternalCommentsFs",
				
				ParentElement = _trInternalCommentsTdCell1,
				
				HelpText = fdsInternalCommentsFsText1,
				
				Title = fdsInternalCommentsFsText1,
				
				Legend = fdsInternalCommentsFsText1,
				
				SentenceCode = "BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsInternalCommentsFs.ScreenElementHelpText"
				};
				
				// Initialize child view elements of CFdsInternalCommentsFs
				
				this._fdsInternalCommentsFs.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset holds a single child, the form table, built here with the fieldset
				// as its parent.
				InitializeInternalCommentsFsInternalCommentsTableElement();
				this._fdsInternalCommentsFs.ChildElements.Add(this._fdsInternalCommentsFsTblInternalCommentsTable);
				
				base.AddViewElementInstance("InternalCommentsFs", this._fdsInternalCommentsFs);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalCommentsFsInternalCommentsTable with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsFsInternalCommentsTableElement()
		{
			#region Initialize fdsInternalCommentsFsTblInternalCommentsTable element
			
			if (this._fdsInternalCommentsFsTblInternalCommentsTable == null)
			{
				// CssClass "Form" is the only styling set on the table; its rows are added below.
				this._fdsInternalCommentsFsTblInternalCommentsTable = new MVCViewTable(null)
				{
				Controller = this,
					
				Id = "fdsInternalCommentsFs_tblInternalCommentsTable",
				
				CssClass = "Form",
				
				ParentElement = _fdsInternalCommentsFs
				};
				
				// Initialize child view elements of CFdsInternalCommentsFsTblInternalCommentsTable
				
				this._fdsInternalCommentsFsTblInternalCommentsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order first row, separator, second row, and that order in
				// ChildElements is the order they sit in the table.
				InitializeInternalCommentsFsInternalCommentsTableRow1Element();
				this._fdsInternalCommentsFsTblInternalCommentsTable.ChildElements.Add(this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1);
				// The separator row goes between the two content rows; moving this call changes
				// where it appears.
				InitializeInternalCommentsFsInternalCommentsTableRowSeparatorElement();
				this._fdsInternalCommentsFsTblInternalCommentsTable.ChildElements.Add(this._fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator);
				// The second content row is added last.
				InitializeInternalCommentsFsInternalCommentsTableRow2Element();
				this._fdsInternalCommentsFsTblInternalCommentsTable.ChildElements.Add(this._fdsInternalCommentsFsTblInternalCommentsTableTrRow2);
				
				base.AddViewElementInstance("InternalCommentsFsInternalCommentsTable", this._fdsInternalCommentsFsTblInternalCommentsTable);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalCommentsFsInternalCommentsTableRow1 with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsFsInternalCommentsTableRow1Element()
		{
			#region Initialize fdsInternalCommentsFsTblInternalCommentsTableTrRow1 element
			
			// First content row of the comments table; it holds one cell.
			if (this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1 == null)
			{
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1 = new MVCViewTableRow(null)
				{
				Controller = this,
					
				Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRow1",
				
				ParentElement = _fdsInternalCommentsFsTblInternalCommentsTable
				};
				
				// Initialize child view elements of CFdsInternalCommentsFsTblInternalCommentsTableTrRow1
				
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cell is built after the row field is set, so its ParentElement resolves to
				// this row.
				InitializeInternalCommentsFsInternalCommentsTableRow1Cell1Element();
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1.Cells.Add(this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1);
				
				base.AddViewElementInstance("InternalCommentsFsInternalCommentsTableRow1", this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element InternalCommentsFsInternalCommentsTableRow1Cell1 with default values.
		/// </summary>
		public virtual void InitializeInternalCommentsFsInternalCommentsTableRow1Cell1Element()
		{
			#region Initialize fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1 element
			
			if (this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1 == null)
			{
				// Holds only the notice label that explains the privacy of comments in this area.
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
				Controller = this,
					
				Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRow1_tdCell1",
				
				ParentElement = _fdsInternalCommentsFsTblInternalCommentsTableTrRow1
				};
				
				// Initialize child view elements of InternalCommentsFsInternalCommentsTableTrRow1TdCell1
				
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built with this cell as its parent and then added as the cell's
				// only child.
				InitializeCommentsAddedInThisAreaAreGenElement();
				this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1.ChildElements.Add(this._lblCommentsAddedInThisAreaAreGen);
				
				base.AddViewElementInstance("InternalCommentsFsInternalCommentsTableRow1Cell1", this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1);
			}
			
			#endregion
		}

		/// <summary>
		/// Promess Generated Method. Initialize view element CommentsAddedInThisAreaAreGen with default values.
		/// </summary>
		public virtual void InitializeCommentsAddedInThisAreaAreGenElement()
		{
			#region Initialize lblCommentsAddedInThisAreaAreGen element
			
			if (this._lblCommentsAddedInThisAreaAreGen == null)
			{
				// The notice text is used as label text, title and help text at once.
				StringValueWrapper lblCommentsAddedInThisAreaAreGenText66 = new StringValueWrapper("Comments added in this area are internal to your company and will never be available to other companies.");
				
				this._lblCommentsAddedInThisAreaAreGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblCommentsAddedInThisAreaAreGen")
				{
				Controller = this,
					
				Id = "lblCommentsAddedInThisAreaAreGen",
				
				ParentElement = _fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1,
				
				HelpText = lblCommentsAddedInThisAreaAreGenText66,
				
				Title = lblCommentsAddedInThisAreaAreGenText66,
				
				Text = lblCommentsAddedInThisAreaAreGenText66
				};
					
					// Same placeholder serialization as for the buttons, applied to the notice
					// label's text.
					if (this._lblCommentsAddedInThisAreaAreGen.Text is StringFormatValueWrapper)
					{
						var tmp1175Items = new List<object>();
						var tmp1176List = (this._lblCommentsAddedInThisAreaAreGen.Text as StringFormatValueWrapper);
						foreach(IValueWrapper<string> v in tmp1176List.Values)
						{
							tmp1175Items.Add(new { Text = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
						}
						this._lblCommentsAddedInThisAreaAreGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmp1175Items);
					}
				
				// Registered under "CommentsAddedInThisAreaAreGen"; its Id carries the "lbl"
				// prefix, the key does not.
				base.AddViewElementInstance("CommentsAddedInThisAreaAreGen", this._lblCommentsAddedInThisAreaAreGen);
			}
			
			#endregion
		}


		#endregion
	}
}
