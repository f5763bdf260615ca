/*
 * Builds, on first use, the element tree for the procedure assessment edit page: a form holding a
 * table whose first row carries a toolbar with a back link on the left and action buttons on the
 * right. Each Initialize method creates its element only while its field is null. It then sets the
 * controller, id and parent, runs its children's initializers and adds their fields in call order,
 * and finally registers itself by name through AddViewElementInstance. Children take their
 * ParentElement from the parent's field, so the tree must be built top-down from
 * InitializeMainFormElement.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Xml.Xsl;

using System.Web;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Event;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using System.ServiceModel;


using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
	{

		#region Views Instances

		/// <summary>
		/// Root of the tree; because of the null guard, a second call changes nothing and does not
		/// rebuild any descendant.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{ 
			if (this._frmMainForm == null)
            {
				this._frmMainForm = new MVCViewForm(null);
				this._frmMainForm.Controller = this;

				this._frmMainForm.Id = "frmMainForm";

				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The table initializer runs after _frmMainForm is assigned, so the table can read
				// it as its parent; the child field is non-null by the time it is added.
				this.InitializeMainFormMainTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
				this.InitializeSetupScriptElement();
				this._frmMainForm.ChildElements.Add(this._scrSetupScript);

				// Only the root goes into ViewData, under the same key as its Id; descendants are
				// reached through ChildElements or through their registered names.
				ViewData["frmMainForm"] = this._frmMainForm;
				// The registration name drops the "frm" prefix that the Id carries, so lookups by
				// name and by Id use different strings.
				this.AddViewElementInstance("MainForm", this._frmMainForm);
			}
		}

		public virtual void InitializeMainFormMainTableElement()
		{ 
			if (this._frmMainFormTblMainTable == null)
            {
				this._frmMainFormTblMainTable = new MVCViewTable(null);
				this._frmMainFormTblMainTable.Controller = this;

				this._frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
								
				this._frmMainFormTblMainTable.CssClass = @"FormContainer";
				// If this runs before InitializeMainFormElement, the parent is null, and the null
				// guard keeps it null even after the form is built later.
				this._frmMainFormTblMainTable.ParentElement = this._frmMainForm;

				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are added in the order Row1, Row2, Row4, which is the order of
				// ChildElements.
				this.InitializeMainFormMainTableRow1Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
				this.InitializeMainFormMainTableRow2Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
				this.InitializeMainFormMainTableRow4Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow4);

				this.AddViewElementInstance("MainFormMainTable", this._frmMainFormTblMainTable);
			}
		}

		/// <summary>
		/// A row keeps its single cell in Cells, not in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{ 
			if (this._frmMainFormTblMainTableTrRow1 == null)
            {
				this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null);
				this._frmMainFormTblMainTableTrRow1.Controller = this;

				this._frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
				this._frmMainFormTblMainTableTrRow1.ParentElement = this._frmMainFormTblMainTable;

				this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

				this.InitializeMainFormMainTableRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);

				this.AddViewElementInstance("MainFormMainTableRow1", this._frmMainFormTblMainTableTrRow1);
			}
		}

		/// <summary>
		/// The cell's only child is the page toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{ 
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
				this._frmMainFormTblMainTableTrRow1TdCell1.Controller = this;

				this._frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
				this._frmMainFormTblMainTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow1;

				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

				this.AddViewElementInstance("MainFormMainTableRow1Cell1", this._frmMainFormTblMainTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// The toolbar's selectable items are the values of ToolBarEnum; it is built with an empty
		/// string where the buttons pass a resource-style key.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{ 
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ProcedureAssessmentEditControllerGenerated.ToolBarEnum>(@"");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;

				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1;
				
				// Selected is a delegate, so GetToolBarSelectedItem is called each time the widget
				// reads it, not once at build time; DefaultSelected is fixed to
				// PublishBiddersList.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.PublishBiddersList;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = (() => 
				{
					return GetToolBarSelectedItem();
				});
				
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
				// folderName is ignored and the label is wrapped as it stands, with no lookup.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = ((folderName, folderLabel) => 
				{
					return new StringValueWrapper(folderLabel);
				});

				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

				this.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// The script hides the back link when the browser history holds only the current
				// page. Its selector hard-codes the link's full id, so renaming the toolbar or the
				// link id breaks it without error.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });

				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();

				// The right-hand buttons appear in this order: publish bidders list, publish
				// replies, generate send report, finish assessment, open assessment, close pop-up.
				this.InitializePublishBiddersListElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnPublishBiddersList);
				this.InitializePublishBiddersRepliesListElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnPublishBiddersRepliesList);
				this.InitializeGenerateSendReportElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnGenerateSendReport);
				this.InitializeFinishAssessmentElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnFinishAssessment);
				this.InitializeOpenAssessmentElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnOpenAssessment);
				this.InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);

				// The hook runs after every left and right element is in place and before
				// registration, so it sees and can change the finished toolbar.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

				this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		public virtual void InitializePublishBiddersListElement()
		{ 
			if (this._btnPublishBiddersList == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal text.
				StringValueWrapper buttonText = new StringValueWrapper("Publish Bidders List");
				this._btnPublishBiddersList = new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnPublishBiddersList");
				this._btnPublishBiddersList.Controller = this;

				this._btnPublishBiddersList.Id = "btnPublishBiddersList";
				this._btnPublishBiddersList.CssClass = @"btn btn-secondary btn-sm";
				this._btnPublishBiddersList.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				this._btnPublishBiddersList.HelpText = buttonText;
				this._btnPublishBiddersList.Title = buttonText;
				this._btnPublishBiddersList.Text = buttonText;
				// The branch runs only when the runtime type of Text is StringFormatValueWrapper
				// or a subclass.
				if (this._btnPublishBiddersList.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatWrapper = this._btnPublishBiddersList.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty key; a value with no
					// content becomes an empty string. For example, values "A" and an empty
					// wrapper give [{key:"",value:"A"},{key:"",value:""}].
					foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					// The entries are serialized as JSON into the button's data-sentencevalues
					// attribute.
					this._btnPublishBiddersList.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click sends an Ajax GET to the PublishBiddersList action of
				// ProcedureAssessmentEdit in AREA_NAME, and BlockForm is set for the call.
				this._btnPublishBiddersList.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
					AreaName=AREA_NAME,
                    ControllerName="ProcedureAssessmentEdit",
                    ActionName="PublishBiddersList",
                    UseAjax=true,
        			BlockForm=true,
                    Method=System.Web.Mvc.HttpVerbs.Get,
                } );

				// Ensure the service action for this trigger
				this.GetServiceActionConfiguration(new string[] { "ProcedureAssessmentEdit.PublishBiddersList" }, this._btnPublishBiddersList);
				// Registration comes after the trigger and the service action setup, so the
				// registered instance is fully configured.
				this.AddViewElementInstance("PublishBiddersList", this._btnPublishBiddersList);
			}
		}

		/// <summary>
		/// Follows the same steps as the publish-bidders-list button and differs only in its key,
		/// id, label and action.
		/// </summary>
		public virtual void InitializePublishBiddersRepliesListElement()
		{ 
			if (this._btnPublishBiddersRepliesList == null)
            {
				StringValueWrapper buttonText = new StringValueWrapper("Publish Bidders Replies");
				this._btnPublishBiddersRepliesList = new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnPublishBiddersRepliesList");
				this._btnPublishBiddersRepliesList.Controller = this;

				this._btnPublishBiddersRepliesList.Id = "btnPublishBiddersRepliesList";
				this._btnPublishBiddersRepliesList.CssClass = @"btn btn-secondary btn-sm";
				this._btnPublishBiddersRepliesList.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				this._btnPublishBiddersRepliesList.HelpText = buttonText;
				this._btnPublishBiddersRepliesList.Title = buttonText;
				this._btnPublishBiddersRepliesList.Text = buttonText;
				// The same format-wrapper handling as above; it turns the placeholder values into
				// the data-sentencevalues attribute.
				if (this._btnPublishBiddersRepliesList.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatWrapper = this._btnPublishBiddersRepliesList.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					this._btnPublishBiddersRepliesList.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The action name ends in "List", though the label reads "Publish Bidders
				// Replies"; the controller and area are the same as for the other button.
				this._btnPublishBiddersRepliesList.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
					AreaName=AREA_NAME,
                    ControllerName="ProcedureAssessmentEdit",
                    ActionName="PublishBiddersRepliesList",
                    UseAjax=true,
        			BlockForm=true,
                    Method=System.Web.Mvc.HttpVerbs.Get,
                } );

				// Ensure the service action for this trigger
				this.GetServiceActionConfiguration(new string[] { "ProcedureAssessmentEdit.PublishBiddersRepliesList" }, this._btnPublishBiddersRepliesList);
				// The button is registered as "PublishBiddersRepliesList", which matches its
				// action name and not its Id.
				this.AddViewElementInstance("PublishBiddersRepliesList", this._btnPublishBiddersRepliesList);
			}
		}

		#endregion

	}
}
