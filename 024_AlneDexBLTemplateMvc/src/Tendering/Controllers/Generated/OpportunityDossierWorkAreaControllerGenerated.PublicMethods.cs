/*
 * Builds the view-element tree for the opportunity dossier work area on demand: a repeater of
 * option buttons for the current step, and the nested layout of the main form. Each Initialize
 * method creates its element only while its backing field is null, links it to its parent, runs
 * the initializers of its children and adds them, then registers it with AddViewElementInstance
 * under a fixed key, so a repeated call changes nothing. The main form chain runs form, container
 * table, row, cell, main-content table, and that table collects the canceled, main info, replies,
 * budget and timeline rows. Each option button posts back to ChangeDocState over Ajax, passing
 * that option's next document state name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Security;
    using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Components;
    using Fenlalio.BI.MvcLib.Controllers;
    using AlneDex.DataSheetManager.Client;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.BusinessItemLibrary.MVC;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
	using AlneDex.BLTemplate.Services.Contracts.Models;

	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{

		#region public methods

        /// <summary>
        /// Builds the options repeater once and registers it as "ButtonsOptions". ParentElement
        /// takes whatever _divButtons holds at the moment of this call, so the repeater has a
        /// parent only if that field was set beforehand.
        /// </summary>
        public virtual void InitializeButtonsOptionsElement()
        {
            // The null check makes the method idempotent: later calls keep the first repeater and
            // skip re-registering it.
            if (this._divButtonsRptOptions == null)
            {
                this._divButtonsRptOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
                {
                Controller = this,
                Id = "divButtons_rptOptions",
                ValueNode = delegate()
                {
                // This delegate runs each time the repeater asks for its value node, not when the
                // repeater is built, so it sees the step current at that time.
                return this.Model.CurrentStep.Value.Options;
                },
                ParentElement = _divButtons
                };
                // Row factory: for each option item and its row index it builds a repeater
                // element, wraps one item in it, and puts a single table cell holding the option
                // button into that item.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode> rptOptionsElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode>((Int32 rowIdxOptions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement rptOptionsElementElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._divButtonsRptOptions, rowIdxOptions)
                    {
                    Controller = this
                    };
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rptOptionsElementElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rptOptionsElementElement)
                    {
                    ParentElement = rptOptionsElementElement
                    };
                    // The item is attached to its element before the cell is built, so the cell's
                    // parent chain is already complete when the button is created under it.
                    rptOptionsElementElement.Items.Add(rptOptionsElementElementItem);
                    // Row index 2, for example, yields the cell id
                    // divButtons_rptOptions_rpteElem_tdCellOption_2 and the button id
                    // divButtons_rptOptions_rpteElem_tdCellOption_2_btnOption.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell divButtonsRptOptionsRpteElemTdCellOption = this.InitializeButtonsOptionsElemCellOptionElement(rptOptionsElementElementItem, item, rowIdxOptions);
                    rptOptionsElementElementItem.Elements.Add(divButtonsRptOptionsRpteElemTdCellOption);
                    return rptOptionsElementElement;
                });
                // Unlike ValueNode above, this reads Options once, right now, so it is bound only
                // when CurrentStep has a value.
                if (this.Model.CurrentStep.HasValue)
                {
                    this._divButtonsRptOptions.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel>(this.Model.CurrentStep.Value.Options, rptOptionsElementCreator);
                }
                // The options node gets an identifier only when the step exists, its options are
                // non-null and they are enabled; in every other case NodeId is left as it was.
                if (this.Model.CurrentStep.HasValue && 
                    this.Model.CurrentStep.Value.Options != null && 
                    this.Model.CurrentStep.Value.Options.IsEnabled)
                {
                    // The identifier's Name matches the repeater Id "divButtons_rptOptions", which
                    // ties the options value node to this repeater.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier divButtons_rptOptions_Identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentStep.Value.Options)
                    {
                        Name = "divButtons_rptOptions"
                    };
                    this.Model.CurrentStep.Value.Options.NodeId = divButtons_rptOptions_Identifier;
                }
                // Registration happens even when no ElementCreator was set, so the
                // "ButtonsOptions" key exists whether or not there is a current step.
                this.AddViewElementInstance("ButtonsOptions", this._divButtonsRptOptions);
            }
        }

        /// <summary>
        /// Builds the table cell for one option row and fills it with that row's button. The parent
        /// is the repeater element item passed in by the row factory.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeButtonsOptionsElemCellOptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode item, Int32 rowIdxOptions)
        {
            // The row index in the id keeps each row's cell id distinct within the repeater.
            System.String id = String.Format("divButtons_rptOptions_rpteElem_tdCellOption_{0}", rowIdxOptions);

            // <MVCViewTableCell Id="divButtons_rptOptions_rpteElem_tdCellOption_$rowIdxOptions">
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell divButtonsRptOptionsRpteElemTdCellOption = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
            Controller = this,
            Id = id,
            ParentElement = parent,
            ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };

            {
                // The button is created with the cell as its parent before it is added to the
                // cell's children.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton divButtonsRptOptionsRpteElemTdCellOptionBtnOption = this.InitializeButtonsOptionsElemCellOptionOptionElement(divButtonsRptOptionsRpteElemTdCellOption, item, rowIdxOptions);
                divButtonsRptOptionsRpteElemTdCellOption.ChildElements.Add(divButtonsRptOptionsRpteElemTdCellOptionBtnOption);
            }
            // </MVCViewTableCell>

            return divButtonsRptOptionsRpteElemTdCellOption;
        }
        
        /// <summary>
        /// Builds one option button: its label comes from the option, it posts back to
        /// ChangeDocState, and it is passed to the service action configuration.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeButtonsOptionsElemCellOptionOptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode item, Int32 rowIdxOptions)
        {
            System.String id = String.Format("divButtons_rptOptions_rpteElem_tdCellOption_{0}_btnOption", rowIdxOptions);
            // Object.Equals compares the dossier's interest state with Closed, so the button is
            // enabled only for a closed state; a null state gives false at this comparison instead
            // of throwing.
            System.Boolean isEnabled = System.Object.Equals(this.Model.CurrentDossier.Value.InterestState.Value, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Closed);

            // <MVCViewButton Id="divButtons_rptOptions_rpteElem_tdCellOption_$rowIdxOptions_btnOption">
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton divButtonsRptOptionsRpteElemTdCellOptionBtnOption = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
            {
            Controller = this,
            Id = id,
            IsEnabled = isEnabled,
            ParentElement = parent,
            Text = item.Value.Label
            };

            // Only a label that is a format wrapper gets the data-sentencevalues attribute; a
            // plain label is rendered as its text alone.
            if(divButtonsRptOptionsRpteElemTdCellOptionBtnOption.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues = divButtonsRptOptionsRpteElemTdCellOptionBtnOption.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                System.Collections.Generic.List<System.Object> vals = new System.Collections.Generic.List<System.Object>();
                // One entry is added per format argument, in argument order. Each entry carries
                // the argument's value, or String.Empty when that argument has none, so an
                // argument count of three always produces three entries.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sentenceValues.Values)
                {
                    string buttonName = String.Empty;
                    vals.Add(new 
                    {
                        Name = buttonName,
                        Value = val.HasValue ? val.Value : String.Empty
                    });
                }
                // The list is serialized by JsonHelper into a form meant for an HTML attribute, so
                // the client can read the label's arguments from the button's markup.
                divButtonsRptOptionsRpteElemTdCellOptionBtnOption.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
            }
            // The click trigger calls ChangeDocState on this controller's area and name over Ajax,
            // without bypassing form submission and with BlockForm set, and passes the option's
            // NextDocStateName as the command argument. After the trigger is added, the button is
            // handed to GetServiceActionConfiguration with the key
            // OpportunityDossierWorkArea.ChangeDocState.
            divButtonsRptOptionsRpteElemTdCellOptionBtnOption.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
            AreaName = AreaName,
            ControllerName = ControllerName,
            BypassFormSubmit = false,
            ActionName = "ChangeDocState",
            UseAjax = true,
            BlockForm = true,
            CommandArguments = item.Value.NextDocStateName
            });
            // </MVCViewButton>
            this.GetServiceActionConfiguration(new [] { "OpportunityDossierWorkArea.ChangeDocState" }, divButtonsRptOptionsRpteElemTdCellOptionBtnOption);

            // The caller adds this button to the cell's ChildElements; this method itself does not
            // attach it there.
            return divButtonsRptOptionsRpteElemTdCellOptionBtnOption;
        }

		/// <summary>
		/// Root of the main form tree; the form is stored in ViewData["frmMainForm"] and is also
		/// registered as "MainForm".
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
				};
				// <MVCViewForm Id="#frmMainForm">
				this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The Add reads the field that the initializer has just set, so calling the two in
				// the other order would add whatever the field held before.
				this.InitializeMainFormContainerElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
				// </MVCViewForm>
				this.ViewData["frmMainForm"] = this._frmMainForm;
				this.AddViewElementInstance("MainForm", this._frmMainForm);
			}
		}

		/// <summary>
		/// The container table's ParentElement reads _frmMainForm; when called from
		/// InitializeMainFormElement that field is already assigned, because the form is created
		/// before this call.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if (this._frmMainFormTblContainer == null)
			{
				// CssClass "FormContainer" marks the outer table, while the inner main-content
				// table uses "Form".
				this._frmMainFormTblContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblContainer",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				// <MVCViewTable Id="#frmMainForm_tblContainer">
				this._frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainFormContainerRowContentElement();
				this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRowContent);
				// </MVCViewTable>
				this.AddViewElementInstance("MainFormContainer", this._frmMainFormTblContainer);
			}
		}

		/// <summary>
		/// Unlike the tables and cells, a row holds its children in a Cells collection, not in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerRowContentElement()
		{
			if (this._frmMainFormTblContainerTrRowContent == null)
			{
				this._frmMainFormTblContainerTrRowContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRowContent",
					ParentElement = this._frmMainFormTblContainer,
				};
				// <MVCViewTableRow Id="#frmMainForm_tblContainer_trRowContent">
				this._frmMainFormTblContainerTrRowContent.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The same rule applies here: the cell initializer must run before its field is
				// read and added to Cells.
				this.InitializeMainFormContainerRowContentCell1Element();
				this._frmMainFormTblContainerTrRowContent.Cells.Add(this._frmMainFormTblContainerTrRowContentTdCell1);
				// </MVCViewTableRow>
				this.AddViewElementInstance("MainFormContainerRowContent", this._frmMainFormTblContainerTrRowContent);
			}
		}

		/// <summary>
		/// The single cell of the content row; it exists only to hold the main-content table.
		/// </summary>
		public virtual void InitializeMainFormContainerRowContentCell1Element()
		{
			if (this._frmMainFormTblContainerTrRowContentTdCell1 == null)
			{
				this._frmMainFormTblContainerTrRowContentTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRowContent_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRowContent,
				};
				// <MVCViewTableCell Id="#frmMainForm_tblContainer_trRowContent_tdCell1">
				this._frmMainFormTblContainerTrRowContentTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainFormContainerRowContentCell1MainContentElement();
				this._frmMainFormTblContainerTrRowContentTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent);
				// </MVCViewTableCell>
				this.AddViewElementInstance("MainFormContainerRowContentCell1", this._frmMainFormTblContainerTrRowContentTdCell1);
			}
		}

		/// <summary>
		/// Builds the inner "Form" table and fills it with the dossier's area rows, each made by
		/// its own initializer and then read from its field.
		/// </summary>
		public virtual void InitializeMainFormContainerRowContentCell1MainContentElement()
		{
			if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent == null)
			{
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent",
					CssClass = "Form",
					ParentElement = this._frmMainFormTblContainerTrRowContentTdCell1,
				};
				// <MVCViewTable Id="#frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent">
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in a fixed order, canceled first, then main info, replies, budget
				// and timeline, and the rows keep that order in ChildElements.
				this.InitializeMainFormContainerRowContentCell1MainContentRowCanceledElement();
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled);
				this.InitializeMainInfoAreaElement();
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(this._trMainInfoArea);
				this.InitializeRepliesAreaElement();
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(this._trRepliesArea);
				this.InitializeBudgetAreaElement();
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(this._trBudgetArea);
				// The timeline row is added last, after which the table is registered as
				// "MainFormContainerRowContentCell1MainContent".
				this.InitializeTimelineAreaElement();
				this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(this._trTimelineArea);
				// </MVCViewTable>
				this.AddViewElementInstance("MainFormContainerRowContentCell1MainContent", this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent);
			}
		}

		#endregion

	}
}
