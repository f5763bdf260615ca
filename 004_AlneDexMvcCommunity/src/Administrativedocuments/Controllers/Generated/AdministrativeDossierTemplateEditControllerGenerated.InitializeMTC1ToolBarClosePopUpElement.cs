/*
 * Builds, on first use, part of the edit screen's element tree: a close button and a cancel link
 * on the toolbar, then a chain from the main table's third row down through a content table, a
 * field set and an identification table to the first row's label and field cells. Each Initialize
 * method creates its element only while its backing field is null. It sets ParentElement from a
 * field that must already hold the parent, calls the child's initializer, and then adds that child
 * to its own collection. Calling an upper initializer therefore builds the whole branch below it
 * in top-down order. The toolbar items depend on _tdMTC1TbToolBar having been set before they run.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Converter;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Http;
	using Fenlalio.CommonLibrary.MvcLib.Translations.Translator;
	using Fenlalio.CommonLibrary.MvcLib.Validations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.Services;

	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;

	public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDossierTemplateEditModel>
	{
		public virtual void InitializeMTC1ToolBarClosePopUpElement()
		{
			// The null check makes a repeated call a no-op, so the button, its text attribute and
			// its click trigger are set up only once.
			if (this._tdMTC1TbToolBarBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper tdMTC1TbToolBarBtnClosePopUpGeneratedByDefaultValue = new StringValueWrapper("Close");
				// ParentElement copies _tdMTC1TbToolBar at construction time, so if the toolbar is
				// still null here the button keeps a null parent.
				this._tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.tdMTC1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tdMTC1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = this._tdMTC1TbToolBar,
					HelpText = tdMTC1TbToolBarBtnClosePopUpGeneratedByDefaultValue,
					Title = tdMTC1TbToolBarBtnClosePopUpGeneratedByDefaultValue,
					Text = tdMTC1TbToolBarBtnClosePopUpGeneratedByDefaultValue
				};
	
				// This branch runs only when Text is a format wrapper, whose Values are the
				// arguments filled into the translated sentence.
				if (this._tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper tdMTC1TbToolBarBtnClosePopUpText)
				{
					List<object> tdMTC1TbToolBarBtnClosePopUpTextTranslatorSentenceValues = new List<object>();
	
					foreach (IValueWrapper<string> tdMTC1TbToolBarBtnClosePopUpTextValue in tdMTC1TbToolBarBtnClosePopUpText.Values)
					{
						// Each format argument becomes a { Name, Key } pair with an empty Name; an
						// argument with no value gives an empty Key, so the list keeps one entry
						// per argument and their order.
						tdMTC1TbToolBarBtnClosePopUpTextTranslatorSentenceValues.Add(new
						{
							Name = string.Empty,
							Key = tdMTC1TbToolBarBtnClosePopUpTextValue.HasValue ? tdMTC1TbToolBarBtnClosePopUpTextValue.Value : string.Empty
						});
					}
	
					// The pairs are serialized as JSON into the data-sentencevalues attribute, so
					// client-side translation can fill in the arguments; for a text with two
					// arguments the attribute holds two entries.
					this._tdMTC1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tdMTC1TbToolBarBtnClosePopUpTextTranslatorSentenceValues);
				}
	
				// Clicking calls the JavaScript function CloseModalSupportView and does not post
				// back to the server.
				this._tdMTC1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
		
		public virtual void InitializeMTC1ToolBarBackElement()
		{
			// As with the close button, the link is built once and parented to whatever
			// _tdMTC1TbToolBar holds at that moment.
			if (this._tdMTC1TbToolBarLnkBack == null)
			{
				StringValueWrapper tdMTC1TbToolBarLnkBackText = new StringValueWrapper("Cancel");
				this._tdMTC1TbToolBarLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.nullCancel") 
				{ 
					Controller = this,
					Id = "tdMTC1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tdMTC1TbToolBar,
					HelpText = tdMTC1TbToolBarLnkBackText,
					Title = tdMTC1TbToolBarLnkBackText,
					Text = tdMTC1TbToolBarLnkBackText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This uses the same { Name, Key } serialization as the close button, so a
				// format-wrapped link text exposes its arguments in data-sentencevalues.
				if (this._tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper tdMTC1TbToolBarLnkBackTextText0)
				{
					List<object> tdMTC1TbToolBarLnkBackTextTranslatorSentenceValues = new List<object>();
					foreach (IValueWrapper<string> tdMTC1TbToolBarLnkBackTextValue in tdMTC1TbToolBarLnkBackTextText0.Values)
					{
						tdMTC1TbToolBarLnkBackTextTranslatorSentenceValues.Add(new
						{
							Name = string.Empty,
							Key = tdMTC1TbToolBarLnkBackTextValue.HasValue ? tdMTC1TbToolBarLnkBackTextValue.Value : string.Empty
						});
					}
					this._tdMTC1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tdMTC1TbToolBarLnkBackTextTranslatorSentenceValues);
				}
				
				// The Referer delegate reads Model.PreviousContextUrl when the trigger fires
				// rather than when the link is built, so a URL set on the model after
				// initialization is still used.
				this._tdMTC1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{ 
					Controller = this, 
					Referer = () => { return this.Model.PreviousContextUrl; }
				});
			}
		}
		
		public virtual void InitializeMainFormMainTableMTR3Element()
		{
			if (this._frmMainFormTblMainTableTrMTR3 == null)
			{
				// The field is assigned before InitializeMTC3Element runs, because that method
				// reads it as the cell's ParentElement; reversing the two steps would leave tdMTC3
				// with a null parent.
				this._frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMTR3",
					ParentElement = this._frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				this.InitializeMTC3Element();
			
				// The cell is added only inside this first-build branch, so calling the method
				// again cannot add a second copy to Cells.
				this._frmMainFormTblMainTableTrMTR3.Cells.Add(this._tdMTC3);
			}
		}
		
		public virtual void InitializeMTC3Element()
		{
			if (this._tdMTC3 == null)
			{
				// Passing null to the constructor leaves the cell without a sentence code, unlike
				// the toolbar items and the label, which pass one.
				this._tdMTC3 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "tdMTC3",
					ParentElement = this._frmMainFormTblMainTableTrMTR3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeContentTableElement();
			
				this._tdMTC3.ChildElements.Add(this._tblContentTable);
			}
		}
		
		public virtual void InitializeContentTableElement()
		{
			if (this._tblContentTable == null)
			{
				// The table is assigned before InitializeCTR1Element runs so that the row can take
				// it as its parent.
				this._tblContentTable = new MVCViewTable(null)
				{ 
					Controller = this,
					Id = "tblContentTable",
					CssClass = "Form",
					ParentElement = this._tdMTC3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeCTR1Element();
			
				this._tblContentTable.ChildElements.Add(this._trCTR1);
			}
		}
		
		public virtual void InitializeCTR1Element()
		{
			if (this._trCTR1 == null)
			{
				this._trCTR1 = new MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = "trCTR1",
					ParentElement = this._tblContentTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				this.InitializeCTC1Element();
			
				this._trCTR1.Cells.Add(this._tdCTC1);
			}
		}
		
		public virtual void InitializeCTC1Element()
		{
			if (this._tdCTC1 == null)
			{
				// The 63% width is parsed by System.Web.UI.WebControls.Unit into a percentage
				// unit; other cells in this row, if any, share the remaining width.
				this._tdCTC1 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "tdCTC1",
					Width = new Unit("63%"),
					ParentElement = this._trCTR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeCTC1DocumentIdentificationFieldSetElement();
			
				this._tdCTC1.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSet);
			}
		}
		
		public virtual void InitializeCTC1DocumentIdentificationFieldSetElement()
		{
			if (this._tdCTC1FdsDocumentIdentificationFieldSet == null)
			{
				// Legend holds the default text "Dossier Information", and SentenceCode names the
				// key under which that legend is looked up for translation.
				this._tdCTC1FdsDocumentIdentificationFieldSet = new MVCViewFieldSet(null) 
				{ 
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet",
					ParentElement = this._tdCTC1,
					Legend = new StringValueWrapper("Dossier Information"),
					SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateEdit.swDocumentIdentification",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement();
			
				this._tdCTC1FdsDocumentIdentificationFieldSet.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable);
			}
		}
		
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement()
		{
			if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable == null)
			{
				// This table holds the identification rows, and it must exist before any row
				// initializer below reads it as a parent.
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = new MVCViewTable(null)
				{ 
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable",
					CssClass = "Form",
					ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSet,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The six rows are built and added alternately, so ChildElements ends up in the
				// order Row0 to Row5; changing the order of these pairs changes the order in which
				// the rows render.
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow5Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5);
				
			}
		}
		
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element()
		{
			if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 == null)
			{
				// Cells is created empty here and filled by the three initialize-and-add pairs
				// that follow, which place the label cell first, then the field cell, then the
				// third cell.
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = new MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0",
					ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2);
				
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3);
				
			}
		}
		
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element()
		{
			if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 == null)
			{
				// The Label class marks this cell as the label column of the row; the cell in the
				// next method uses Field.
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeDossierCodeLabelElement();
			
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.ChildElements.Add(this._lblDossierCodeLabel);
			}
		}
		
		public virtual void InitializeDossierCodeLabelElement()
		{
			if (this._lblDossierCodeLabel == null)
			{
				// The screen code is registered on the controller before the label is created; the
				// call is named to skip a code that is already present, and the same code prefixes
				// this label's sentence code.
				this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateEdit");
				// AssociatedElementId links the label to the element with Id txtDossierCode, which
				// InitializeDossierCodeElement creates for the neighbouring field cell.
				this._lblDossierCodeLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierCode") 
				{ 
					Controller = this,
					Id = "lblDossierCodeLabel",
					ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1,
					AssociatedElementId = "txtDossierCode",
					Text = new StringValueWrapper("Administrative Dossier Code")
				};
				// The label text goes through the same format-argument check and
				// data-sentencevalues serialization as the toolbar items.
				if (this._lblDossierCodeLabel.Text is StringFormatValueWrapper lblDossierCodeLabelText0)
				{
					List<object> lblDossierCodeLabelTextTranslatorSentenceValues = new List<object>();
					foreach (IValueWrapper<string> lblDossierCodeLabelTextValue in lblDossierCodeLabelText0.Values)
					{
						lblDossierCodeLabelTextTranslatorSentenceValues.Add(new
						{
							Name = string.Empty,
							Key = lblDossierCodeLabelTextValue.HasValue ? lblDossierCodeLabelTextValue.Value : string.Empty
						});
					}
					this._lblDossierCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDossierCodeLabelTextTranslatorSentenceValues);
				}
				
			}
		}
		
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element()
		{
			if (this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 == null)
			{
				// The cell must be assigned before InitializeDossierCodeElement runs, because the
				// field element built there takes this cell as its parent.
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				this.InitializeDossierCodeElement();
			
				// Only the element that InitializeDossierCodeElement leaves in _txtDossierCode is
				// added, and only while this cell is being created for the first time.
				this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2.ChildElements.Add(this._txtDossierCode);
			}
		}
	}
}
