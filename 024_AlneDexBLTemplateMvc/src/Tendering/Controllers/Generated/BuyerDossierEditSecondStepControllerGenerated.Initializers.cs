/*
 * Builds part of the buyer dossier edit screen's second step as a tree of view elements. One
 * branch is a button that removes the selected languages through an AJAX post. The other is a team
 * configuration branch nested as row, cell, fieldset, table, row and cell. Each initializer runs
 * only while its backing field is null: it creates the element with a parent reference, stores it
 * in the field, builds and adds its children, then registers it by name with
 * AddViewElementInstance. Because children read their parent from the field, a parent's field must
 * be set before its child initializers run.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
	{
		#region Initializers

		/// <summary>	Configure the RemoveSelectedGen element.	</summary>
		public virtual void InitializeRemoveSelectedGenElement()
		{
			// The null guard makes repeated calls do nothing, so the button is built at most once
			// while the field stays set.
			if (_btnRemoveSelectedGen == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				var removerSelectedGenStringWrapper = new StringValueWrapper("Remove Selected");
				var removeSelectedGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnRemoveSelectedGen")
				{
					Controller = this,
					Id = "btnRemoveSelectedGen",
					IsEnabled = Model.LanguageOptions.IsEnabled,
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1,
					HelpText = removerSelectedGenStringWrapper,
					Title = removerSelectedGenStringWrapper,
					Text = removerSelectedGenStringWrapper
				};

				// The field is assigned before the sentence-value check and the trigger setup,
				// which both read it.
				_btnRemoveSelectedGen = removeSelectedGen;

				//setting the sentence values for definition
				if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper; it collects
					// one pair per format value.
					var sentenceVals = new List<object>();
					var stringFormatText = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;

					foreach (var val in stringFormatText.Values)
					{

						// Each pair has an empty key and either the value or an empty string when
						// the value is absent, so values "A" and none become ("", "A") and ("",
						// "").
						sentenceVals.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}

					// The pairs are serialized into the data-sentencevalues HTML attribute of the
					// button.
					_btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
				}

				// A click posts to RemoveAllSelectedLanguages in this area and controller by AJAX,
				// blocking the form while the request runs.
				removeSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierEditSecondStep",
					ActionName = "RemoveAllSelectedLanguages",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// The argument name is the key the selection travels under; its value
							// is the multi-row selection of the grid whose id GetId resolves from
							// "grdChosenLanguages".
							Name = "grdChosenLanguagesSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdChosenLanguages"),
								MultiSelection = true
							}
						}
					})
				});
				// The button is handed to GetServiceActionConfiguration together with the key of
				// the action the click calls.
				GetServiceActionConfiguration(new[] { "BuyerDossierEditSecondStep.RemoveAllSelectedLanguages" }, _btnRemoveSelectedGen);
				// Registers the button under "RemoveSelectedGen" so it can be found by that name
				// later.
				AddViewElementInstance("RemoveSelectedGen", this._btnRemoveSelectedGen);
			}
		}

		/// <summary>	Configure the RenderElementWithoutAnchorTeamConfigurationRow element.	</summary>
		public virtual void InitializeRenderElementWithoutAnchorTeamConfigurationRowElement()
		{
			// The guard keeps the row and its whole subtree from being rebuilt on later calls.
			if (this._tblRenderElementWithoutAnchorTrTeamConfigurationRow == null)
			{
				// IsVisible is a delegate, so it is worked out from the model when read rather
				// than fixed here. Because && binds tighter than ||, it means (team present and
				// ApprovalWorkflowHooks has a value) or UsingTeams is true. For example, no team
				// with UsingTeams true shows the row, while a team without hooks and UsingTeams
				// false hides it. The null check on Team.Value comes first so the hooks are never
				// read from a missing team.
				var tblRenderElementWithoutAnchorTrTeamConfigurationRow = new MVCViewTableRow(
				null)
				{
					Controller = this,
					Id = "tblRenderElementWithoutAnchor_trTeamConfigurationRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.Team.Value != null && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.HasValue || Model.UsingTeams.Value == true; }),
					ParentElement = _tblRenderElementWithoutAnchor
				};

				// The row is stored before its cell is built because the cell's ParentElement
				// reads this field.
				this._tblRenderElementWithoutAnchorTrTeamConfigurationRow = tblRenderElementWithoutAnchorTrTeamConfigurationRow;
				// The Cells collection must exist before the child cell is added to it.
				_tblRenderElementWithoutAnchorTrTeamConfigurationRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementWithoutAnchorTeamConfigurationRowCell1Element();
				_tblRenderElementWithoutAnchorTrTeamConfigurationRow.Cells.Add(_tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1);
				AddViewElementInstance("RenderElementWithoutAnchorTeamConfigurationRow", tblRenderElementWithoutAnchorTrTeamConfigurationRow);
			}

		}

		/// <summary>	Configure the RenderElementWithoutAnchorTeamConfigurationRowCell1
		/// element.	</summary>
		public virtual void InitializeRenderElementWithoutAnchorTeamConfigurationRowCell1Element()
		{
			if (this._tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1 == null)
			{
				var tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1 = new MVCViewTableCell(
				null)
				{
					Controller = this,
					Id = "tblRenderElementWithoutAnchor_trTeamConfigurationRow_tdCell1",
					ParentElement = _tblRenderElementWithoutAnchorTrTeamConfigurationRow
				};

				// Stored first so the fieldset built next gets this cell as its ParentElement.
				this._tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1 = tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1;
				tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is added only after its initializer has run and set
				// _fdsTeamConfiguration.
				InitializeTeamConfigurationElement();
				tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1.ChildElements.Add(_fdsTeamConfiguration);
				AddViewElementInstance("RenderElementWithoutAnchorTeamConfigurationRowCell1", tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1);
			}

		}

		/// <summary>	Configure the TeamConfiguration element.	</summary>
		public virtual void InitializeTeamConfigurationElement()
		{
			if (_fdsTeamConfiguration == null)
			{
				// One wrapper supplies HelpText, Title and Legend, while SentenceCode names a
				// separate help text entry.
				var teamConfigurationLabelWrapper = new StringValueWrapper("Team & Workflows Configuration");

				MVCViewFieldSet fdsTeamConfiguration = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsTeamConfiguration")
				{
					Controller = this,
					Id = "fdsTeamConfiguration",
					ParentElement = _tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1,
					HelpText = teamConfigurationLabelWrapper,
					Title = teamConfigurationLabelWrapper,
					Legend = teamConfigurationLabelWrapper,
					SentenceCode = "BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsTeamConfiguration.ScreenElementHelpText"
				};

				// Set before the table initializer runs, since the table takes
				// _fdsTeamConfiguration as its parent.
				this._fdsTeamConfiguration = fdsTeamConfiguration;
				fdsTeamConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTeamConfigurationTeamConfigurationTableElement();
				fdsTeamConfiguration.ChildElements.Add(_fdsTeamConfigurationTblTeamConfigurationTable);
				AddViewElementInstance("TeamConfiguration", fdsTeamConfiguration);
			}

		}

		/// <summary>	Configure the TeamConfigurationTeamConfigurationTable element.	</summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableElement()
		{
			if (this._fdsTeamConfigurationTblTeamConfigurationTable == null)
			{
				// A table spanning the full width that groups the team configuration rows.
				var fdsTeamConfigurationTblTeamConfigurationTable = new MVCViewTable(
				null)
				{
					Controller = this,
				Id = "fdsTeamConfiguration_tblTeamConfigurationTable",
					CssClass = "FullWidth",
					ParentElement = _fdsTeamConfiguration
				};

				// Assigned before the row initializers run, because each row reads this field as
				// its parent.
				this._fdsTeamConfigurationTblTeamConfigurationTable = fdsTeamConfigurationTblTeamConfigurationTable;
				fdsTeamConfigurationTblTeamConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order: the first row, then the separator, then the
				// dismiss-workflow row, which is also their order in the collection.
				InitializeTeamConfigurationTeamConfigurationTableRow1Element();
				fdsTeamConfigurationTblTeamConfigurationTable.ChildElements.Add(_fdsTeamConfigurationTblTeamConfigurationTableTrRow1);
				InitializeTeamConfigurationTeamConfigurationTableSeparatorElement();
				fdsTeamConfigurationTblTeamConfigurationTable.ChildElements.Add(_fdsTeamConfigurationTblTeamConfigurationTableTrSeparator);
				InitializeDismissWorkflowRowElement();
				fdsTeamConfigurationTblTeamConfigurationTable.ChildElements.Add(_trDismissWorkflowRow);
				AddViewElementInstance("TeamConfigurationTeamConfigurationTable", fdsTeamConfigurationTblTeamConfigurationTable);
			}

		}

		/// <summary>	Configure the TeamConfigurationTeamConfigurationTableRow1 element.	</summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Element()
		{
			if (this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1 == null)
			{
				var fdsTeamConfigurationTblTeamConfigurationTableTrRow1 = new MVCViewTableRow(
				null)
				{
					Controller = this,
					Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trRow1",
					ParentElement = _fdsTeamConfigurationTblTeamConfigurationTable
				};

				// The row is stored before its cells are built so both cells take it as their
				// parent.
				this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1 = fdsTeamConfigurationTblTeamConfigurationTableTrRow1;
				_fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cell2 is added before Cell3, which is their order in the row.
				InitializeTeamConfigurationTeamConfigurationTableRow1Cell2Element();
				_fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells.Add(_fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2);
				InitializeTeamConfigurationTeamConfigurationTableRow1Cell3Element();
				_fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells.Add(_fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3);
				AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1", fdsTeamConfigurationTblTeamConfigurationTableTrRow1);
			}

		}

		/// <summary>	Configure the TeamConfigurationTeamConfigurationTableRow1Cell2
		/// element.	</summary>
		public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Cell2Element()
		{
			if (this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 == null)
			{
				// A narrow 15px cell that holds the dismiss-workflow checkbox.
				var fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 = new MVCViewTableCell(
				null)
				{
					Controller = this,
					Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trRow1_tdCell2",
					Width = new Unit("15px"),
					ParentElement = _fdsTeamConfigurationTblTeamConfigurationTableTrRow1
				};

				// Stored before InitializeDismissWorkflowElement runs, so the checkbox built there
				// can read this cell as its parent.
				this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 = fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2;
				fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Adds whatever _chkDismissWorkflow holds once InitializeDismissWorkflowElement
				// has run.
				InitializeDismissWorkflowElement();
				fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.ChildElements.Add(_chkDismissWorkflow);
				// Registering the cell last means it is only listed once its child has been
				// attached.
				AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1Cell2", fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2);
			}

		}
		#endregion
	}
}
