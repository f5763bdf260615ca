/*
 * Builds, on demand, the view elements for the top-boundary row of the variable settings table: a
 * label, and a field cell holding a one-row inner table whose two cells hold a checkbox and the
 * _nbxTopBoundary element. Each Initialize method builds its element only while its backing field
 * is null. It sets the controller, id and parent, then calls each child's initializer and adds
 * that child to its own collection, so calling a parent builds the whole subtree under it. A
 * parent stores its field before calling its children, so each child can read it as ParentElement.
 * The checkbox binds to the model's DefineTopBoundary node and reports clicks to the
 * DefineTopBoundaryChanged action over Ajax.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	/// <summary>
	/// Defines abstract Controller class for <see cref="SelectQuestionForVariableSupportController"/>.
	/// </summary>
	public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
		#region Initialization:
		
		/// <summary>
		/// Creates the label once; later calls leave the existing instance untouched. Its parent is
		/// read from the cell-1 field as that field stands at call time, so the parent is null if
		/// that cell has not been built yet.
		/// </summary>
		public virtual void InitializeDefineTopBoundarySpanElement()
		{
			if ((this._lblDefineTopBoundarySpan == null))
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same caption.
				StringValueWrapper caption = new StringValueWrapper("Define Top Boundary");
				this._lblDefineTopBoundarySpan = new MVCViewLabel("BusinessLine.Tendering.SelectQuestionForVariable.lblDefineTopBoundarySpan");
				this._lblDefineTopBoundarySpan.Controller = this;
				this._lblDefineTopBoundarySpan.Id = "lblDefineTopBoundarySpan";
				this._lblDefineTopBoundarySpan.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1;
				this._lblDefineTopBoundarySpan.HelpText = caption;
				this._lblDefineTopBoundarySpan.Title = caption;
				this._lblDefineTopBoundarySpan.Text = caption;
				// This branch runs only for a format wrapper. Each format value becomes an object
				// with an empty replace and its value, or an empty string when the wrapper has no
				// value. For example, values "5" and one without a value serialize to
				// [{replace:"",value:"5"},{replace:"",value:""}].
				if ((this._lblDefineTopBoundarySpan.Text is StringFormatValueWrapper))
				{
					List<object> sentenceParts = new List<object>();
					StringFormatValueWrapper format = (this._lblDefineTopBoundarySpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> textParts in format.Values)
					{
						sentenceParts.Add(new { replace = string.Empty, value = (textParts.HasValue ? textParts.Value : string.Empty) });
					}
					// The list is written as JSON into the data-sentencevalues HTML attribute,
					// encoded for use inside an attribute.
					this._lblDefineTopBoundarySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}
			}
		}
		
		/// <summary>
		/// Builds the second cell of the top-boundary row and gives it the "Field" CSS class. It
		/// then builds the nested table beneath it, which in turn builds that table's row and
		/// cells.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2Element()
		{
			if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2 == null))
			{
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2 = new MVCViewTableCell(null);
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.Controller = this;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.CssClass = "Field";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer must run before the Add. Otherwise the child field could
				// still be null and a null entry would be added to ChildElements.
				this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryElement();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary);
			}
		}
		
		/// <summary>
		/// Wraps the checkbox and its companion element in their own one-row table inside the field
		/// cell.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryElement()
		{
			if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary == null))
			{
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary = new MVCViewTable(null);
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.Controller = this;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Element();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1);
			}
		}
		
		/// <summary>
		/// Builds the inner row and adds its two cells in a fixed order: the checkbox cell first,
		/// then the cell holding _nbxTopBoundary.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Element()
		{
			if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1 == null))
			{
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1 = new MVCViewTableRow(null);
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Controller = this;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary;
				// Rows keep their children in Cells rather than ChildElements, so the row starts
				// with an empty cell collection.
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Cell1Element();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1);
				this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Cell2Element();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Builds the inner row's first cell, whose only child is the DefineTopBoundary checkbox.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Cell1Element()
		{
			if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1 == null))
			{
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1 = new MVCViewTableCell(null);
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.Controller = this;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell1";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDefineTopBoundaryElement();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.ChildElements.Add(this._chkDefineTopBoundary);
			}
		}
		
		/// <summary>
		/// Builds the checkbox that switches the top boundary on or off and wires its click to the
		/// server.
		/// </summary>
		public virtual void InitializeDefineTopBoundaryElement()
		{
			if ((this._chkDefineTopBoundary == null))
			{
				// An empty string is shared as both title and help text, so the checkbox shows no
				// tooltip text of its own.
				StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("");
				this._chkDefineTopBoundary = new MVCViewCheckBox("BusinessLine.Tendering.SelectQuestionForVariable.chkDefineTopBoundary");
				this._chkDefineTopBoundary.Controller = this;
				this._chkDefineTopBoundary.Id = "chkDefineTopBoundary";
				this._chkDefineTopBoundary.Name = "chkDefineTopBoundary";
				// ValueNode is a lambda, so the model is read whenever the framework evaluates it,
				// not when the checkbox is created. It does not check VariableInEdition.HasValue.
				this._chkDefineTopBoundary.ValueNode = () => this.Model.VariableInEdition.Value.DefineTopBoundary;
				this._chkDefineTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1;
				this._chkDefineTopBoundary.HelpText = titleAndHelpTextValue;
				this._chkDefineTopBoundary.Title = titleAndHelpTextValue;
				// A click sends an Ajax GET to DefineTopBoundaryChanged on this area and
				// controller, blocking the form while the request runs. It passes one argument
				// named "value".
				this._chkDefineTopBoundary.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "DefineTopBoundaryChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						// The argument value comes from the checkbox element, supplied through a
						// lambda and URI-encoded before it is sent.
						Name = "value", 
						Value = new MVCViewFormElementArgumentValue {
							Element = () => this._chkDefineTopBoundary,
							AddEncodeUri = true,
						},
					},
					}),
				});
				// The node gets an identifier only when a variable is in edition, its
				// DefineTopBoundary node exists and that node is enabled. In every other case its
				// NodeId is left as it was.
				if (((this.Model.VariableInEdition.HasValue && (this.Model.VariableInEdition.Value.DefineTopBoundary != null)) 
							&& this.Model.VariableInEdition.Value.DefineTopBoundary.IsEnabled))
				{
					// The identifier is named after the checkbox, matching the Name set above,
					// which links the model node to this form element.
					MVCViewElementNodeIdentifier valueNodeId = new MVCViewElementNodeIdentifier(this.Model.VariableInEdition.Value.DefineTopBoundary);
					valueNodeId.Name = "chkDefineTopBoundary";
					this.Model.VariableInEdition.Value.DefineTopBoundary.NodeId = valueNodeId;
				}
				// Applies the service action configuration registered under the
				// DefineTopBoundaryChanged key to this checkbox. This step runs on every first
				// build, whether or not the NodeId was set.
				this.GetServiceActionConfiguration(new string[] {
							"SelectQuestionForVariableSupport.DefineTopBoundaryChanged"}, this._chkDefineTopBoundary);
			}
		}
		
		/// <summary>
		/// Builds the inner row's second cell. It calls InitializeTopBoundaryElement first, so that
		/// _nbxTopBoundary is assigned before it is added as the cell's only child.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2TopBoundaryRow1Cell2Element()
		{
			if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2 == null))
			{
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2 = new MVCViewTableCell(null);
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.Controller = this;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell2";
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1;
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTopBoundaryElement();
				this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.ChildElements.Add(this._nbxTopBoundary);
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
