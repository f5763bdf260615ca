/*
 * Builds, on first use, the part of a scale-editing form's element tree that holds the scale input
 * type: a table row with its label, field and validation cells, a label, and a select drop-down.
 * Each Initialize method creates its element only while the backing field is null, so repeated
 * calls reuse the same instance. A parent method calls each child's initializer before adding that
 * child to its own collection. The select reads the edited scale's InputType from the model and
 * lists one option per InputTypes entry. Changing the select sends the current form values to the
 * InputTypeChanged action through an Ajax GET.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Security.Permissions;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Contracts.Enums;
	using Fenlalio.CommonLibrary.Encoders;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Model;
	using Fenlalio.CommonLibrary.MvcLib.Alerts;
	using Fenlalio.CommonLibrary.MvcLib.Binding;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces.Versioning;
	using Fenlalio.CommonLibrary.MvcLib.MenuStructure;
	using Fenlalio.CommonLibrary.MvcLib.MenuStructure.MenuCommandManagement;
	using Fenlalio.CommonLibrary.MvcLib.Modals;
	using Fenlalio.CommonLibrary.MvcLib.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Versioning;
	using Fenlalio.CommonLibrary.MvcLib.StringTemplates;
	using Fenlalio.CommonLibrary.MvcLib.UI;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Workflows;
	using Fenlalio.ReferenceData.Mvc.Attributes.Workflows;
	using Fenlalio.ReferenceData.Mvc.Behaviours;
	using Fenlalio.ReferenceData.Mvc.Behaviours.Forms;
	using Fenlalio.ReferenceData.Mvc.Behaviours.Forms.Content;
	using Fenlalio.ReferenceData.Mvc.Behaviours.Forms.Tables;
	using Fenlalio.ReferenceData.Mvc.Services;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Versioning;
	using Fenlalio.CommonLibrary.MvcLib.Bundling;
	using Fenlalio.Translator.Mvc.Extensions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Contracts.Attributes;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Components;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Components.Generated;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Elements;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Elements.Generated;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewModels;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewModels.Generated;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
	using AlneDex.EvaluationManagement.Deployment.VersionRegister;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;


	public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
	{















		/// <summary>
		/// Initializes the scale details row description cell3 element.
		/// </summary>
		public virtual void InitializeScaleDetailsRowDescriptionCell3Element()
		{
			// ParentElement is copied from _tblScaleDetailsTrRowDescription at creation time, so
			// the row should be built before this cell or the cell keeps a null parent.
			if (this._tblScaleDetailsTrRowDescriptionTdCell3 == null)
			{
				// Unlike the first two cells of the input type row, this cell gets no
				// ChildElements collection.
				this._tblScaleDetailsTrRowDescriptionTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblScaleDetails_trRowDescription_tdCell3",
					CssClass = "Validation",
					ParentElement = this._tblScaleDetailsTrRowDescription,
				};
			}
		}

		/// <summary>
		/// Initializes the scale details row input type element.
		/// </summary>
		public virtual void InitializeScaleDetailsRowInputTypeElement()
		{
			if (this._tblScaleDetailsTrRowInputType == null)
			{
				// The row is assigned before its cells are built, so each cell's ParentElement
				// initializer reads this instance rather than null.
				this._tblScaleDetailsTrRowInputType = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblScaleDetails_trRowInputType",
					ParentElement = this._tblScaleDetails,
				};
				// Each cell initializer runs before its Add because Add reads the field the
				// initializer sets. If a cell already exists, its initializer does nothing and
				// that existing instance is added.
				this._tblScaleDetailsTrRowInputType.Cells = new MVCViewTableCellCollection();
				this.InitializeScaleDetailsRowInputTypeCell1Element();
				this._tblScaleDetailsTrRowInputType.Cells.Add(this._tblScaleDetailsTrRowInputTypeTdCell1);
				this.InitializeScaleDetailsRowInputTypeCell2Element();
				this._tblScaleDetailsTrRowInputType.Cells.Add(this._tblScaleDetailsTrRowInputTypeTdCell2);
				this.InitializeScaleDetailsRowInputTypeCell3Element();
				this._tblScaleDetailsTrRowInputType.Cells.Add(this._tblScaleDetailsTrRowInputTypeTdCell3);
			}
		}

		/// <summary>
		/// Initializes the scale details row input type cell1 element.
		/// </summary>
		public virtual void InitializeScaleDetailsRowInputTypeCell1Element()
		{
			if (this._tblScaleDetailsTrRowInputTypeTdCell1 == null)
			{
				this._tblScaleDetailsTrRowInputTypeTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblScaleDetails_trRowInputType_tdCell1",
					CssClass = "Label",
					ParentElement = this._tblScaleDetailsTrRowInputType,
				};
				this._tblScaleDetailsTrRowInputTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created after this cell is stored, so the label's ParentElement
				// points at this cell.
				this.InitializeScaleInputTypeGenElement();
				this._tblScaleDetailsTrRowInputTypeTdCell1.ChildElements.Add(this._lblScaleInputTypeGen);
			}
		}

		/// <summary>
		/// Initializes the scale input type gen element.
		/// </summary>
		public virtual void InitializeScaleInputTypeGenElement()
		{
			if (this._lblScaleInputTypeGen == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var helpText = new StringValueWrapper("Scale input Type");
				// AssociatedElementId links the label to "selInputType", the Id given to the
				// select in InitializeInputTypeElement.
				this._lblScaleInputTypeGen = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleInputTypeGen")
				{
					Controller = this,
					Id = "lblScaleInputTypeGen",
					ParentElement = this._tblScaleDetailsTrRowInputTypeTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					AssociatedElementId = "selInputType",
				};
				// For format-style text, each format value becomes an entry with an empty
				// EntityType and its value as EntityCode. A value without HasValue yields an empty
				// string. The list is serialized into the data-sentencevalues attribute. Example:
				// values "A" and one lacking a value give two entries with codes "A" and "".
				if (this._lblScaleInputTypeGen.Text is StringFormatValueWrapper)
				{
				var linkedEntities = new List<object>();
				StringFormatValueWrapper textStringFormat = this._lblScaleInputTypeGen.Text as StringFormatValueWrapper;
				foreach (var value in textStringFormat.Values)
				{
					linkedEntities.Add(new { EntityType = string.Empty, EntityCode = value.HasValue ? value.Value : string.Empty });
				}
				this._lblScaleInputTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkedEntities);
				}
			}
		}

		/// <summary>
		/// Initializes the scale details row input type cell2 element.
		/// </summary>
		public virtual void InitializeScaleDetailsRowInputTypeCell2Element()
		{
			if (this._tblScaleDetailsTrRowInputTypeTdCell2 == null)
			{
				this._tblScaleDetailsTrRowInputTypeTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblScaleDetails_trRowInputType_tdCell2",
					CssClass = "Field",
					ParentElement = this._tblScaleDetailsTrRowInputType,
				};
				this._tblScaleDetailsTrRowInputTypeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeInputTypeElement();
				this._tblScaleDetailsTrRowInputTypeTdCell2.ChildElements.Add(this._selInputType);
			}
		}
		/// <summary>
		/// Initializes the input type element.
		/// </summary>
		public virtual void InitializeInputTypeElement()
		{
			if (this._selInputType == null)
			{
				// The empty wrapper is shared by HelpText and Title.
				var helpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the model's InputType is read when the select
				// evaluates it rather than at construction.
				this._selInputType = new MVCViewSelect("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selInputType")
				{
					Controller = this,
					Id = "selInputType",
					Name = "selInputType",
					ValueNode = () => this.Model.ScaleInEdition.Value.InputType,
					ParentElement = this._tblScaleDetailsTrRowInputTypeTdCell2,
					HelpText = helpText,
					Title = helpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.DropUp,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ScaleInputTypeValueNode, Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract>>(this.Model.InputTypes, c_ItemInputType => new MVCViewOption(string.Concat("Marketplace.TenderingSupport.ScaleInputType.", c_ItemInputType.Value.ToString()))
				{
					// Each option's sentence code appends the enum name to the ScaleInputType
					// prefix, and its text is that name. Its submitted value is the underlying
					// integer: an item whose enum value is 2 submits "2". An option is selected
					// only when the edited InputType has a value equal to the item's.
					Text = new StringValueWrapper(c_ItemInputType.Value.ToString()),
					Value = new StringValueWrapper(((int)c_ItemInputType.Value.Value).ToString()),
					Selected = (this.Model.ScaleInEdition.Value.InputType.HasValue && this.Model.ScaleInEdition.Value.InputType.Value.Equals(c_ItemInputType.Value)),
				}),
				};
				// AddIfNew adds the option sentence prefix only when IncludedScreenCodes does not
				// already contain it.
				base.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ScaleInputType");
				// The label field must already be set for this link to be non-null. Inside the row
				// initializer this holds, because cell 1 (the label) is built before cell 2 (the
				// select).
				this._selInputType.AssociatedLabel = this._lblScaleInputTypeGen;
				// The trigger uses Ajax GET and blocks the form while the call runs. It sends four
				// URI-encoded values: input type, description, label and name. The elements are
				// supplied as lambdas, so the text-box fields only need to exist once the trigger
				// is evaluated, not now.
				this._selInputType.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EvaluationScaleInclude",
					ActionName = "InputTypeChanged",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument()
						{
							// MVC binds query values by name, so these argument names are what the
							// InputTypeChanged action receives.
							Name = "inputType",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._selInputType,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument()
						{
							Name = "scaleDescription",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txaRowDefinitionTypeDescriptionGen,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument()
						{
							Name = "scaleLabel",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtRowDefinitionTypeScaleLabel,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument()
						{
							Name = "scaleName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtRowDefinitionTypeScaleNameGen,
								AddEncodeUri = true
							}
						}
					}
				});
				// A node identifier is attached only when a scale is being edited, its InputType
				// is not null and that node is enabled. The identifier carries the select's name
				// plus the label's text and sentence code. Note that the ValueNode lambda and
				// option selection above read ScaleInEdition.Value without this HasValue check.
				if (this.Model.ScaleInEdition.HasValue && !object.ReferenceEquals(this.Model.ScaleInEdition.Value.InputType, null) && this.Model.ScaleInEdition.Value.InputType.IsEnabled)
				{
					var nodeInputType  = new MVCViewElementNodeIdentifier(this.Model.ScaleInEdition.Value.InputType);
					nodeInputType.Name = "selInputType";
					nodeInputType.Label = new StringValueWrapper("Scale input Type");					
					nodeInputType.SentenceCode  = new StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleInputTypeGen");
					this.Model.ScaleInEdition.Value.InputType.NodeId = nodeInputType;
				}
				// This runs last, after the trigger and node identifier are in place, and
				// registers the select under the action key
				// "EvaluationScaleInclude.InputTypeChanged".
				this.GetServiceActionConfiguration(new string[]{ "EvaluationScaleInclude.InputTypeChanged" },this._selInputType);
			}
		}
	}
}
