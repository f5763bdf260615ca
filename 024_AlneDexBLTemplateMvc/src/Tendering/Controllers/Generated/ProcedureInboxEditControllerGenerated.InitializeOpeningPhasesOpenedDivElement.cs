/*
 * Builds the per-row view elements for the opening-phases table: an icon-and-description div and a
 * div holding the effective and estimated opening date-time boxes. Each Initialize method creates
 * one element, links it to this controller and its parent, gives it an Id ending in the row index
 * so repeated rows get distinct Ids, and returns it. The container methods call the child methods
 * and add the results to their ChildElements. Visibility is held in delegates that read the row's
 * model node when evaluated, not when the element is built. The date boxes also take their value
 * and node binding from that same row node, and every method is virtual so one element can be
 * overridden alone.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.ParametrizationEntity;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Files;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Log;
	using Fenlalio.CommonLibrary.MetaModels.Configuration;
	using Fenlalio.CommonLibrary.MetaModels.Configuration.Enumerations;
	using Fenlalio.CommonLibrary.Mvc.Controls.Services.Contracts;
	using Fenlalio.CommonLibrary.Mvc.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ResourceManagement;
	using Fenlalio.CommonLibrary.MvcLib.ResourceManagement.Adapters;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
	using Fenlalio.CommonLibrary.MvcMessageHandler;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.IB.ItemModel;
	using AlneDex.Mvc.Marketplace.Tendering.IB.ItemModel;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Services.Archive.Contracts.Contracts;
	using AlneDex.Services.BusinessItemLibrary.Contracts.Items;
	using AlneDex.Services.CommonBus.Contracts.Actions;
	using AlneDex.Services.CommonBusinessObjSummary.Contracts;
	using AlneDex.Services.IProcurementProcedure.Contracts.Procedures.Contracts;
	using AlneDex.Services.IProcurementProcedure.Contracts.Procedures.DataContracts;
	using AlneDex.Services.Marketplace.Contracts.ProfileMembership;
	using AlneDex.Services.Marketplace.Contracts.ProfileMembership.Messages;
	using AlneDex.Services.Marketplace.Contracts.ProfileRoleRequests.Messages;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.TenderingArchive.Contracts;
	using Fenlalio.ReferenceData.Mvc.Adapters;
	using AlneDex.BLTemplate.Services.Contracts;
	using System.Linq.Expressions;
	
	public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
	{
/// <summary>
/// Builds the div for one phase row and fills it with the locked icon, the unlocked icon and the
/// description span, in that order. Each child gets this div as its parent and the same item and
/// row index.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeOpeningPhasesOpenedDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tbwOpeningPhases_divOpenedDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
tbwOpeningPhases_divOpenedDiv.Controller = this;
// The row index keeps Ids distinct across rows; for row 2 the Id is
// "tbwOpeningPhases_divOpenedDiv_2".
tbwOpeningPhases_divOpenedDiv.Id = string.Format("tbwOpeningPhases_divOpenedDiv_{0}", rowIdxOpeningPhases);
tbwOpeningPhases_divOpenedDiv.ParentElement = parent;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv __result = tbwOpeningPhases_divOpenedDiv;
// The collection must exist before the Add calls below, because they append to it rather than
// replace it.
__result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

// The child is built with __result as its parent, so its ParentElement already points here before
// it is added.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgPhaseLocked = InitializeOpeningPhasesOpenedDivPhaseLockedElement(__result, item, rowIdxOpeningPhases);
__result.ChildElements.Add(imgPhaseLocked);

Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgPhaseUnlocked = InitializeOpeningPhasesOpenedDivPhaseUnlockedElement(__result, item, rowIdxOpeningPhases);
__result.ChildElements.Add(imgPhaseUnlocked);

Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPhaseDescription = InitializePhaseDescriptionElement(__result, item, rowIdxOpeningPhases);
__result.ChildElements.Add(spnPhaseDescription);

return __result;
}

/// <summary>
/// Builds the lock icon for one row. Its visibility is the exact negation of the unlock icon's test
/// in the next method, so a row with a state shows exactly one of the two icons.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeOpeningPhasesOpenedDivPhaseLockedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tbwOpeningPhases_divOpenedDiv_imgPhaseLocked = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
tbwOpeningPhases_divOpenedDiv_imgPhaseLocked.Controller = this;
tbwOpeningPhases_divOpenedDiv_imgPhaseLocked.Id = string.Format("tbwOpeningPhases_divOpenedDiv_imgPhaseLocked_{0}", rowIdxOpeningPhases);
// The delegate casts item down to the generated phase model, reads its BaseState node and compares
// the stored state with Opened. The icon shows for any state other than Opened. Because this is a
// delegate, the check runs each time visibility is read and follows later changes to the model.
tbwOpeningPhases_divOpenedDiv_imgPhaseLocked.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>{ return !object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).BaseState).Value.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.Opened);});
tbwOpeningPhases_divOpenedDiv_imgPhaseLocked.ParentElement = parent;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __result = tbwOpeningPhases_divOpenedDiv_imgPhaseLocked;
// The image path is resolved through the base controller's content-URL helper rather than used as
// a raw relative path.
__result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images/Icons/lock.png"));

return __result;
}

/// <summary>
/// Builds the unlock icon for one row, which is visible only when the phase state equals Opened.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeOpeningPhasesOpenedDivPhaseUnlockedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked.Controller = this;
tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked.Id = string.Format("tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked_{0}", rowIdxOpeningPhases);
// Same expression as the lock icon but without the negation, so the two icons swap as the state
// moves to or from Opened.
tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>{ return object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).BaseState).Value.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.Opened);});
tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked.ParentElement = parent;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __result = tbwOpeningPhases_divOpenedDiv_imgPhaseUnlocked;
__result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images/Icons/lock-unlock.png"));

return __result;
}

/// <summary>
/// Builds the phase description span with the PhaseDescription CSS class. It adds a
/// data-sentencevalues attribute only when the span's Text is a format wrapper.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePhaseDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPhaseDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
spnPhaseDescription.Controller = this;
// Holds the computed values for the dynamic HTML attributes.
Dictionary<string, string> __htmlAttributes = new Dictionary<string, string>();
// Unlike the icons, this Id has no table prefix; row 0 gives "spnPhaseDescription_0".
spnPhaseDescription.Id = string.Format("spnPhaseDescription_{0}", rowIdxOpeningPhases);
spnPhaseDescription.CssClass = "PhaseDescription";
spnPhaseDescription.ParentElement = parent;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __result = spnPhaseDescription;
// Text is not assigned in this method before this check, so the branch runs only if the span
// already holds a StringFormatValueWrapper when it is created.
if (__result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
List<object> __sentenceValues = new List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __formatValueWrapper = (__result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __contentEntry in (__formatValueWrapper.Values))
{
// Each format value becomes an object with an empty key and the value's text, in the same order. A
// value without HasValue becomes an empty string. Values "A" and one without a value give two
// entries, with values "A" and "".
__sentenceValues.Add(new { key = string.Empty, value = (__contentEntry.HasValue ? __contentEntry.Value : string.Empty) });
}
// The list is serialized as a single attribute value so the client can read the sentence values
// from markup. This Add is the only one on the dictionary, so no duplicate key can occur.
__htmlAttributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues));
}
foreach (KeyValuePair<string, string> __htmlAttributeEntry in __htmlAttributes)
{
// The indexer overwrites any attribute of the same name already on the span. If the dictionary is
// empty, the existing attributes stay as they are.
__result.Attributes[__htmlAttributeEntry.Key] = __htmlAttributeEntry.Value;
}

return __result;
}

/// <summary>
/// Builds the date div for one row with the PhaseOpenDates class and adds the effective box, then
/// the estimated box. Their visibility tests are complementary, so one date shows per row.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeOpeningPhasesOpeningDateTimeDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tbwOpeningPhases_divOpeningDateTimeDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
tbwOpeningPhases_divOpeningDateTimeDiv.Controller = this;
tbwOpeningPhases_divOpeningDateTimeDiv.Id = string.Format("tbwOpeningPhases_divOpeningDateTimeDiv_{0}", rowIdxOpeningPhases);
tbwOpeningPhases_divOpeningDateTimeDiv.CssClass = "PhaseOpenDates";
tbwOpeningPhases_divOpeningDateTimeDiv.ParentElement = parent;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv __result = tbwOpeningPhases_divOpeningDateTimeDiv;
__result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbEffectiveOpeningDateTime = InitializeEffectiveOpeningDateTimeElement(__result, item, rowIdxOpeningPhases);
__result.ChildElements.Add(dtmbEffectiveOpeningDateTime);

Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbEstimatedOpeningDateTime = InitializeEstimatedOpeningDateTimeElement(__result, item, rowIdxOpeningPhases);
__result.ChildElements.Add(dtmbEstimatedOpeningDateTime);

return __result;
}

/// <summary>
/// Builds a read-only date-time box for the phase's effective opening time. It is visible only once
/// that time has a value.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEffectiveOpeningDateTimeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbEffectiveOpeningDateTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureInboxEdit.dtmbEffectiveOpeningDateTime@");
dtmbEffectiveOpeningDateTime.Controller = this;
dtmbEffectiveOpeningDateTime.Id = string.Format("dtmbEffectiveOpeningDateTime_{0}", rowIdxOpeningPhases);
dtmbEffectiveOpeningDateTime.Name = string.Format("dtmbEffectiveOpeningDateTime", rowIdxOpeningPhases);
// ValueNode is a deferred lookup, so the box resolves the row's EffectiveOpeningDateTime node each
// time it is asked, not once at build time.
dtmbEffectiveOpeningDateTime.ValueNode =
new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
{
return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime;
});
// The box shows only when the effective date node holds a value. The estimated box uses the
// negation of this same test.
dtmbEffectiveOpeningDateTime.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>{ return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime).HasValue;});
// The box is display-only here; the user cannot edit the effective date through it.
dtmbEffectiveOpeningDateTime.IsEnabled = false;
dtmbEffectiveOpeningDateTime.ParentElement = parent;
// A single wrapper with empty text is shared by HelpText and Title, so both read the same
// instance.
var __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
dtmbEffectiveOpeningDateTime.HelpText = __helpText;
dtmbEffectiveOpeningDateTime.Title = __helpText;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox __result = dtmbEffectiveOpeningDateTime;
// Value is also set directly from the same node at build time, alongside the deferred ValueNode
// above.
__result.Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime);
// The time zone comes from the page model, not from the row, so every phase row uses the
// procedure's time zone.
__result.TimeZoneCode = (base.Model.ProcedureTimeZoneCode);
__result.Pattern = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Detailed);
// ValidateWorkingHours runs once here with the element and a field key. Its result is frozen into
// a constant wrapper and is not re-evaluated later.
__result.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(dtmbEffectiveOpeningDateTime, "item_EffectiveOpeningDateTime"));
// The short-circuit order matters: the row must have a value and the date node must be non-null
// before IsEnabled is read. A disabled or missing node keeps whatever NodeId it already had.
if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime.IsEnabled)
{
// The identifier wraps the model node itself, and the assignment below stores it on that node,
// which changes shared model state rather than only the view element.
Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime);
// The _txt_ suffix plus the row index keeps each row's identifier unique; row 1 gives
// "dtmbEffectiveOpeningDateTime_txt_1".
__nodeId.Name = string.Format("dtmbEffectiveOpeningDateTime_txt_{0}", rowIdxOpeningPhases);
((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime.NodeId = __nodeId;
}

return __result;
}

/// <summary>
/// Builds the estimated opening date-time box, which mirrors the effective box but is bound to
/// EstimatedOpeningDateTime.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEstimatedOpeningDateTimeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
{
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbEstimatedOpeningDateTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureInboxEdit.dtmbEstimatedOpeningDateTime@");
dtmbEstimatedOpeningDateTime.Controller = this;
dtmbEstimatedOpeningDateTime.Id = string.Format("dtmbEstimatedOpeningDateTime_{0}", rowIdxOpeningPhases);
dtmbEstimatedOpeningDateTime.Name = string.Format("dtmbEstimatedOpeningDateTime", rowIdxOpeningPhases);
dtmbEstimatedOpeningDateTime.ValueNode =
new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
{
return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime;
});
// Visibility depends on the effective date, not the estimated one. The estimate shows only while
// no effective date exists and is hidden as soon as one is set.
dtmbEstimatedOpeningDateTime.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>{ return !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EffectiveOpeningDateTime).HasValue;});
dtmbEstimatedOpeningDateTime.IsEnabled = false;
dtmbEstimatedOpeningDateTime.ParentElement = parent;
var __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
dtmbEstimatedOpeningDateTime.HelpText = __helpText;
dtmbEstimatedOpeningDateTime.Title = __helpText;
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox __result = dtmbEstimatedOpeningDateTime;
// The value comes from the estimated node even though visibility is decided by the effective node.
__result.Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime);
__result.TimeZoneCode = (base.Model.ProcedureTimeZoneCode);
__result.Pattern = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Detailed);
// The field key passed to ValidateWorkingHours names the estimated field, so any working-hours
// setting applies to this field separately.
__result.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(dtmbEstimatedOpeningDateTime, "item_EstimatedOpeningDateTime"));
// The same null and enabled guard as the effective box applies, but against the estimated node, so
// each node is tagged only when it is itself enabled.
if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime.IsEnabled)
{
Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime);
// The name follows the same pattern as the effective box; row 3 gives
// "dtmbEstimatedOpeningDateTime_txt_3".
__nodeId.Name = string.Format("dtmbEstimatedOpeningDateTime_txt_{0}", rowIdxOpeningPhases);
((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EstimatedOpeningDateTime.NodeId = __nodeId;
}

return __result;
}
	}
}

#pragma warning restore 1591
