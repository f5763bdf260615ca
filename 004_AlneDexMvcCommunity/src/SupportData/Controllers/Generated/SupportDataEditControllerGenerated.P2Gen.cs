/*
 * Builds the cells of one row in the support data items grid. Each Initialize method creates a
 * span, label or link for one column, hangs it under the given column element and gives it an id
 * ending in the row index. It fills the text from the item's value node or from a controller
 * helper. Every method ends the same way: when the text is a StringFormatValueWrapper, its values
 * are written as JSON into a data-sentencevalues attribute. The Disabled cell also tags the item's
 * Disabled node with the cell's id, and the detail link opens a modal item editor that posts back
 * to this controller.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.DateTimes;
using Fenlalio.CommonLibrary.Common.ExpressionEvaluation.Resolvers;
using Fenlalio.CommonLibrary.Common.ExpressionEvaluation.Resolvers.Active;
using Fenlalio.CommonLibrary.Common.ServiceLocation;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Extensibility.EntityMetadata;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.ExceptionCodes;
using Fenlalio.CommonLibrary.Guids;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Validators.Early;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models.Generic;
using Fenlalio.CommonLibrary.MvcBase.Models.Mvc.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Attributes.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Templating.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configurations.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Actions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Controllers;
using Fenlalio.CommonLibrary.MvcLib.RedirectLink;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants.Descriptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants.Placeholders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals;
using Fenlalio.CommonLibrary.Services.Configurations;
using Fenlalio.CommonLibrary.Services.Configurations.Mvc.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Specifications;
using Fenlalio.CommonLibrary.Services.Models.Navigation;
using Fenlalio.CommonLibrary.Services.Models.Security;
using Fenlalio.CommonLibrary.Services.Models.Security.Associations;
using Fenlalio.CommonLibrary.Services.Models.Security.Associations.GroupRoles.Internal;
using Fenlalio.CommonLibrary.Services.Models.Security.Internal;
using Fenlalio.CommonLibrary.Services.Models.Security.Permissions.Specifications;
using AlneDex.CertificateValidator.Client.Validator.Constants;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Capabilities;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Notifications;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services.MessageAccessors;
using AlneDex.Services.Community.Contracts.MessageRedirectEncapsulation.SupportData.Services.MsgAccess;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.AvailableEntities;
using AlneDex.Services.Community.Contracts.SupportData.Capabilities;
using AlneDex.Services.Community.Contracts.SupportData.Coordinators;
using AlneDex.Services.Community.Contracts.SupportData.Criteria;
using AlneDex.Services.Community.Contracts.SupportData.DescriptionServices;
using AlneDex.Services.Community.Contracts.SupportData.ExceptionCodes;
using AlneDex.Services.Community.Contracts.SupportData.HandlerChain;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.MessageProperties;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.MessageProperties.Symbol;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties.ExternalID;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.SystemProperties.MappingID;
using AlneDex.Services.Community.Contracts.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData.Notifications;
using AlneDex.Services.Community.Contracts.SupportData.Services;
using AlneDex.Services.Community.Contracts.SupportData.Services.MessageAccessors;
using AlneDex.Services.Community.Contracts.SupportData.Services.MsgAccess;
using AlneDex.Services.Community.Contracts.SupportData.Services.SupportDataServices;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions.ValueExtractor;
using AlneDex.Services.Community.Contracts.SupportData.MessageRedirectConfiguration.Extensions.ValueValidator;
using AlneDex.Services.Community.Contracts.CommonBusiness;
using ServiceChannels = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel>
	{
		/// <summary>
		/// Builds the MappingID cell for one grid row. The result is a span whose text comes
		/// straight from the item's MappingID node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMappingIDColumnP2GenMappingIDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mappingIDColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mappingIDElement;
			mappingIDElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			mappingIDElement.Controller = this;
			// The row index makes the id unique across the grid's rows, so row 3 yields
			// "tdMappingIDColumnP2Gen_spnMappingID_3". Cells in other rows of the same column
			// differ only in this suffix.
			mappingIDElement.Id = string.Format("tdMappingIDColumnP2Gen_spnMappingID_{0}", rowIdxElementsGrid);
			mappingIDElement.ParentElement = mappingIDColumnColumn;
			// Both HasValue checks come before any Value is read, so an empty item or an empty
			// MappingID leaves the text null instead of dereferencing a missing value.
			mappingIDElement.Text = item.HasValue && item.Value.MappingID.HasValue ? item.Value.MappingID : null;	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			// This test only passes when the text holds a StringFormatValueWrapper; for plain text
			// or null the span is returned with no extra attribute.
			if (mappingIDElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = mappingIDElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				// Each format value becomes one entry, keeping the wrapper's order, so the
				// attribute holds one entry per placeholder position.
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					// A missing value is written as String.Empty rather than being skipped, so
					// later entries keep their positions; values [a, none, c] give entries with
					// Value "a", "", "c", each with an empty Key.
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)mappingIDElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			// The caller takes the returned span and places it in the row; this method does not
			// add it to the parent's children itself.
			return mappingIDElement;
		}

		/// <summary>
		/// Builds the ExternalID cell for one grid row with the same steps as the MappingID cell,
		/// reading the ExternalID node instead.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExternalIDColumnP2GenExternalIDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement externalIDColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan externalIDElement;
			externalIDElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			externalIDElement.Controller = this;
			// Row 0 yields "tdExternalIDColumnP2Gen_spnExternalID_0".
			externalIDElement.Id = string.Format("tdExternalIDColumnP2Gen_spnExternalID_{0}", rowIdxElementsGrid);
			externalIDElement.ParentElement = externalIDColumnColumn;
			// An empty item or an ExternalID node without a value gives null text.
			externalIDElement.Text = item.HasValue && item.Value.ExternalID.HasValue ? item.Value.ExternalID : null;	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			if (externalIDElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = externalIDElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				// Empty format values become String.Empty entries so placeholder positions stay
				// aligned.
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)externalIDElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			// The span is returned to the caller, which places it in the row.
			return externalIDElement;
		}

		/// <summary>
		/// Builds the Symbol cell for one grid row. Unlike the MappingID cell, its text is computed
		/// by a controller helper.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSymbolColumnP2GenSymbolElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement symbolColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan symbolElement;
			symbolElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			symbolElement.Controller = this;
			// Row 5 yields "tdSymbolColumnP2Gen_spnSymbol_5".
			symbolElement.Id = string.Format("tdSymbolColumnP2Gen_spnSymbol_{0}", rowIdxElementsGrid);
			symbolElement.ParentElement = symbolColumnColumn;
			// The item is passed as is, with no HasValue check here, so GetSupportDataSymbol
			// decides what an empty item shows.
			symbolElement.Text = GetSupportDataSymbol(item);	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			// If the helper returns a format wrapper, its values travel to the page in the
			// data-sentencevalues attribute.
			if (symbolElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = symbolElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)symbolElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			return symbolElement;
		}
		
		/// <summary>
		/// Builds the Description cell for one grid row from the item's Description node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDescriptionColumnP2GenDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan descriptionElement;
			descriptionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			descriptionElement.Controller = this;
			// Row 1 yields "tdDescriptionColumnP2Gen_spnDescription_1".
			descriptionElement.Id = string.Format("tdDescriptionColumnP2Gen_spnDescription_{0}", rowIdxElementsGrid);
			descriptionElement.ParentElement = descriptionColumnColumn;
			// The text is null when the row has no item value or no description.
			descriptionElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			if (descriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = descriptionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					// Entries keep the wrapper's order; missing values are written as empty
					// strings.
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)descriptionElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			return descriptionElement;
		}

		/// <summary>
		/// Builds the Disabled cell for one grid row. It shows a translated Yes or No and links the
		/// item's Disabled node to the cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDisabledColumnP2GenDisabledElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement disabledColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan disabledElement;
			disabledElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			disabledElement.Controller = this;
			disabledElement.Id = string.Format("tdDisabledColumnP2Gen_spnDisabled_{0}", rowIdxElementsGrid);
			// The lambda is stored, not run, so item.Value.Disabled is read each time the element
			// asks for its value node, not while the cell is built.
			disabledElement.ValueNode = () =>
			{
				return item.Value.Disabled;
			};
			disabledElement.ParentElement = disabledColumnColumn;
			// This picks one of three outcomes. A true flag gives the "Global.Actions.Yes"
			// translation, with "Yes" as the default text. A false flag gives "Global.Actions.No",
			// with "No" as the default. A missing item or flag gives null text.
			disabledElement.Text = item.HasValue && item.Value.Disabled.HasValue ? (item.Value.Disabled.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode="Global.Actions.Yes",ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Baseline_7,DefaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode="Global.Actions.No",ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Baseline_7,DefaultValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")}) : null;	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			// The Yes/No translator wrappers only get the data-sentencevalues attribute if their
			// type passes this test.
			if (disabledElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = disabledElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)disabledElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			// The node identifier is attached only when the Disabled node exists and reports
			// IsEnabled. Rows without a value, and disabled nodes, stay untagged.
			if(item.HasValue && item.Value.Disabled != null && item.Value.Disabled.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ids;
				// The identifier wraps the Disabled node itself and is then stored back on that
				// node, so the node can be traced to its cell.
				ids = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Disabled);
				// This name must match the span id set above, since both use the same format
				// string; row 2 gives "tdDisabledColumnP2Gen_spnDisabled_2" in both places.
				// Changing only one breaks the link between node and element.
				ids.Name = string.Format("tdDisabledColumnP2Gen_spnDisabled_{0}", rowIdxElementsGrid);
				item.Value.Disabled.NodeId = ids;
			}
			// By the time the span is returned, the item's Disabled node may already carry its
			// NodeId.
			return disabledElement;
		}

		/// <summary>
		/// Builds the activation state cell for one grid row. Its text comes from a controller
		/// helper.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeActivationStateColumnActivationStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement activationStateColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan activationStateSpanElement;
			activationStateSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			activationStateSpanElement.Controller = this;
			// The id has no "P2Gen" segment, unlike the other cells, so row 4 yields
			// "tdActivationStateColumn_spnActivationStateSpan_4".
			activationStateSpanElement.Id = string.Format("tdActivationStateColumn_spnActivationStateSpan_{0}", rowIdxElementsGrid);
			activationStateSpanElement.ParentElement = activationStateColumnColumn;
			// GetSupportActivationState receives the item unchecked and handles empty items
			// itself.
			activationStateSpanElement.Text = GetSupportActivationState(item);	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			if (activationStateSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = activationStateSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					// Format values are written in order, with missing ones as empty strings.
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)activationStateSpanElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			return activationStateSpanElement;
		}

		/// <summary>
		/// Builds the IsParent cell as a label rather than a span. Its text comes from the
		/// IsParentType helper.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeIsParentColumnP2GenlblIsParentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement isParentColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblIsParentElement;
			lblIsParentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
			lblIsParentElement.Controller = this;
			// The id repeats "lbl" as written, giving "tdIsParentColumnP2Gen_lbllblIsParent_0" for
			// row 0. Anything that looks the element up must use this exact form.
			lblIsParentElement.Id = string.Format("tdIsParentColumnP2Gen_lbllblIsParent_{0}", rowIdxElementsGrid);
			lblIsParentElement.ParentElement = isParentColumnColumn;
			// IsParentType receives the item unchecked and handles empty items itself.
			lblIsParentElement.Text = IsParentType(item);	
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			if (lblIsParentElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = lblIsParentElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					// Each format value becomes a keyless entry, with missing values as empty
					// strings.
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)lblIsParentElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			return lblIsParentElement;
		}

		/// <summary>
		/// Builds the row's Detail link. The link is visible only in the View perspective, and
		/// clicking it opens the item editor in a modal dialog.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailItemP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColumnColumn, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item, System.Int32 rowIdxElementsGrid)
		{
			// One wrapper instance is shared by the help text, title and visible text, so all
			// three show "Detail".
			var _titleTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail")
			;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailItemElement;
			// The link is created with a fixed resource key ending in "@", while its element id is
			// made unique per row below.
			detailItemElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.SupportDataEdit.lnkDetailItemP3Gen@");
			detailItemElement.Controller = this;
			detailItemElement.Id = string.Format("lnkDetailItemP3Gen_{0}", rowIdxElementsGrid);
			// Visibility is a delegate, so it is decided when read, not when the row is built.
			// Switching the model's CurrentPerspective away from View hides the link without
			// rebuilding the grid.
			detailItemElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>( () =>
			{
				// object.Equals compares the enum value with the perspective as objects, so a
				// different perspective returns false.
				return object.Equals(SupportDataEditPerspectiveEnum.View, this.Model.CurrentPerspective);
			});
			detailItemElement.ParentElement = editColumnColumn;
			detailItemElement.HelpText = _titleTextWrapper;
			detailItemElement.Title = _titleTextWrapper;
			detailItemElement.Text = _titleTextWrapper;
			// The delegate always returns false, so the link never asks for a new window.
			detailItemElement.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () =>
			{
				return false;
			});
			System.Collections.Generic.List<System.Object> foundValues;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper foundStringFormatValueWrapper;
			if (detailItemElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				foundValues = new System.Collections.Generic.List<System.Object>();
				foundStringFormatValueWrapper = detailItemElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;	
				foreach(var foundValue in foundStringFormatValueWrapper.Values)
				{
					foundValues.Add(new { Key = String.Empty, Value = foundValue.HasValue ? foundValue.Value : String.Empty });
				}
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)detailItemElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(foundValues);
			}
			// The click trigger opens the "EditItemModal" dialog on SupportDataItemEdit/Update in
			// this area. It passes the model key, the item id, the current data's type and the
			// selected language. It sets its CallBackUrl to OnSupportDataItemConfirm on
			// SupportDataEdit for the same model key. The item id, type and model key are read
			// now, while the row is built, so a later model change does not alter a link that has
			// already been built.
			detailItemElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger(){ ModalDialogId="EditItemModal", AreaName=AREA_NAME, ControllerName="SupportDataItemEdit", ActionName="Update", ScrollBar=false, EscClose=false, ModalClose=true, ShowTitle=true, IframeScrollBar=true,Arguments=new MVCViewArgumentCollection(new []{ new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="pmkey", Value=this.Model.ModelKey },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="id", Value=item.Value.Id },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="supportDataType", Value=this.Model.CurrentData.Value.Type },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="selectedLanguage", Value=this.Model.MultiLanguageSelected }}), CallBackUrl=Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,"SupportDataEdit","OnSupportDataItemConfirm")});
			// The link is passed to GetServiceActionConfiguration together with
			// "SupportDataItemEdit.Update", the key of the action the modal opens, after its click
			// trigger has been added.
			this.GetServiceActionConfiguration(new[]{ "SupportDataItemEdit.Update"}, detailItemElement);
			// The caller places the finished link in the edit column of this row.
			return detailItemElement;
		}
	}
}
