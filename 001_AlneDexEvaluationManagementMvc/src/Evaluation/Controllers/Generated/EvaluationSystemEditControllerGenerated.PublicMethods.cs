/*
 * Lazily builds part of the header table for the evaluation system edit screen, one view element
 * per Initialize method, and stores each element in its own backing field. Every method returns
 * without doing anything if its field is already set, so calling it again keeps the existing
 * instance. Row and cell methods create a child collection, call the child initializers in order
 * and add the field each one just set. Each element reads its parent from the parent's field when
 * it is built, so a parent must be stored before its children are initialized.
 */
using System;
using System.Collections.Generic;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.EvaluationManagement.Services.Contracts;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Services.Interfaces;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

using AlneDex.EvaluationManagement.Services.Interfaces;

using AlneDex.ReferenceData.Mvc.Client;

using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Interfaces.Services;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;



namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Generation base class for the EvaluationSystemEditController controller.
	/// </summary>
	public abstract partial class EvaluationSystemEditControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
	{
		#region Public Methods

		#region Initialis
		/// <summary>
		/// Initializes ActivationStateP2Gen.
		/// </summary>
		public virtual void InitializeActivationStateP2GenElement() {
			// The null guard means the select, its options and the node identifier below are set
			// up at most once per controller instance.
			if (_selActivationStateP2Gen == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both show the same text.
				StringValueWrapper cellHelpText = new StringValueWrapper("");
				
				EvaluationSystemEditControllerGenerated __this = this;

				// The read-only select is bound to ActivationState and gets its options from
				// Model.States. Each option's key is "CommonLibrary.Common.BaseState." plus the
				// state's name, its text is that name and its value is the state's underlying
				// integer. For example, a state whose number is 3 gives the value "3". An option
				// is selected only when the current ActivationState has a value equal to that
				// option's state.
				MVCViewSelect __selActivationStateP2Gen = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemEdit.selActivationStateP2Gen")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "selActivationStateP2Gen",
					Name = "selActivationStateP2Gen",
					ValueNode = () => Model.CurrentEvalSystem.Value.ActivationState,
					IsEnabled = false,
					ParentElement = _tblHeaderTableTrRow3TdCell2,
										HelpText = cellHelpText,
					Title = cellHelpText,
 
										LoadMSDropdownScript = false,
										DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.States, 
						itemActivationState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemActivationState.Value.ToString())
						{
							Text = new StringValueWrapper(itemActivationState.Value.ToString()),
							Value = new StringValueWrapper(((int)itemActivationState.Value.Value).ToString()),
							Selected = Model.CurrentEvalSystem.Value.ActivationState.HasValue && Model.CurrentEvalSystem.Value.ActivationState.Value.Equals(itemActivationState.Value)                        })
				};
				// The select is stored before the node identifier is set up, and other code can
				// now read it from the field.
				__this._selActivationStateP2Gen = __selActivationStateP2Gen;

				// This registers the screen code that matches the prefix of the option keys built
				// above.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                // The node identifier is attached only when there is a current evaluation system,
                // its ActivationState node exists and that node is enabled. Otherwise the node's
                // NodeId is left as it was.
                if (Model.CurrentEvalSystem.HasValue && Model.CurrentEvalSystem.Value.ActivationState != null && Model.CurrentEvalSystem.Value.ActivationState.IsEnabled)
                {
                    // The identifier wraps the model node and is given the select's Id as its
                    // name, which ties the node to this element.
                    MVCViewElementNodeIdentifier selActivationStateP2GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalSystem.Value.ActivationState);
								    selActivationStateP2GenNodeId.Name = "selActivationStateP2Gen";
                    Model.CurrentEvalSystem.Value.ActivationState.NodeId = selActivationStateP2GenNodeId;
                }
            }
		}
		/// <summary>
		/// Initializes HeaderTableRow3Cell3.
		/// </summary>
		public virtual void InitializeHeaderTableRow3Cell3Element() {
			if (_tblHeaderTableTrRow3TdCell3 == null)
			{
				
				EvaluationSystemEditControllerGenerated __this = this;
				// This cell uses the "Validation" CSS class and gets no child elements here.
				MVCViewTableCell __tblHeaderTableTrRow3TdCell3 = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblHeaderTable_trRow3_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblHeaderTableTrRow3,
				};
				__this._tblHeaderTableTrRow3TdCell3 = __tblHeaderTableTrRow3TdCell3;
			}
		}
		/// <summary>
		/// Initializes HeaderTableRow4.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Element() {
			if (_tblHeaderTableTrRow4 == null)
			{
				
				EvaluationSystemEditControllerGenerated __this = this;
				// The row's parent is the header table field, so the table must already be stored
				// when this runs.
				MVCViewTableRow __tblHeaderTableTrRow4 = new MVCViewTableRow()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblHeaderTable_trRow4",
					ParentElement = _tblHeaderTable,
				};
				__this._tblHeaderTableTrRow4 = __tblHeaderTableTrRow4;
				// The cells are added in order 1, 2, 3. Each Add reads the field that the
				// initializer just before it set, so each call has to come before its Add.
				_tblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeHeaderTableRow4Cell1Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell1);
				InitializeHeaderTableRow4Cell2Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell2);
				InitializeHeaderTableRow4Cell3Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell3);
            }
		}
		/// <summary>
		/// Initializes HeaderTableRow4Cell1.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell1Element() {
			if (_tblHeaderTableTrRow4TdCell1 == null)
			{
				
				EvaluationSystemEditControllerGenerated __this = this;
				MVCViewTableCell __tblHeaderTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblHeaderTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _tblHeaderTableTrRow4,
				};
				__this._tblHeaderTableTrRow4TdCell1 = __tblHeaderTableTrRow4TdCell1;
				// The "Label" cell holds only the template sharing option label.
				_tblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTemplateSharingOptionGenElement();
				_tblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblTemplateSharingOptionGen);
            }
		}
		/// <summary>
		/// Initializes TemplateSharingOptionGen.
		/// </summary>
		public virtual void InitializeTemplateSharingOptionGenElement() {
			if (_lblTemplateSharingOptionGen == null)
			{
				// The same literal text is used for the label's HelpText, Title and Text.
				StringValueWrapper cellHelpText = new StringValueWrapper("Template Sharing Option");
				EvaluationSystemEditControllerGenerated __this = this;
				MVCViewLabel __lblTemplateSharingOptionGen = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblTemplateSharingOptionGen")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "lblTemplateSharingOptionGen",
					ParentElement = _tblHeaderTableTrRow4TdCell1,
										HelpText = cellHelpText,
					Title = cellHelpText,
 									Text = cellHelpText,
				};
				__this._lblTemplateSharingOptionGen = __lblTemplateSharingOptionGen;

				// This runs only if the label's Text is a StringFormatValueWrapper. It then writes
				// the format values into a data-sentencevalues attribute for the page.
				if (_lblTemplateSharingOptionGen.Text is StringFormatValueWrapper)
				{
					List<object> cellSentenceData = new List<object>();
					StringFormatValueWrapper stringFormatVw = _lblTemplateSharingOptionGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> stringFormatValue in stringFormatVw.Values)
					{
						// Each format value becomes an entry with an empty placeholder and its
						// value, or an empty string if it has none. For example, the values "A"
						// and one with no value become
						// [{placeholder:"",value:"A"},{placeholder:"",value:""}].
						cellSentenceData.Add(new
						{
							placeholder = string.Empty,
							value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty
						});
					}
					_lblTemplateSharingOptionGen.Attributes["data-sentencevalues"]  = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(cellSentenceData);
                }
            }
		}
		/// <summary>
		/// Initializes HeaderTableRow4Cell2.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell2Element() {
			if (_tblHeaderTableTrRow4TdCell2 == null)
			{
				
				EvaluationSystemEditControllerGenerated __this = this;
				// This "Field" cell sits next to the label cell in row 4.
				MVCViewTableCell __tblHeaderTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblHeaderTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _tblHeaderTableTrRow4,
				};
				__this._tblHeaderTableTrRow4TdCell2 = __tblHeaderTableTrRow4TdCell2;
				_tblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The template sharing type select has to be initialized first so that its field
				// is set before it is added as this cell's only child.
				InitializeTemplateSharingTypeElement();
				_tblHeaderTableTrRow4TdCell2.ChildElements.Add(_selTemplateSharingType);
            }
		}

		#endregion //Initialis
		
		#endregion //Public Methods
		

	}
}
