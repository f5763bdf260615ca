/*
 * Builds, on first call, the table in the scheduling fieldset that asks whether the contract is
 * renewable. It has two rows: a label, radio and validation row, and a due-date row that is shown
 * only when the answer is true. InitializeSchedulingRenewableContractTableElement drives the
 * chain. Each initializer creates its element, calls the initializers of its children, adds them
 * in order and registers itself by name through AddViewElementInstance. Every initializer first
 * checks its field for null, so a repeated call leaves existing elements unchanged. Clicking the
 * radio sends its value by AJAX to the RenewableContractChanged action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {


		#region members auto generated '_fdsSchedulingTblRenewableContractTable'
		
		#endregion

		
		#region members auto generated '_trRowRenewableContract'

		/// <summary>
		/// Row holding the label, radio and validation cells; whether it shows is decided from the
		/// model when visibility is read.
		/// </summary>
		protected MVCViewTableRow _trRowRenewableContract;
		
		#endregion

			#region members auto generated '_trRowRenewableContractTdCell1'

			protected MVCViewTableCell _trRowRenewableContractTdCell1;
			
			#endregion

				#region members auto generated '_lblRenewableContractLabel'

				protected MVCViewLabel _lblRenewableContractLabel;
				
				#endregion

				#region members auto generated '_trRowRenewableContractTdCell2'

				protected MVCViewTableCell _trRowRenewableContractTdCell2;
				
				#endregion

				#region members auto generated '_rdbgRenewableContractRadio'

				/// <summary>
				/// Yes/No radio group bound to the RenewableContract node of the current request.
				/// </summary>
				protected MVCViewRadioButtonGroup _rdbgRenewableContractRadio;
				
				#endregion

				#region members auto generated '_trRowRenewableContractTdCell3'

				protected MVCViewTableCell _trRowRenewableContractTdCell3;
				
				#endregion

		#region members auto generated '_trDueDateRenewingContract'

		/// <summary>
		/// Row that is visible only after the renewable answer has been set to true.
		/// </summary>
		protected MVCViewTableRow _trDueDateRenewingContract;
		
		#endregion

			#region members auto generated '_trDueDateRenewingContractTdCell1'

			protected MVCViewTableCell _trDueDateRenewingContractTdCell1;
			
			#endregion

			#region members auto generated '_trDueDateRenewingContractTdCell2'

			protected MVCViewTableCell _trDueDateRenewingContractTdCell2;
			
			#endregion

			#region members auto generated '_trDueDateRenewingContractTdCell3'

			protected MVCViewTableCell _trDueDateRenewingContractTdCell3;
			
			#endregion


		#region methods auto generated 'InitializeSchedulingRenewableContractTableElement()'

		public virtual void InitializeSchedulingRenewableContractTableElement()
		{
			// The table is built only once per controller instance; later calls keep the existing
			// table and its rows.
			if (_fdsSchedulingTblRenewableContractTable == null)
			{
				// ParentElement takes whatever _fdsScheduling holds at this moment, so the
				// fieldset should already be built before this runs.
				_fdsSchedulingTblRenewableContractTable = new MVCViewTable()
				{
					Controller = this, 
					Id = "fdsScheduling_tblRenewableContractTable", 
					CssClass = "Form", 
					ParentElement = _fdsScheduling
				};
				_fdsSchedulingTblRenewableContractTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row must be initialized before it is added, otherwise a null field would be
				// placed in ChildElements.
				InitializeRowRenewableContractElement();
				_fdsSchedulingTblRenewableContractTable.ChildElements.Add(_trRowRenewableContract);
				// Added after the renewable row, so the due-date row comes second in
				// ChildElements.
				InitializeDueDateRenewingContractElement();
				_fdsSchedulingTblRenewableContractTable.ChildElements.Add(_trDueDateRenewingContract);
				AddViewElementInstance("SchedulingRenewableContractTable", _fdsSchedulingTblRenewableContractTable);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRowRenewableContractElement()'

		public virtual void InitializeRowRenewableContractElement()
		{
			if (_trRowRenewableContract == null)
			{
				// IsVisible wraps a lambda, so the HasValue check reads the model when visibility
				// is asked for rather than once here. An unanswered node therefore hides the whole
				// row.
				_trRowRenewableContract = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "trRowRenewableContract", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.RenewableContract.HasValue), 
					ParentElement = _fdsSchedulingTblRenewableContractTable
				};
				_trRowRenewableContract.Cells = new MVCViewTableCellCollection();
				// The row field is assigned before its cells are created, so each cell's
				// ParentElement picks up this row. Calling a cell initializer on its own first
				// would leave that cell's parent null, and the null guard would keep it that way.
				InitializeRowRenewableContractCell1Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell1);
				InitializeRowRenewableContractCell2Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell2);
				InitializeRowRenewableContractCell3Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell3);
				AddViewElementInstance("RowRenewableContract", _trRowRenewableContract);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRowRenewableContractCell1Element()'

		public virtual void InitializeRowRenewableContractCell1Element()
		{
			if (_trRowRenewableContractTdCell1 == null)
			{
				_trRowRenewableContractTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trRowRenewableContract_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trRowRenewableContract
				};
				_trRowRenewableContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractLabelElement();
				_trRowRenewableContractTdCell1.ChildElements.Add(_lblRenewableContractLabel);
				AddViewElementInstance("RowRenewableContractCell1", _trRowRenewableContractTdCell1);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRenewableContractLabelElement()'

		public virtual void InitializeRenewableContractLabelElement()
		{
			if (_lblRenewableContractLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var
				__strVwRenewableContractLabelText
				= new StringValueWrapper("Renewable Contract");
				_lblRenewableContractLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRenewableContractLabel")
				{
					Controller = this, 
					Id = "lblRenewableContractLabel", 
					ParentElement = _trRowRenewableContractTdCell1, 
					HelpText = __strVwRenewableContractLabelText, 
					Title = __strVwRenewableContractLabelText, 
					Text = __strVwRenewableContractLabelText
				};

				// Only a format wrapper needs its parts exposed to the client; a plain string
				// wrapper skips this block.
				if (_lblRenewableContractLabel.Text is StringFormatValueWrapper)
				{
					var _dlstSentenceValues = new List<object>();
					var _vwStringFormatWrapper = _lblRenewableContractLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _vwFormatElement in _vwStringFormatWrapper.Values)
					{
						// Each format value becomes an object with an empty PreProcessedText. A
						// value without HasValue yields an empty Text, so values "A" and unset
						// give [{"","A"},{"",""}].
						_dlstSentenceValues.Add(new
						{
							PreProcessedText = string.Empty,
							Text = _vwFormatElement.HasValue ? _vwFormatElement.Value : string.Empty
						});
					}

					// The list is serialized into an HTML attribute for client-side use of the
					// sentence parts.
					_lblRenewableContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_dlstSentenceValues);
				}
				AddViewElementInstance("RenewableContractLabel", _lblRenewableContractLabel);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRowRenewableContractCell2Element()'

		public virtual void InitializeRowRenewableContractCell2Element()
		{
			if (_trRowRenewableContractTdCell2 == null)
			{
				_trRowRenewableContractTdCell2 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trRowRenewableContract_tdCell2", 
					CssClass = "Field", 
					ParentElement = _trRowRenewableContract
				};
				_trRowRenewableContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractRadioElement();
				_trRowRenewableContractTdCell2.ChildElements.Add(_rdbgRenewableContractRadio);
				AddViewElementInstance("RowRenewableContractCell2", _trRowRenewableContractTdCell2);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRenewableContractRadioElement()'

		public virtual void InitializeRenewableContractRadioElement()
		{
			if (_rdbgRenewableContractRadio == null)
			{
				// The empty help string is shared by HelpText and Title of the radio group.
				var
				__strVwRenewableContractRadioHelpText
				= new StringValueWrapper("");
				_rdbgRenewableContractRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgRenewableContractRadioFalseText")
				{
					Controller = this, 
					Id = "rdbgRenewableContractRadio", 
					Name = "rdbgRenewableContractRadio", 
					ValueNode = () => Model.CurrentRequest.Value.RenewableContract, 
					ParentElement = _trRowRenewableContractTdCell2, 
					HelpText = __strVwRenewableContractRadioHelpText, 
					Title = __strVwRenewableContractRadioHelpText
				};

				// On click, the action runs as an AJAX GET against ProcedureEdit in this area, and
				// the form is blocked while the call is pending.
				_rdbgRenewableContractRadio.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "ProcedureEdit", 
					ActionName = "RenewableContractChanged", 
					UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Get, 
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The single argument, named value, is taken from the radio's form
							// value when clicked and URI-encoded. The Element lambda lets it refer
							// to the field being built here.
							Name = "value", 
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _rdbgRenewableContractRadio, 
								AddEncodeUri = true
							}
						}
					})
				});
				// The creator receives the node itself, not a lambda. Its labels map true to "Yes"
				// and false to "No", each paired with its resource key in the same order.
				_rdbgRenewableContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(
				_rdbgRenewableContractRadio, 
				Model.CurrentRequest.Value.RenewableContract, 
				new StringValueWrapper("Yes"), 
				new StringValueWrapper("No"), 
				"BusinessLine.Tendering.ProcedureEdit.rdbgRenewableContractRadioTrueText", 
				"BusinessLine.Tendering.ProcedureEdit.rdbgRenewableContractRadioFalseText"
				);

				// A node identifier is attached only when a request exists, the node is present
				// and it is enabled. A disabled node keeps whatever NodeId it had.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.RenewableContract != null && Model.CurrentRequest.Value.RenewableContract.IsEnabled)
				{
					var _vkRenewableContractRadioNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.RenewableContract);
					_vkRenewableContractRadioNodeIdentifier.Name = "rdbgRenewableContractRadio";
					Model.CurrentRequest.Value.RenewableContract.NodeId = _vkRenewableContractRadioNodeIdentifier;
				}
				// The action name and the radio group are passed to GetServiceActionConfiguration.
				this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.RenewableContractChanged" }, _rdbgRenewableContractRadio);
				AddViewElementInstance("RenewableContractRadio", _rdbgRenewableContractRadio);
			}
		}
		#endregion

		#region methods auto generated 'InitializeRowRenewableContractCell3Element()'

		public virtual void InitializeRowRenewableContractCell3Element()
		{
			if (_trRowRenewableContractTdCell3 == null)
			{
				// Validation cell with no child elements; unlike the other two cells, it gets no
				// ChildElements collection here.
				_trRowRenewableContractTdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trRowRenewableContract_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trRowRenewableContract
				};
				AddViewElementInstance("RowRenewableContractCell3", _trRowRenewableContractTdCell3);
			}
		}
		#endregion

		#region methods auto generated 'InitializeDueDateRenewingContractElement()'

		public virtual void InitializeDueDateRenewingContractElement()
		{
			if (_trDueDateRenewingContract == null)
			{
				// Visibility trace: a node set to true shows the row, while false, no value or a
				// null node all give false and hide it.
				_trDueDateRenewingContract = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "trDueDateRenewingContract", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.RenewableContract != null && Model.CurrentRequest.Value.RenewableContract.HasValue ? Model.CurrentRequest.Value.RenewableContract.Value == true : false), 
					ParentElement = _fdsSchedulingTblRenewableContractTable
				};
				_trDueDateRenewingContract.Cells = new MVCViewTableCellCollection();
				// As in the renewable row, the row field already holds this row when its cells are
				// created, so they can take it as their parent.
				InitializeDueDateRenewingContractCell1Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell1);
				InitializeDueDateRenewingContractCell2Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell2);
				InitializeDueDateRenewingContractCell3Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell3);
				AddViewElementInstance("DueDateRenewingContract", _trDueDateRenewingContract);
			}
		}
		#endregion


    }
}
