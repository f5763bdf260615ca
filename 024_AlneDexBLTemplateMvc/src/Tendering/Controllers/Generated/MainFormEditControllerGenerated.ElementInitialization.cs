/*
 * Builds, on first use, one branch of the main edit form's view-element tree: a questionnaire row
 * whose cell holds an include element, and a comments row whose cell holds a "Notes" fieldset with
 * a table, row, cell, label and text area. Each Initialize method acts only while its backing
 * field is null. It creates the element with Controller, Id and ParentElement, gives it an empty
 * child collection, calls each child's initializer, adds the child and then registers itself by
 * name through AddViewElementInstance. Once a field is set, later calls do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQuery;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This is a partial class, generated from mvc file. Do not modify! Use ControllerPartial version to add logic.
	/// </summary>
	public abstract partial class MainFormEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<MainFormEditModel>
	{
		#region Element Initialization
		/// <summary>
		/// Builds the first row of the questionnaire table. Its ParentElement is read from the
		/// questionnaire table field at this moment, so that table must already be initialized or
		/// the row ends up with a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1Element()
		{
			// The null guard makes the method idempotent: a second call keeps the existing row and
			// does not register it again.
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1==null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
				{
Controller = this,
//Info: This is a Table Row, of an Table Row MainFormMainTableRow2Cell1Content.
//Info: It provides a standard template, to encapsulate nested tables within the main table element
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_fdsQuest_tblQuest_trRow1",ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest,
				};
				// The Cells collection must exist before the Add below, which would otherwise
				// dereference null.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1.Cells =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The child is initialized only after the row field is assigned, so the cell's
				// ParentElement picks up this row rather than null.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1);
				// Registration comes after the children, so a first call registers
				// "Questionnaire", then the cell, then this row, in that order.
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1",this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1);
			}
		}
		/// <summary>
		/// Builds the single cell of the questionnaire row, which hosts the questionnaire include
		/// as its only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1==null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
				{
Controller = this,
//Info: This is a Table Cell, of an Table Row MainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1.
//Info: It provides a standard template, to encapsulate nested tables within the main table element
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_fdsQuest_tblQuest_trRow1_tdCell1",ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1,
				};
				// ChildElements is replaced with a fresh collection here, so anything added to
				// this cell before first initialization would be dropped. The guard keeps this
				// from happening twice.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				// If the include was already built by an earlier direct call, it keeps the
				// ParentElement it got then. That parent may be null if this cell did not yet
				// exist.
				InitializeQuestionnaireElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1.ChildElements.Add(this._incQuestionnaire);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1Cell1",this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1);
			}
		}
		/// <summary>
		/// This is a quest table tree, which fill be filled with data on the controller and the presented on the View.
		/// </summary>
		public virtual void InitializeQuestionnaireElement()
		{
			// The include renders another controller's model, DataSheetManagerModel, inside this
			// form, with RenderElementId naming the element to render on that side.
			if(this._incQuestionnaire==null)
			{
				//Info: This is the  one of the second phase HTML sub call. It renders the whole Questionnaire element
				this._incQuestionnaire=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, MainFormEditModel>("")
				{
Controller = this,Id = "incQuestionnaire",Name = "incQuestionnaire",ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1,
					RenderElementId = "MainFormDataSheet",
				};
				// The model creator gets the controller's Model as it is on first initialization.
				// Because of the null guard, setting Model afterwards does not rebuild the
				// creator, so Model should be in place before this runs.
				this._incQuestionnaire.ModelCreator =new MainFormEditQuestionnaireModelCreator(this.Model);
				// Registered under the short name "Questionnaire", not the long path-style name
				// the table elements use.
				AddViewElementInstance("Questionnaire",this._incQuestionnaire);
			}
		}
		/// <summary>
		/// Builds the comments row. Its parent is the content table itself, not the questionnaire
		/// table, so it sits beside the questionnaire branch as a sibling.
		/// </summary>
		public virtual void InitializeRowCommentsElement()
		{
			if(_trRowComments==null)
			{
				this._trRowComments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
				{
Controller = this,Id = "trRowComments",ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent,
				};
				// Cells is created before the child initializer runs so the Add that follows has a
				// collection to add to.
				this._trRowComments.Cells =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeRowCommentsCell1Element();
				this._trRowComments.Cells.Add(this._trRowCommentsTdCell1);
				AddViewElementInstance("RowComments",this._trRowComments);
			}
		}
		/// <summary>
		/// Builds the one cell of the comments row. Its only child is the Notes fieldset.
		/// </summary>
		public virtual void InitializeRowCommentsCell1Element()
		{
			if(_trRowCommentsTdCell1==null)
			{
				this._trRowCommentsTdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
				{
Controller = this,Id = "trRowComments_tdCell1",ParentElement = this._trRowComments,
				};
				this._trRowCommentsTdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenElement();
				this._trRowCommentsTdCell1.ChildElements.Add(this._fdsHeader1P2Gen);
				AddViewElementInstance("RowCommentsCell1",this._trRowCommentsTdCell1);
			}
		}
		/// <summary>
		/// Builds the Notes fieldset, keyed by the sentence code given to its constructor. Its help
		/// text uses a separate sentence code with the ScreenElementHelpText suffix.
		/// </summary>
		public virtual void InitializeHeader1P2GenElement()
		{
			if(this._fdsHeader1P2Gen==null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same "Notes" text.
				StringValueWrapper _hlpFdsHeader1P2Gen=new StringValueWrapper("Notes");
				this._fdsHeader1P2Gen=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.MainFormEdit.fdsHeader1P2Gen")
				{
Controller = this,
//Info: This is a standard group of read only controls, with a header displayed on the top right corner, with a Presentation Name field, and fields from the Header section;
//Info: sentence bussiness.mainform.mainsection.groupheader
					Id = "fdsHeader1P2Gen",ParentElement = this._trRowCommentsTdCell1,HelpText=_hlpFdsHeader1P2Gen,Title=_hlpFdsHeader1P2Gen,Legend=_hlpFdsHeader1P2Gen,SentenceCode = "BusinessLine.Tendering.MainFormEdit.fdsHeader1P2Gen.ScreenElementHelpText",
				};
				this._fdsHeader1P2Gen.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenHeaderTableElement();
				this._fdsHeader1P2Gen.ChildElements.Add(this._fdsHeader1P2GenTblHeaderTable);
				AddViewElementInstance("Header1P2Gen",this._fdsHeader1P2Gen);
			}
		}
		/// <summary>
		/// Builds the table inside the fieldset, styled with the "Form" CSS class.
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableElement()
		{
			if(_fdsHeader1P2GenTblHeaderTable==null)
			{
				this._fdsHeader1P2GenTblHeaderTable=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(default(string))
				{
Controller = this,Id = "fdsHeader1P2Gen_tblHeaderTable",CssClass = "Form",ParentElement = this._fdsHeader1P2Gen,
				};
				// Child order in this collection follows the Add calls. Here there is a single
				// row.
				this._fdsHeader1P2GenTblHeaderTable.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenHeaderTableRow1Element();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(this._fdsHeader1P2GenTblHeaderTableTrRow1);
				AddViewElementInstance("Header1P2GenHeaderTable",this._fdsHeader1P2GenTblHeaderTable);
			}
		}
		/// <summary>
		/// Builds the single row of the Notes header table.
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRow1Element()
		{
			if(_fdsHeader1P2GenTblHeaderTableTrRow1==null)
			{
				this._fdsHeader1P2GenTblHeaderTableTrRow1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
				{
Controller = this,Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1",ParentElement = this._fdsHeader1P2GenTblHeaderTable,
				};
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeHeader1P2GenHeaderTableRow1Cell1Element();
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1);
				AddViewElementInstance("Header1P2GenHeaderTableRow1",this._fdsHeader1P2GenTblHeaderTableTrRow1);
			}
		}
		/// <summary>
		/// Builds the cell that holds both the Notes label and the comments text area, styled with
		/// the "Label" CSS class.
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRow1Cell1Element()
		{
			if(_fdsHeader1P2GenTblHeaderTableTrRow1TdCell1==null)
			{
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
				{
Controller = this,
//Info: This is a Label, inside a standard Table Cell. It is mapped to the single preparation question MainFormModel.  Notes attribute
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell1",CssClass = "Label",ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1,
				};
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				// The label is added before the text area, so it comes first among the cell's
				// children. Its AssociatedElementId, "txaComments", ties it to the text area by Id
				// rather than by reference.
				this.InitializeNotesGenElement();
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblNotesGen);
				this.InitializeCommentsElement();
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._txaComments);
				AddViewElementInstance("Header1P2GenHeaderTableRow1Cell1",this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds the Notes label. The same "Notes" wrapper feeds HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeNotesGenElement()
		{
			if(this._lblNotesGen==null)
			{
				// A single wrapper is shared across three properties, so a change to its value
				// shows up in all of them.
				StringValueWrapper _hlpNotesGen=new StringValueWrapper("Notes");
				// IsVisible is a delegate that always yields false, so the label stays in the tree
				// and is registered but is hidden.
				this._lblNotesGen=new MVCViewLabel("BusinessLine.Tendering.MainFormEdit.lblNotesGen")
				{
Controller = this,
//Info: standard question label caption
					Id = "lblNotesGen",IsVisible = new DelegateValueWrapper<bool?>(()=>false),ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1,HelpText=_hlpNotesGen,Title=_hlpNotesGen,Text=_hlpNotesGen,AssociatedElementId = "txaComments",
				};
				// When Text is a StringFormatValueWrapper, each of its values becomes an object
				// with an empty Name and the value's string, or an empty string when it has no
				// value. The list is serialized into the data-sentencevalues attribute; for
				// example, values "A" and an unset one give Name "" Value "A", then Name "" Value
				// "". The label is registered in either case.
				if(this._lblNotesGen.Text is StringFormatValueWrapper){var sentenceValues=new List<object>();var text=this._lblNotesGen.Text as StringFormatValueWrapper;foreach(var value in text.Values){sentenceValues.Add(new { Name=string.Empty,Value=(value as IValueWrapper).HasValue?(value as IValueWrapper<string>).Value:string.Empty });}this._lblNotesGen.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);}				AddViewElementInstance("NotesGen",this._lblNotesGen);
			}
		}
		#endregion //Element Initialization
	}
}
