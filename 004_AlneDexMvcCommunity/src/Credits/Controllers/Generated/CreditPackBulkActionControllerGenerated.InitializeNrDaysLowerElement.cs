/*
 * Builds, on first call, the view elements for the search criteria of a credit pack bulk action: a
 * lower and an upper day-count text box, a drop-down of credit pack types, and a start and an end
 * date box. Each initializer follows one pattern. If its backing field is null, it creates the
 * element bound to a node of Model.SearchCriteria.Value and links that node back to the element
 * through an identifier that carries the label text. It then attaches a label and publishes the
 * element in ViewData under its name. The fields act as a cache, so repeated calls return early,
 * and Model with its SearchCriteria must be set before any call.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	using Fenlalio.Translator.Mvc.Controllers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Mvc.Models;
	using Fenlalio.Translator.Services.Contracts.Message;
	using Fenlalio.Translator.Services.Contracts.Translation;

    using AlneDex.Mvc.Community.Credits.Models;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
	    {
		
	
			/// <summary>
			/// Value captures the node object at creation time, while the ValueNode lambda reads
			/// the model property each time it is invoked. If NrDaysLower is later replaced on the
			/// search criteria, only ValueNode sees the new node.
			/// </summary>
			public virtual void InitializeNrDaysLowerElement()
			{
				if (this._txtNrDaysLower == null)
				{
					// One wrapper instance serves as both HelpText and Title, so the two
					// properties refer to the same object.
					var helpTextValueWrapper = new StringValueWrapper("");
					this._txtNrDaysLower = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtNrDaysLower")
					{
						Controller = this,
						Id = "txtNrDaysLower",
						Name = "txtNrDaysLower",
						ValueNode = () => {
							return this.Model.SearchCriteria.Value.NrDaysLower;
						},
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Value = this.Model.SearchCriteria.Value.NrDaysLower,
						MaxLength = 20,
					};
					// The identifier wraps the model node, and the node's NodeId is set to point
					// back at it, giving a two-way link whose Name repeats the element's Id and
					// Name.
					var _txtNrDaysLower_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.NrDaysLower);
					_txtNrDaysLower_identifier.Name = "txtNrDaysLower";
					this.Model.SearchCriteria.Value.NrDaysLower.NodeId = _txtNrDaysLower_identifier;
					// The label text lives on the identifier, and the MVCViewLabel below takes
					// that same wrapper instance as its Text.
					_txtNrDaysLower_identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Days From");
					var _NrDaysLower_label = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtNrDaysLower")
					{
						Id = "NrDaysLowerLabel",
						Controller = this,
						Text = _txtNrDaysLower_identifier.Label,
					};
					this._txtNrDaysLower.AssociatedLabel = _NrDaysLower_label;
		
					// The ViewData key equals the element's Id. Because storing happens inside the
					// null check, ViewData is filled only on the call that creates the element.
					this.ViewData["txtNrDaysLower"] = this._txtNrDaysLower;
				}
		
			}
			/// <summary>
			/// Mirrors the lower bound for NrDaysUpper, labelled "Nr Days To". MaxLength 20 caps
			/// the characters the box accepts.
			/// </summary>
			public virtual void InitializeNrDaysUpperElement()
			{
				if (this._txtNrDaysUpper == null)
				{
					var helpTextValueWrapper = new StringValueWrapper("");
					this._txtNrDaysUpper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtNrDaysUpper")
					{
						Controller = this,
						Id = "txtNrDaysUpper",
						Name = "txtNrDaysUpper",
						ValueNode = () => {
							return this.Model.SearchCriteria.Value.NrDaysUpper;
						},
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Value = this.Model.SearchCriteria.Value.NrDaysUpper,
						MaxLength = 20,
					};
					var _txtNrDaysUpper_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.NrDaysUpper);
					_txtNrDaysUpper_identifier.Name = "txtNrDaysUpper";
					this.Model.SearchCriteria.Value.NrDaysUpper.NodeId = _txtNrDaysUpper_identifier;
					_txtNrDaysUpper_identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Days To");
					var _NrDaysUpper_label = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtNrDaysUpper")
					{
						Id = "NrDaysUpperLabel",
						Controller = this,
						Text = _txtNrDaysUpper_identifier.Label,
					};
					this._txtNrDaysUpper.AssociatedLabel = _NrDaysUpper_label;
		
					this.ViewData["txtNrDaysUpper"] = this._txtNrDaysUpper;
				}
		
			}
			/// <summary>
			/// The drop-down's options come from Model.CreditPackTypes, not from the search
			/// criteria. Only the chosen value is bound to SearchCriteria.CreditsType.
			/// </summary>
			public virtual void InitializeCreditsTypeElement()
			{
				if (this._selCreditsType == null)
				{
					var helpTextValueWrapper = new StringValueWrapper("");
					this._selCreditsType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Credits.CreditPackBulkAction.selCreditsType")
					{
						Controller = this,
						Id = "selCreditsType",
						Name = "selCreditsType",
						ValueNode = () => {
							return this.Model.SearchCriteria.Value.CreditsType;
						},
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						LoadMSDropdownScript = false,
						DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Up,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract>>(this.Model.CreditPackTypes, itemCreditsType => {
							// Each option gets its text from the value's ToString and its
							// submitted value from its integer cast; an entry whose underlying int
							// is 2 yields Value "2". Every entry must hold a non-null value,
							// because reading Value on an empty nullable throws. An option is
							// selected only when CreditsType has a value equal to the entry's, so
							// an empty criterion leaves nothing preselected.
							return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.CreditPackType." + itemCreditsType.Value.ToString())
							{
								Text = new StringValueWrapper(itemCreditsType.Value.ToString()),
								Value = new StringValueWrapper(((int)itemCreditsType.Value.Value).ToString()),
								Selected = this.Model.SearchCriteria.Value.CreditsType.HasValue && this.Model.SearchCriteria.Value.CreditsType.Value.Equals(itemCreditsType.Value),
							};
						}),
					};
					// Option screen codes are built from this prefix plus the value name.
					// Registering the prefix lets those codes be resolved, and AddIfNew keeps the
					// list free of duplicates.
					IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
					// Same identifier and back-link pattern as the text boxes, with the label
					// "Credit Type".
					var _selCreditsType_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreditsType);
					_selCreditsType_identifier.Name = "selCreditsType";
					this.Model.SearchCriteria.Value.CreditsType.NodeId = _selCreditsType_identifier;
					_selCreditsType_identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Credit Type");
					var _CreditsType_label = new MVCViewLabel("Community.Credits.CreditPackBulkAction.selCreditsType")
					{
						Id = "CreditsTypeLabel",
						Controller = this,
						Text = _selCreditsType_identifier.Label,
					};
					this._selCreditsType.AssociatedLabel = _CreditsType_label;
		
					this.ViewData["selCreditsType"] = this._selCreditsType;
				}
		
			}
			/// <summary>
			/// Date boxes set no MaxLength. Otherwise they follow the same creation, back-link,
			/// label and ViewData steps as the text boxes.
			/// </summary>
			public virtual void InitializeStartDateElement()
			{
				if (this._dtbStartDate == null)
				{
					var helpTextValueWrapper = new StringValueWrapper("");
					this._dtbStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("Community.Credits.CreditPackBulkAction.dtbStartDate")
					{
						Controller = this,
						Id = "dtbStartDate",
						Name = "dtbStartDate",
						ValueNode = () => {
							return this.Model.SearchCriteria.Value.StartDate;
						},
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Value = this.Model.SearchCriteria.Value.StartDate,
					};
					// Links the StartDate node to the element named "dtbStartDate" so both sides
					// can find each other.
					var _dtbStartDate_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.StartDate);
					_dtbStartDate_identifier.Name = "dtbStartDate";
					this.Model.SearchCriteria.Value.StartDate.NodeId = _dtbStartDate_identifier;
					_dtbStartDate_identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
					var _StartDate_label = new MVCViewLabel("Community.Credits.CreditPackBulkAction.dtbStartDate")
					{
						Id = "StartDateLabel",
						Controller = this,
						Text = _dtbStartDate_identifier.Label,
					};
					this._dtbStartDate.AssociatedLabel = _StartDate_label;
		
					this.ViewData["dtbStartDate"] = this._dtbStartDate;
				}
		
			}
			/// <summary>
			/// Builds the end date box in the same way, labelled "End Date". No ordering between
			/// the start and end dates, or between the two day counts, is enforced in this code.
			/// </summary>
			public virtual void InitializeEndDateElement()
			{
				if (this._dtbEndDate == null)
				{
					var helpTextValueWrapper = new StringValueWrapper("");
					this._dtbEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("Community.Credits.CreditPackBulkAction.dtbEndDate")
					{
						Controller = this,
						Id = "dtbEndDate",
						Name = "dtbEndDate",
						ValueNode = () => {
							return this.Model.SearchCriteria.Value.EndDate;
						},
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Value = this.Model.SearchCriteria.Value.EndDate,
					};
					var _dtbEndDate_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.EndDate);
					_dtbEndDate_identifier.Name = "dtbEndDate";
					this.Model.SearchCriteria.Value.EndDate.NodeId = _dtbEndDate_identifier;
					_dtbEndDate_identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date");
					var _EndDate_label = new MVCViewLabel("Community.Credits.CreditPackBulkAction.dtbEndDate")
					{
						Id = "EndDateLabel",
						Controller = this,
						Text = _dtbEndDate_identifier.Label,
					};
					this._dtbEndDate.AssociatedLabel = _EndDate_label;
		
					// As with the other elements, this ViewData entry is written once, on
					// creation.
					this.ViewData["dtbEndDate"] = this._dtbEndDate;
				}
		
			}

	} 
}
