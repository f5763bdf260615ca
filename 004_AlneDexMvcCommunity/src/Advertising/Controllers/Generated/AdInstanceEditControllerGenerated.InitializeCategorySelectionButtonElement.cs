/*
 * Builds part of the ad instance edit view as a tree of view elements held in controller fields.
 * It covers a button that opens a category tree page in a modal dialog, per-row spans for code and
 * name in the category autocomplete list, and table rows and cells of the instance information
 * area. Each field-backed initializer creates its element only while the field is null. A parent
 * initializer calls each child initializer before adding that child's field to its collection, so
 * the child is never added as null. The per-row span builders are not cached and return a new span
 * on every call.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Receiver.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.AccessControl;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
/// <summary>
/// The AdInstanceEdit Controller.
/// </summary>
public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
{
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeCategorySelectionButtonElement()
{
// Lazy creation: a second call leaves the existing button alone, so the click trigger below is
// added only once.
if (_btnCategorySelectionButton == null)
{
// The parent is whatever _lkpCategorySelection holds at this moment, so the lookup must be
// initialized first for the parent link to be set.
this._btnCategorySelectionButton = new MVCViewButton()
{
Controller = this,
Id = "btnCategorySelectionButton",
ParentElement = _lkpCategorySelection,
};

			
					// When the text is a format wrapper, each of its values becomes an entry with
					// an empty Expression and the value as ResultText, and an unset value becomes
					// an empty string. For example, values "A" and unset give
					// [{Expression:"",ResultText:"A"},{Expression:"",ResultText:""}], which is
					// then serialized into the data-sentencevalues attribute.
					if (this._btnCategorySelectionButton.Text is StringFormatValueWrapper)
						{
						var sentenceValues = new List<object>();
						var countinuedExpressionValueWrapper = this._btnCategorySelectionButton.Text as StringFormatValueWrapper;
						foreach (var stringValue in countinuedExpressionValueWrapper.Values)
							{
							sentenceValues.Add(new { Expression = string.Empty, ResultText = stringValue.HasValue ? stringValue.Value : string.Empty });
							}
						this._btnCategorySelectionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

			// The click opens the Index action of CategoryTreeView in the Categories area inside a
			// 747-wide modal dialog. The callback URL is built from this model's key, so the
			// chosen category comes back to this controller's SelectCategory action for the same
			// model instance.
			_btnCategorySelectionButton.OnClick
				.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
ModalDialogId = "CategorySelectionModal",
DialogWidth = 747,
ScrollBar = false,
EscClose = false,
ModalClose = true,
ShowTitle = true,
IframeScrollBar = true,
AreaName = "Categories",
ControllerName = "CategoryTreeView",
ActionName = "Index",
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument()
		{
			// All three arguments are passed as plain string values, and categTypeCode and
			// extraCallBackArgument carry the same literal.
			Name = "categTypeCode",
	Value = new StringValueWrapper((@"CALVALIO"))
		},
	new MVCViewArgument()
		{
			Name = "categSelectionRule",
	Value = new StringValueWrapper((@"1"))
		},
	new MVCViewArgument()
		{
			Name = "extraCallBackArgument",
	Value = new StringValueWrapper((@"CALVALIO"))
		},}),
CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdInstanceEdit", "SelectCategory", false)		});

// The single entry names the same controller and action the trigger opens, written in
// Controller.Action form. It should be kept in step with ControllerName and ActionName above.
GetServiceActionConfiguration(
new List<string>
{
"CategoryTreeView.Index",
},
_btnCategorySelectionButton);

			}
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <param name="parent">The parent element.</param>
/// <returns>The element.</returns>
/// <inheritdoc />
public virtual MVCViewSpan InitializeCategorySelectionAutoComplete1ItemCode1Element(MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxAutoComplete1)
{
// A new span is built per row with the row index in its Id, so row 3 gets
// "lkpCategorySelection_acplAutoComplete1_spnItemCode1_3". ValueNode is a lambda, so
// item.Value.Code is read only when it is evaluated.
var element = new MVCViewSpan()
{
Controller = this,
Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemCode1_{0}",rowIdxAutoComplete1),
ValueNode = () => item.Value.Code,ParentElement = parent,
};
// The text is null when the item is empty or its code has no value, so the span renders without
// text.
element.Text = (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);

			
					if (element.Text is StringFormatValueWrapper)
						{
						var sentenceValues = new List<object>();
						var countinuedExpressionValueWrapper = element.Text as StringFormatValueWrapper;
						foreach (var stringValue in countinuedExpressionValueWrapper.Values)
							{
							sentenceValues.Add(new { Expression = string.Empty, ResultText = stringValue.HasValue ? stringValue.Value : string.Empty });
							}
						element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

			
			// Only a present and enabled code node gets an identifier. Its Name equals this span's
			// Id, which ties the model node to this row's span.
			if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
				nodeId.Name = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemCode1_{0}",rowIdxAutoComplete1);
				item.Value.Code.NodeId = nodeId;
			}

			return element;
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <param name="parent">The parent element.</param>
/// <returns>The element.</returns>
/// <inheritdoc />
public virtual MVCViewSpan InitializeCategorySelectionAutoComplete1Separator1Element(MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxAutoComplete1)
{
// The separator does not depend on the item's data. It is the fixed piece of text placed between
// the code span and the name span of a row.
var element = new MVCViewSpan()
{
Controller = this,
Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnSeparator1",rowIdxAutoComplete1),
ParentElement = parent,
};
element.Text = (new StringValueWrapper(" - "));

			
					if (element.Text is StringFormatValueWrapper)
						{
						var sentenceValues = new List<object>();
						var countinuedExpressionValueWrapper = element.Text as StringFormatValueWrapper;
						foreach (var stringValue in countinuedExpressionValueWrapper.Values)
							{
							sentenceValues.Add(new { Expression = string.Empty, ResultText = stringValue.HasValue ? stringValue.Value : string.Empty });
							}
						element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

			return element;
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <param name="parent">The parent element.</param>
/// <returns>The element.</returns>
/// <inheritdoc />
public virtual MVCViewSpan InitializeCategorySelectionAutoComplete1ItemName1Element(MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxAutoComplete1)
{
// This mirrors the code span but binds to Description, with its own per-row Id such as
// "..._spnItemName1_0" for the first row.
var element = new MVCViewSpan()
{
Controller = this,
Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemName1_{0}",rowIdxAutoComplete1),
ValueNode = () => item.Value.Description,ParentElement = parent,
};
// The text is null when the item is empty or its description has no value.
element.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);

			
					if (element.Text is StringFormatValueWrapper)
						{
						var sentenceValues = new List<object>();
						var countinuedExpressionValueWrapper = element.Text as StringFormatValueWrapper;
						foreach (var stringValue in countinuedExpressionValueWrapper.Values)
							{
							sentenceValues.Add(new { Expression = string.Empty, ResultText = stringValue.HasValue ? stringValue.Value : string.Empty });
							}
						element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

			
			// The identifier is set only for an enabled description node, and its Name matches
			// this span's Id.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				nodeId.Name = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemName1_{0}",rowIdxAutoComplete1);
				item.Value.Description.NodeId = nodeId;
			}

			return element;
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowValidationElement()
{
// Builds the validation cell of the target category row, whose only child is the help text.
if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation == null)
{
this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation = new MVCViewTableCell()
{
Controller = this,
Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdValidation",
CssClass = "Validation",
ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow,
};
// The collection is created before the child initializer runs, so the Add below has a list to add
// to.
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// This runs after the cell field is assigned, so the help text picks up the cell as its parent.
InitializeTargetCategoryHelpTextElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation.ChildElements.Add(_helpTargetCategoryHelpText);

			}
}

/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeTargetCategoryHelpTextElement()
{
// Lazy creation: an existing help text is kept as is, including any text set on it later.
if (_helpTargetCategoryHelpText == null)
{
// The parent is read from the cell field at this moment. It is set when this is called from the
// validation cell initializer, and null if called before that cell exists.
this._helpTargetCategoryHelpText = new MVCViewHelpText()
{
Controller = this,
Id = "helpTargetCategoryHelpText",
ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation,
Text = new StringValueWrapper(string.Empty),			};

}
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowElement()
{
// The zone row gets three cells in a fixed order: label, field, validation. The order of the Add
// calls is the column order.
if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow == null)
{
this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow = new MVCViewTableRow()
{
Controller = this,
Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow",
ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation,
};
// Each cell initializer runs before its Add, so the field being added already holds the cell.
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells = new MVCViewTableCellCollection();
InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneLabelCellElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell);
InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneCellElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell);
InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowValidationElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation);

			}
}

/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneLabelCellElement()
{
// The label cell holds the zone caption span and uses the "Label" CSS class.
if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell == null)
{
this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell = new MVCViewTableCell()
{
Controller = this,
Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdZoneLabelCell",
CssClass = "Label",
ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow,
};
// The child collection must exist before the caption span is added to it.
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeZoneInstanceGenElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell.ChildElements.Add(_spnZoneInstanceGen);

			}
}

/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeZoneInstanceGenElement()
{
if (_spnZoneInstanceGen == null)
{
// One wrapper is shared as help text, title and text, so all three show "Zone".
var element_elementModel = new StringValueWrapper("Zone");
// The span's parent is read from the label cell field, which the label cell initializer assigns
// before calling this method.
this._spnZoneInstanceGen = new MVCViewSpan("Community.Advertising.AdInstanceEdit.spnZoneInstanceGen")
{
Controller = this,
Id = "spnZoneInstanceGen",
ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell,
HelpText = element_elementModel,
Title = element_elementModel,
Text = element_elementModel,
};

			
					// This is the same sentence-values step used on the other elements. It runs
					// only if the text is a format wrapper.
					if (this._spnZoneInstanceGen.Text is StringFormatValueWrapper)
						{
						var sentenceValues = new List<object>();
						var countinuedExpressionValueWrapper = this._spnZoneInstanceGen.Text as StringFormatValueWrapper;
						foreach (var stringValue in countinuedExpressionValueWrapper.Values)
							{
							sentenceValues.Add(new { Expression = string.Empty, ResultText = stringValue.HasValue ? stringValue.Value : string.Empty });
							}
						this._spnZoneInstanceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

			}
}
/// <summary>
/// Initializes the inner element of type params.
/// </summary>
/// <inheritdoc />
public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneCellElement()
{
// The field cell holds the zone select and uses the "Field" CSS class.
if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell == null)
{
this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell = new MVCViewTableCell()
{
Controller = this,
Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdZoneCell",
CssClass = "Field",
ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow,
};
// The collection is created first, and then the select is initialized so that its field is
// non-null when added.
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeZoneSelectElement();
_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell.ChildElements.Add(_selZoneSelect);

			}
}

}
}
