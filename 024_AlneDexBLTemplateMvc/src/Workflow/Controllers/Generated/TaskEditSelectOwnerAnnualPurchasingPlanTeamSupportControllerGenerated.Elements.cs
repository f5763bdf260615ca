/*
 * Builds, on first use, the view elements of one form cell: four radio buttons offering the
 * recipient choices COMPANY, USER, BU and USERSGROUP, and three line breaks. Each Initialize
 * method checks its own backing field and creates the element only while that field is null. It
 * then links the element to this controller and to the cell element already held in the parent
 * field, so that cell must be initialized before any of these methods run. The four radios share
 * the Name RecipientType and the same ValueNode, Model.SelectedRecipientType, and each posts back
 * to the RecipientTypeChanged action when clicked. Model must be set before a radio is
 * initialized, because its steps read it directly.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;

using AlneDex.BLTemplate.Mvc.Workflow.Models;
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	/// <summary>
	/// Base controller for TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport
	/// </summary>
	public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
		#region Elements
		#region Elements of _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2

		/// <summary>
		/// Initializes the node Radio1
		///
		/// This element can be seen as
		///		- Description: My company
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element() {
					/// <summary>
					/// Element value: My company
					///
					/// This element can be seen as
					///		- Description: My company
					/// </summary>
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1TextText0 =
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("My company");
			// This null check makes the method safe to call more than once in effect: a second
			// call leaves the existing radio untouched, so no second click trigger is added and
			// the model node is not stamped again.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 == null)
			{

                // _instance holds the same reference as this, so assigning through it sets this
                // controller's own field.
                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// ParentElement takes whatever the cell field holds at this moment; if the cell
				// has not been created yet, the radio keeps a null parent even after the cell
				// appears later. The ValueNode lambda, by contrast, reads
				// Model.SelectedRecipientType each time it is invoked, so it follows later changes
				// to the model. The one label wrapper serves as HelpText, Title and Text alike,
				// and Value COMPANY is what distinguishes this choice.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 =
					new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1") {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1",
						Name = "RecipientType",
						ValueNode = () => { return this.Model.SelectedRecipientType;},
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
						HelpText = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1TextText0,
						Title = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1TextText0,
						Text = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1TextText0,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("COMPANY"),
					};

				// Only a format-style Text has its pieces sent to the page; for any other kind of
				// Text no data-sentencevalues attribute is written.
				if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Collects one entry per format value, in the order the wrapper yields them.
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValue =
						this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each value becomes an entry with an empty type, and a wrapper without a
					// value contributes an empty string, so no value is skipped. For example, a
					// value "A" followed by an unset wrapper gives [{type:"", value:"A"},
					// {type:"", value:""}], which is then serialized into the attribute.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sentenceFormatValue.Values)
						sentenceValues.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					// Serialized by the library's HTML-attribute helper, which replaces any
					// earlier attribute of that name on this radio.
					this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// A click posts to RecipientTypeChanged in this controller's own area and
				// controller through Ajax, with the form submitted and blocked while the call
				// runs.
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName , ControllerName = ControllerName , BypassFormSubmit = false , ActionName = "RecipientTypeChanged" , UseAjax = true, BlockForm = true });
				// The node identifier is attached only when the model node exists and is enabled;
				// otherwise its NodeId keeps whatever it already held.
				if(this.Model.SelectedRecipientType != null && this.Model.SelectedRecipientType.IsEnabled) {
					// The identifier wraps the model node itself, and its Name is set to this
					// radio's Id so the node can be matched to this element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1Identifier =
						new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
					// All four radios stamp the same SelectedRecipientType node, so each stamp
					// replaces the previous one: if Radio1 and then Radio3 are initialized, the
					// NodeId name ends in rdbRadio3.
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1Identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1";
					this.Model.SelectedRecipientType.NodeId = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1Identifier;
				}

				// Called last, after the trigger is attached, with the key of the
				// RecipientTypeChanged action and this radio.
				this.GetServiceActionConfiguration(new string[]{ "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged"}, this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node br1
		///
		/// This element can be seen as
		///		- Description: br1
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element() {
			// Follows the same create-once rule as the radios, but the line break has no model
			// binding, text or trigger.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// The null constructor argument gives the break none of the dotted key the radios
				// pass; it receives only an Id and the shared cell as parent, which again must
				// already exist.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 =
					new MVCViewBreakline((string)null) {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr1",
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
					};

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node Radio2
		///
		/// This element can be seen as
		///		- Description: Pick user(s)
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element() {
					/// <summary>
					/// Element value: Pick user(s)
					///
					/// This element can be seen as
					///		- Description: Pick user(s)
					/// </summary>
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2TextText0 =
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick user(s)");
			// Same steps as Radio1; only the Id, the label "Pick user(s)" and the value USER
			// differ.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// Name and ValueNode match the other three radios so that all four are bound to
				// one model property; the value USER is what marks this choice.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 =
					new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2") {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2",
						Name = "RecipientType",
						ValueNode = () => { return this.Model.SelectedRecipientType;},
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
						HelpText = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2TextText0,
						Title = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2TextText0,
						Text = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2TextText0,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("USER"),
					};

				// As with Radio1, a non-format Text leaves the radio without a data-sentencevalues
				// attribute.
				if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValue =
						this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Unset value wrappers become empty strings, keeping one entry per format
					// value.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sentenceFormatValue.Values)
						sentenceValues.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// The trigger is identical on all four radios, so the action name alone does not
				// identify which radio was clicked.
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName , ControllerName = ControllerName , BypassFormSubmit = false , ActionName = "RecipientTypeChanged" , UseAjax = true, BlockForm = true });
				// Skipped when the shared model node is null or disabled.
				if(this.Model.SelectedRecipientType != null && this.Model.SelectedRecipientType.IsEnabled) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2Identifier =
						new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
					// Overwrites any NodeId name set earlier by another radio, since the node is
					// shared.
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2Identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2";
					this.Model.SelectedRecipientType.NodeId = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2Identifier;
				}

				// Same action key as the other radios, passed with this radio as the element.
				this.GetServiceActionConfiguration(new string[]{ "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged"}, this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node br2
		///
		/// This element can be seen as
		///		- Description: br2
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element() {
			// Returns without change if the second break already exists.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// Uses the same shared cell as parent, read at creation time.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 =
					new MVCViewBreakline((string)null) {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr2",
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
					};

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node Radio3
		///
		/// This element can be seen as
		///		- Description: Pick Business Unit(s)
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element() {
					/// <summary>
					/// Element value: Pick Business Unit(s)
					///
					/// This element can be seen as
					///		- Description: Pick Business Unit(s)
					/// </summary>
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3TextText0 =
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick Business Unit(s)");
			// Same steps as the other radios, with the label "Pick Business Unit(s)" and the value
			// BU.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// The Id and dotted key both end in rdbRadio3, which is also the name later given
				// to the model node identifier.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 =
					new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3") {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3",
						Name = "RecipientType",
						ValueNode = () => { return this.Model.SelectedRecipientType;},
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
						HelpText = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3TextText0,
						Title = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3TextText0,
						Text = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3TextText0,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BU"),
					};

				// No sentence attribute unless Text is a format wrapper.
				if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValue =
						this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Empty type and empty fallback value, as for the other radios.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sentenceFormatValue.Values)
						sentenceValues.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// Posts to the shared RecipientTypeChanged action through Ajax with the form
				// blocked.
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName , ControllerName = ControllerName , BypassFormSubmit = false , ActionName = "RecipientTypeChanged" , UseAjax = true, BlockForm = true });
				// Null and IsEnabled guard the stamping; a disabled node is left as it was.
				if(this.Model.SelectedRecipientType != null && this.Model.SelectedRecipientType.IsEnabled) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3Identifier =
						new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3Identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3";
					// If this radio runs after Radio1 and Radio2, the shared node ends up named
					// after rdbRadio3.
					this.Model.SelectedRecipientType.NodeId = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3Identifier;
				}

				// Receives this radio only after its trigger and node stamping are done.
				this.GetServiceActionConfiguration(new string[]{ "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged"}, this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node br3
		///
		/// This element can be seen as
		///		- Description: br3
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element() {
			// Create-once check for the third break.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// Parent is copied from the cell field now, so a cell created later is not picked
				// up.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 =
					new MVCViewBreakline((string)null) {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr3",
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
					};

			}
		}
		#pragma warning restore

		/// <summary>
		/// Initializes the node Radio4
		///
		/// This element can be seen as
		///		- Description: Pick UsersGroup/Role
		/// </summary>
		#pragma warning disable
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element() {
					/// <summary>
					/// Element value: Pick UsersGroup/Role
					///
					/// This element can be seen as
					///		- Description: Pick UsersGroup/Role
					/// </summary>
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4TextText0 =
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick UsersGroup/Role");
			// Same steps once more, with the label "Pick UsersGroup/Role" and the value
			// USERSGROUP.
			if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 == null)
			{

                TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated _instance = this;
				// Shares Name, ValueNode and parent with the other three radios; only the Id,
				// label and value differ.
				_instance._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 =
					new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4") {
						Controller = this,
						Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4",
						Name = "RecipientType",
						ValueNode = () => { return this.Model.SelectedRecipientType;},
						ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2,
						HelpText = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4TextText0,
						Title = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4TextText0,
						Text = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4TextText0,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("USERSGROUP"),
					};

				// Text was set from a plain string wrapper above; the attribute is written only if
				// that wrapper also counts as a format wrapper.
				if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValue =
						this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// One entry per format value, empty string for an unset one.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sentenceFormatValue.Values)
						sentenceValues.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// Same Ajax postback to RecipientTypeChanged as the other three radios.
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName , ControllerName = ControllerName , BypassFormSubmit = false , ActionName = "RecipientTypeChanged" , UseAjax = true, BlockForm = true });
				// Stamping happens only for a present, enabled model node.
				if(this.Model.SelectedRecipientType != null && this.Model.SelectedRecipientType.IsEnabled) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4Identifier =
						new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4Identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4";
					// When this radio is the last of the four to be initialized, the shared node
					// keeps the name ending in rdbRadio4.
					this.Model.SelectedRecipientType.NodeId = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4Identifier;
				}

				// Same action key, passed with this radio, after every other setup step.
				this.GetServiceActionConfiguration(new string[]{ "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged"}, this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);

			}
		}
		#pragma warning restore
		#endregion
		#endregion
	}
}
