/*
 * Builds, on first request, the view elements of the team configuration table on a buyer dossier
 * edit screen and of a phases configuration row, as a tree of rows, cells and controls held in
 * controller fields. Each initializer does nothing when its field is already set. Otherwise it
 * creates the element, stores it in the field, calls its children's initializers and adds them to
 * its Cells or ChildElements, then registers itself under a key with AddViewElementInstance.
 * Children read their ParentElement from the parent's field, so every composite method here
 * assigns its own field before calling its child initializers. The dismiss-workflow checkbox sends
 * its value by Ajax to the DismissWorkflowChanged action, and the included workflow view gets a
 * model creator built from this controller's model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Model;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.CommonBusiness.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Clients;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Sessions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Common;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.CommonBusiness.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.CommonBusiness;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Helpers;
    using AlneDex.BLTemplate.Services.Contracts;

	
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
	{

		#region Elements Initialization

		/// <summary>
		/// InitializeDismissWorkflow
		/// </summary>
		public virtual void InitializeDismissWorkflowElement()
		{
			// The null check makes repeated calls harmless: once the checkbox exists, its click
			// trigger, node identifier and registration are not added again through this method.
			if (_chkDismissWorkflow == null)
			{
								// One wrapper object is shared by HelpText and Title, so both
								// always carry the same value.
								var helpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
								// Assigning through this local is the same as assigning the field
								// on this instance; the pattern repeats in every initializer
								// below.
								BuyerDossierEditSecondStepControllerGenerated currentControler = this;
                        
								// ValueNode is a lambda, so the dossier's DismissWorkflow node is
								// read when the checkbox evaluates it, not now. IsEnabled is
								// computed once here, and only an exact true from
								// HasAccessToManageTeam enables the box. ParentElement reads the
								// Row1 Cell2 field as it stands at this moment, so that cell has
								// to be built before this method for the link to be set.
								MVCViewCheckBox _chkDismissWorkflowReference = new MVCViewCheckBox("BusinessLine.Tendering.BuyerDossierEditSecondStep.chkDismissWorkflow")
								{
									Controller = this,
									Id = "chkDismissWorkflow",
									Name = "chkDismissWorkflow",
									ValueNode = () => Model.CurrentDossier.Value.DismissWorkflow,
									IsEnabled = Model.HasAccessToManageTeam.Value == true,
									ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2,
									HelpText = helpAndTitle,
									Title = helpAndTitle
								}
							;
							// The field is set before the trigger is attached because the
							// following statements go through _chkDismissWorkflow, not the local.
							// The trigger calls DismissWorkflowChanged on this controller's area
							// with an Ajax GET, and BlockForm is set for the duration of the call.
							currentControler._chkDismissWorkflow = _chkDismissWorkflowReference;
								// Static Event Triggers
								_chkDismissWorkflow.OnClick.Add(new MVCViewElementCallActionTrigger()
								{
									AreaName = AREA_NAME,
									ControllerName = "BuyerDossierEditSecondStep",
									ActionName = "DismissWorkflowChanged",
									UseAjax = true,
									BlockForm = true,
									Method = HttpVerbs.Get,
									Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                                                 new MVCViewArgument {
                                                                    // The single argument sends the checkbox's form
                                                                    // value as "value", URI-encoded. The element is
                                                                    // given as a lambda, so the field is read when the
                                                                    // argument is evaluated rather than captured here.
                                                                    Name = "value",
                                                                    Value = new MVCViewFormElementArgumentValue { Element = () => _chkDismissWorkflow, AddEncodeUri = true }}})

								});
					// The conditions short-circuit, so Value is read only when CurrentDossier has
					// one and DismissWorkflow is used only when it is not null. A missing dossier,
					// a missing node or a disabled node leaves the node without an identifier.
					if (Model.CurrentDossier.HasValue
               && Model.CurrentDossier.Value.DismissWorkflow != null 
               && Model.CurrentDossier.Value.DismissWorkflow.IsEnabled)
               {
                  // The identifier wraps the model node under the name chkDismissWorkflow, the
                  // checkbox's own Id and Name, and is then stored on the node, tying the model
                  // value to this control by name.
                  var nodeObject = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.DismissWorkflow)
                  { Name = "chkDismissWorkflow" };
                  Model.CurrentDossier.Value.DismissWorkflow.NodeId = nodeObject;
               }
                    
					// The key names the same controller and action as the click trigger above,
					// written as "Controller.Action".
					GetServiceActionConfiguration(new[] { "BuyerDossierEditSecondStep.DismissWorkflowChanged"}, this._chkDismissWorkflow);
						// The registration key is "DismissWorkflow", not the element Id
						// "chkDismissWorkflow"; lookups through the registry must use this key.
						this.AddViewElementInstance("DismissWorkflow", _chkDismissWorkflow);
				

			}
		}
		
		/// <summary>
		/// Builds the third cell of the first team configuration row, set to 99% width, whose only
		/// child is the dismiss-workflow label.
		/// </summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Cell3Element()
		{
			if (_fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3 == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				// ChildElements starts empty so that the label can be appended once its
				// initializer has run.
				MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3Reference = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trRow1_tdCell3",
					Width = new System.Web.UI.WebControls.Unit("99%"),
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// This must come before the label initializer, because the label takes this field
				// as its ParentElement; while the field is still null the label would get a null
				// parent.
				currentControler._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3 = _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3Reference;
					
					// Composite elements constructions
					// Element TdCell3 ChildViewElementsConstructor | Element TeamConfigurationTeamConfigurationTableRow1Cell3 ChildViewElementsConstructor
					InitializeDismissWorkflowLabelElement();
						// If an earlier call already built the label, its initializer returns at
						// once and that existing label is added here, keeping the parent it was
						// given then.
						_fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3.ChildElements.Add(this._lblDismissWorkflowLabel);
				// End Element TdCell3 ChildViewElementsConstructor
					this.AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1Cell3", _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3);
				

			}
		}
		
		/// <summary>
        /// InitializeDismissWorkflowLabel
        /// </summary>
        public virtual void InitializeDismissWorkflowLabelElement()
        {
			// Same lazy guard: an existing label is left as it is, including its attributes and
			// registration.
			if (_lblDismissWorkflowLabel == null)
			{
					// The label's fixed text also serves as its help text and title through one
					// shared wrapper.
					var helpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No need for team & workflow on this procedure");
					BuyerDossierEditSecondStepControllerGenerated currentControler = this;
					MVCViewLabel _lblDismissWorkflowLabelReference = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblDismissWorkflowLabel")
					{
						Controller = this,
						Id = "lblDismissWorkflowLabel",
						ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3,
						HelpText = helpAndTitle,
						Title = helpAndTitle,
						Text = helpAndTitle
						}
					;
					currentControler._lblDismissWorkflowLabel = _lblDismissWorkflowLabelReference;
					// Only a format wrapper carries a Values list, so the sentence data is built
					// just in that case; for any other wrapper the label gets no
					// data-sentencevalues attribute.
					if (_lblDismissWorkflowLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentence = new List<object>();
						var formatWrapper = _lblDismissWorkflowLabel.Text  as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

						// Each format value becomes one entry with an empty Name, in the same
						// order. A value that has none becomes an empty string, so values "3" and
						// one without a value give two entries with Value "3" and Value "".
						foreach (var value in formatWrapper.Values)
						{
							sentence.Add(new {Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}

						// JsonHelper serializes the entry list into a string fit for an HTML
						// attribute, which is stored on the label under data-sentencevalues.
						_lblDismissWorkflowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
					}
					this.AddViewElementInstance("DismissWorkflowLabel", _lblDismissWorkflowLabel);
				

			}
        }
	
		
		/// <summary>
		/// Builds a separator row in the team configuration table that holds a single cell.
		/// </summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableSeparatorElement()
		{
			if (_fdsTeamConfigurationTblTeamConfigurationTableTrSeparator == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				MVCViewTableRow _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorReference = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trSeparator",
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTable
				};
				// The row's field is set before its cell is built because the cell takes this
				// field as its ParentElement.
				currentControler._fdsTeamConfigurationTblTeamConfigurationTableTrSeparator = _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorReference;
					
					// Composite elements constructions
						_fdsTeamConfigurationTblTeamConfigurationTableTrSeparator.Cells = new MVCViewTableCellCollection();
					// Element Row ChildViewElementsConstructor | Element TeamConfigurationTeamConfigurationTableSeparator ChildViewElementsConstructor
					InitializeTeamConfigurationTeamConfigurationTableSeparatorCell1Element();
						// Cells is created just before this so Add has a target; the added cell
						// comes from its own lazy initializer and may be one built earlier.
						_fdsTeamConfigurationTblTeamConfigurationTableTrSeparator.Cells.Add(this._fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1);
				// End Element Row ChildViewElementsConstructor
					this.AddViewElementInstance("TeamConfigurationTeamConfigurationTableSeparator", _fdsTeamConfigurationTblTeamConfigurationTableTrSeparator);
				

			}
		}
		
		/// <summary>
		/// Builds the separator row's only cell, spanning two columns with no children.
		/// </summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableSeparatorCell1Element()
		{
			if (_fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1 == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				// ParentElement reads the separator row field, which the row initializer sets
				// before calling this method.
				MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1Reference = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trSeparator_tdCell1",
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrSeparator,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
				};
				currentControler._fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1 = _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1Reference;
				_fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
					this.AddViewElementInstance("TeamConfigurationTeamConfigurationTableSeparatorCell1", _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1);
				

			}
		}
		
		/// <summary>
		/// InitializeDismissWorkflowRow
		/// </summary>
		public virtual void InitializeDismissWorkflowRowElement()
		{
			// Builds the row of the team configuration table that hosts the included procedure
			// workflow view, with one cell.
			if (_trDismissWorkflowRow == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				MVCViewTableRow _trDismissWorkflowRowReference = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trDismissWorkflowRow",
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTable
				};
				// Assigned before the cell initializer runs, since that cell reads this field as
				// its parent.
				currentControler._trDismissWorkflowRow = _trDismissWorkflowRowReference;
					
					// Composite elements constructions
						_trDismissWorkflowRow.Cells = new MVCViewTableCellCollection();
					// Element Row ChildViewElementsConstructor | Element DismissWorkflowRow ChildViewElementsConstructor
					InitializeDismissWorkflowRowCell1Element();
						// The cell was created by the initializer just called, or by an earlier
						// call if it already existed.
						_trDismissWorkflowRow.Cells.Add(this._trDismissWorkflowRowTdCell1);
				// End Element Row ChildViewElementsConstructor
					this.AddViewElementInstance("DismissWorkflowRow", _trDismissWorkflowRow);
				

			}
		}
		
		/// <summary>
		/// Builds the single cell of the dismiss-workflow row, spanning two columns, whose only
		/// child is the included workflow dossier view.
		/// </summary>
		public virtual void InitializeDismissWorkflowRowCell1Element()
		{
			if (_trDismissWorkflowRowTdCell1 == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				MVCViewTableCell _trDismissWorkflowRowTdCell1Reference = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trDismissWorkflowRow_tdCell1",
					ParentElement = this._trDismissWorkflowRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Set before the include is built, because the include uses this field as its
				// ParentElement.
				currentControler._trDismissWorkflowRowTdCell1 = _trDismissWorkflowRowTdCell1Reference;
					
					// Composite elements constructions
					// Element TdCell1 ChildViewElementsConstructor | Element DismissWorkflowRowCell1 ChildViewElementsConstructor
					InitializeProcedureWorkflowDossierViewElement();
						// The include is added as the cell's only child once its own initializer
						// has given it a model creator.
						_trDismissWorkflowRowTdCell1.ChildElements.Add(this._incProcedureWorkflowDossierView);
				// End Element TdCell1 ChildViewElementsConstructor
					_trDismissWorkflowRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
					this.AddViewElementInstance("DismissWorkflowRowCell1", _trDismissWorkflowRowTdCell1);
				

			}
		}
		
		/// <summary>
		/// InitializeProcedureWorkflowDossierView
		/// </summary>
		public virtual void InitializeProcedureWorkflowDossierViewElement()
		{
			// The lazy guard also keeps the model creator from being replaced on later calls.
			if (_incProcedureWorkflowDossierView == null)
			{
					BuyerDossierEditSecondStepControllerGenerated currentControler = this;
                        
					// The include is typed by the included controller, the included model and this
					// screen's model. RenderElementId names the team configuration table as the
					// element to render into.
					MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel> _incProcedureWorkflowDossierViewReference = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel>("")
					{
						Controller = this,
						Id = "incProcedureWorkflowDossierView",
						Name = "incProcedureWorkflowDossierView",
						ParentElement = this._trDismissWorkflowRowTdCell1,
						RenderElementId = "TeamConfigurationTable"
						}
					;
					currentControler._incProcedureWorkflowDossierView = _incProcedureWorkflowDossierViewReference;
					// The creator is built from this controller's Model as it is when the include
					// is first created, and the include is registered only after it has its
					// creator.
					_incProcedureWorkflowDossierView.ModelCreator = new BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreator(this.Model);
					this.AddViewElementInstance("ProcedureWorkflowDossierView", _incProcedureWorkflowDossierView);
				

			}
		}
	
		
		/// <summary>
		/// Builds the phases configuration row of the table held in _tblRenderElementWithoutAnchor;
		/// its single cell contains the phases configuration element.
		/// </summary>
		public virtual void InitializeRenderElementWithoutAnchorPhasesConfigurationRowElement()
		{
			if (_tblRenderElementWithoutAnchorTrPhasesConfigurationRow == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				MVCViewTableRow _tblRenderElementWithoutAnchorTrPhasesConfigurationRowReference = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElementWithoutAnchor_trPhasesConfigurationRow",
					ParentElement = this._tblRenderElementWithoutAnchor
				};
				// The row's field is assigned before its cell initializer runs, because that cell
				// reads it as ParentElement.
				currentControler._tblRenderElementWithoutAnchorTrPhasesConfigurationRow = _tblRenderElementWithoutAnchorTrPhasesConfigurationRowReference;
					
					// Composite elements constructions
						_tblRenderElementWithoutAnchorTrPhasesConfigurationRow.Cells = new MVCViewTableCellCollection();
					// Element Row ChildViewElementsConstructor | Element RenderElementWithoutAnchorPhasesConfigurationRow ChildViewElementsConstructor
					InitializeRenderElementWithoutAnchorPhasesConfigurationRowCell1Element();
						// Cells was created just before, so the cell from the initializer can be
						// added to it.
						_tblRenderElementWithoutAnchorTrPhasesConfigurationRow.Cells.Add(this._tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1);
				// End Element Row ChildViewElementsConstructor
					this.AddViewElementInstance("RenderElementWithoutAnchorPhasesConfigurationRow", _tblRenderElementWithoutAnchorTrPhasesConfigurationRow);
				

			}
		}
		
		/// <summary>
		/// Builds the phases configuration row's only cell, whose single child is
		/// _fdsPhasesConfiguration.
		/// </summary>
		public virtual void InitializeRenderElementWithoutAnchorPhasesConfigurationRowCell1Element()
		{
			if (_tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1 == null)
			{
				BuyerDossierEditSecondStepControllerGenerated currentControler = this;

				MVCViewTableCell _tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1Reference = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElementWithoutAnchor_trPhasesConfigurationRow_tdCell1",
					ParentElement = this._tblRenderElementWithoutAnchorTrPhasesConfigurationRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Set before InitializePhasesConfigurationElement runs, so that element can find
				// this cell through the field.
				currentControler._tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1 = _tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1Reference;
					
					// Composite elements constructions
					// Element TdCell1 ChildViewElementsConstructor | Element RenderElementWithoutAnchorPhasesConfigurationRowCell1 ChildViewElementsConstructor
					InitializePhasesConfigurationElement();
						// Whatever _fdsPhasesConfiguration holds after its initializer has run is
						// added as the cell's only child.
						_tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1.ChildElements.Add(this._fdsPhasesConfiguration);
				// End Element TdCell1 ChildViewElementsConstructor
					this.AddViewElementInstance("RenderElementWithoutAnchorPhasesConfigurationRowCell1", _tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1);
				

			}
		}

		#endregion
	}

}
