/*
 * Builds, on first request, the e-auction request edit page's best bid radio group, its validation
 * cell and the participants wizard step with its field set, repeater and per-row info div. Most
 * Initialize methods create their element only while the backing field is null, then set
 * Controller, Id and ParentElement, store the element in the field and register it with
 * AddViewElementInstance. Parents pull in their children: the step initializes the field set, the
 * field set initializes the repeater, and the repeater's row creator builds one info div per
 * participant. Parent fields such as the best bid row cells, the step place and the step manager
 * are read directly, so they must be set before these methods run. Enabled model value nodes get
 * an MVCViewElementNodeIdentifier carrying the element's name and, for best bid, its label.
 */
using System;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.AppConfig;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Events.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MessageNotification;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.NotificationsSearcher;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementComparers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TableInstance;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Popups.ModalPopups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.PackageViewer;
using Fenlalio.CommonLibrary.MvcLib.PackageViewer.Elements;
using Fenlalio.CommonLibrary.MvcLib.Internationalization;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community;
using AlneDex.Services.DataSheetManager;
using AlneDex.Services.Contracts.Common;
using AlneDex.Services.Contracts.Archive;
using AlneDex.Services.Archive.Client;
using AlneDex.Services.Archive;
using AlneDex.ReferenceData.Mvc.Client;
using Vortal.ReferenceData.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	/// <summary>
	/// Controller that handles the user actions associated with the page responsible for requesting for EAuctionRequestEdit
	/// </summary>
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
        #region Initialization of Screen Elements

		/// <summary>
		/// Creates the best bid radio group bound to the current request's EAuctionBestBid, with
		/// one button per entry of Model.AuctionBestBidMethod.
		/// </summary>
		public virtual void InitializeBestBid_FieldElement()
		{
			// The null check makes repeat calls no-ops, so the group and its item creator are
			// built once per controller instance.
			if (_rdbgBestBid_Field == null)
			{
				var _this = this;
				MVCViewRadioButtonGroup element = new MVCViewRadioButtonGroup();
				element.Controller = this;
				element.Id = "rdbgBestBid_Field";
				element.Name = "rdbgBestBid_Field";
				// ValueNode is a lambda, so the model is read when the element evaluates it, not
				// while this method runs.
				element.ValueNode = () => Model.CurrentEAuctionRequest.Value.EAuctionBestBid;
				element.CssClass = "DisplayInline";
				// The parent cell is read from its field as is; if
				// InitializeBestBid_ContainerCell2 has not run yet, the group gets a null parent.
				element.ParentElement = this._trBestBid_ContainerTdCell2;
				_this._rdbgBestBid_Field = element;

				this._rdbgBestBid_Field.AssociatedLabel = _lblBestBid_Label;
				// Each item becomes a button whose id is the screen code prefix plus the item's
				// text, whose Text is that text and whose posted Value is the integer of the
				// underlying value. For example, an item whose value converts to 2 posts "2" and
				// is Checked only when the request's EAuctionBestBid has a value equal to that
				// item.
				this._rdbgBestBid_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestBestBidValueNode, AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestBestBidDataContract?>(
					Model.AuctionBestBidMethod,
					new MVCViewRadioButtonCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestBestBidValueNode>(itemBestBid_Field => new MVCViewRadioButton("Marketplace.Eauctions.EAuctionRequestBestBid." + itemBestBid_Field.Value.ToString())
					{
						Text = new StringValueWrapper(itemBestBid_Field.Value.ToString()),
						Value = new StringValueWrapper(((int)itemBestBid_Field.Value.Value).ToString()),
						Checked = Model.CurrentEAuctionRequest.Value.EAuctionBestBid.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionBestBid.Value.Equals(itemBestBid_Field.Value)
					}));
				// Registers the code prefix shared by the button ids built above, and AddIfNew
				// keeps it listed only once.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestBestBid");
				// The node identifier is attached only when a current request exists and its best
				// bid node is non-null and enabled; otherwise the node's NodeId is left untouched.
				if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionBestBid != null && Model.CurrentEAuctionRequest.Value.EAuctionBestBid.IsEnabled)
				{
					var tmpField = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionBestBid);
					tmpField.Name = "rdbgBestBid_Field";
					// The label is a format wrapper, so "Best bid{0}" with ":" renders as "Best
					// bid:".
					tmpField.Label = new StringFormatValueWrapper { FormatString = new StringValueWrapper("Best bid{0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":") } };
					tmpField.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblBestBid_Label");
					Model.CurrentEAuctionRequest.Value.EAuctionBestBid.NodeId = tmpField;
				}
				// The registration key "BestBid_Field" differs from the element Id
				// "rdbgBestBid_Field"; lookups by key must use the former.
				this.AddViewElementInstance("BestBid_Field", this._rdbgBestBid_Field);
			}
		}

		/// <summary>
		/// Creates the third cell of the best bid row, styled "Validation", under the row held in
		/// _trBestBid_Container.
		/// </summary>
		public virtual void InitializeBestBid_ContainerCell3Element()
		{
			if (_trBestBid_ContainerTdCell3 == null)
			{
				var _this = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "trBestBid_Container_tdCell3";
				element.CssClass = "Validation";
				element.ParentElement = this._trBestBid_Container;
				_this._trBestBid_ContainerTdCell3 = element;

				this.AddViewElementInstance("BestBid_ContainerCell3", this._trBestBid_ContainerTdCell3);
			}
		}

		/// <summary>
		/// Creates the participants wizard step, builds its content, attaches it to the step
		/// manager and applies the service action configuration that can hide or skip it.
		/// </summary>
		public virtual void InitializeParticipantsElement()
		{
			if (_stpParticipants == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper commonHelpText = new StringValueWrapper("");
				var _this = this;
				MVCViewStep element = new MVCViewStep("BusinessLine.Eauctions.EAuctionRequestEdit.stpParticipants");
				element.Controller = this;
				element.Id = "stpParticipants";
				element.ParentElement = this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				element.HelpText = commonHelpText;
				element.Title = commonHelpText;
				element.IsLocked = false;
				element.Printable = true;
				_this._stpParticipants = element;

				// Clicking the step posts the form by Ajax to StepManagerGoToStep with
				// "stpParticipants" as its argument, without bypassing the form submit or blocking
				// the form.
				this._stpParticipants.OnClick.Add(new MVCViewElementPostBackTrigger {
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpParticipants")
				});
				// With IsLocked set to false above, the field set subtree is built and added as
				// the step's child.
				if (!_stpParticipants.IsLocked)
				{
				
					InitializeAuctionParticipants_FieldSetElement();
					this._stpParticipants.ChildElements.Add(this._fdsAuctionParticipants_FieldSet);
			
				}
				MVCViewStep parent = this._stpParticipants;

				{
					MVCViewLabel label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.stpParticipants");
					label.Id = "ParticipantsLabel";
					label.Controller = this;
					label.Text = new StringValueWrapper("Select Auction Participants");
					parent.AssociatedLabel = label;

					// The label is assigned before the step is added to the step manager, so the
					// step carries its label when added.
					this._stpmStepManager.AddStep(this._stpParticipants);
					if (!_stpParticipants.IsLocked)
					{
						_stpParticipants.RealStep.ClearNodes();
					}
					// The configuration looked up under this key is applied to the step, and its
					// DisableByResource and InvisibleByResource flags are checked right after.
					GetServiceActionConfiguration(new string[] { "EAuctionRequestEdit.StepManagerGoToStep.Participants" }, this._stpParticipants);
					if(this._stpParticipants.DisableByResource == true || this._stpParticipants.InvisibleByResource == true)
					{
						// A disabled or invisible step is marked StepOver in the model's step
						// manager; the lookup id must match the element Id "stpParticipants".
						Model.StepManager.GetStepById("stpParticipants").StepOver = true;
					}
					AddViewElementInstance("Participants", this._stpParticipants);
				}
			}
		}

		/// <summary>
		/// Creates the participants field set; help text, title and legend all share one wrapper
		/// with the same text.
		/// </summary>
		public virtual void InitializeAuctionParticipants_FieldSetElement()
		{
			if (_fdsAuctionParticipants_FieldSet == null)
			{
				StringValueWrapper commonHelpText = new StringValueWrapper("Select Auction Participants");
				var _this = this;
				MVCViewFieldSet element = new MVCViewFieldSet("BusinessLine.Eauctions.EAuctionRequestEdit.fdsAuctionParticipants_FieldSet");
				element.Controller = this;
				element.Id = "fdsAuctionParticipants_FieldSet";
				element.ParentElement = this._stpParticipants;
				element.HelpText = commonHelpText;
				element.Title = commonHelpText;
				element.Legend = commonHelpText;
				element.SentenceCode = "BusinessLine.Eauctions.EAuctionRequestEdit.fdsAuctionParticipants_FieldSet.ScreenElementHelpText";
				_this._fdsAuctionParticipants_FieldSet = element;

				// A fresh child collection is assigned before the repeater is added, so the
				// repeater is its only child.
				this._fdsAuctionParticipants_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The repeater reads _fdsAuctionParticipants_FieldSet as its parent, so the field
				// must be assigned above before this call.
				InitializeParticipantsRepeaterElement();
				this._fdsAuctionParticipants_FieldSet.ChildElements.Add(this._rptParticipantsRepeater);
	
				this.AddViewElementInstance("AuctionParticipants_FieldSet", this._fdsAuctionParticipants_FieldSet);
			}
		}

		/// <summary>
		/// Creates the repeater over Model.ParticipantsList; its rows are built by the element
		/// creator rather than here.
		/// </summary>
		public virtual void InitializeParticipantsRepeaterElement()
		{
			if (this._rptParticipantsRepeater == null)
			{
				var _this = this;
				MVCViewRepeater element = new MVCViewRepeater();
				element.Controller = this;
				element.Id = "rptParticipantsRepeater";
				element.ValueNode = () => this.Model.ParticipantsList;
				element.ParentElement = this._fdsAuctionParticipants_FieldSet;
				_this._rptParticipantsRepeater = element;

				// Invoked with a row index and item for each row, it wraps the row in a repeater
				// element holding one item, whose single element is the participant info div.
				MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ParticipantSelectedModelValueNode> elementCreator = (__rowIdxParticipantsRepeater, item) => {
					MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(this._rptParticipantsRepeater, __rowIdxParticipantsRepeater);
					repeaterElement.Controller = this;
					MVCViewRepeaterElement repeaterElementDiv = repeaterElement;
					MVCViewRepeaterElementItem divRepeaterElementItem = new MVCViewRepeaterElementItem(repeaterElementDiv);
					divRepeaterElementItem.ParentElement = repeaterElementDiv;
					repeaterElementDiv.Items.Add(divRepeaterElementItem);
					MVCViewDiv divdivParticipantInfoElement = InitializeParticipantInfoElement(divRepeaterElementItem, item, __rowIdxParticipantsRepeater);
					divRepeaterElementItem.Elements.Add(divdivParticipantInfoElement);
					return repeaterElement;
				};
				// The value node elements creator pairs the participants list with the row creator
				// above.
				this._rptParticipantsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ParticipantSelectedModelValueNode, AlneDex.Mvc.Marketplace.Eauctions.Models.ParticipantSelectedModel>(this.Model.ParticipantsList, elementCreator);
				// A node identifier named after the repeater is attached only when the list is
				// non-null and enabled.
				if (this.Model.ParticipantsList != null && this.Model.ParticipantsList.IsEnabled)
				{
					var tmpField = new MVCViewElementNodeIdentifier(this.Model.ParticipantsList);
					tmpField.Name = "rptParticipantsRepeater";
					this.Model.ParticipantsList.NodeId = tmpField;
				}
				this.AddViewElementInstance("ParticipantsRepeater", this._rptParticipantsRepeater);
			}
		}

		/// <summary>
		/// Builds a new participant info div on every call, with no caching; the row index makes
		/// the Id unique, e.g. row 3 gives "divParticipantInfo_3".
		/// </summary>
		public virtual MVCViewDiv InitializeParticipantInfoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Eauctions.Models.ParticipantSelectedModelValueNode item, int rowIdxParticipantsRepeater)
		{
			MVCViewDiv divdivParticipantInfoElement = new MVCViewDiv();
			divdivParticipantInfoElement.Controller = this;
			divdivParticipantInfoElement.Id = string.Format("divParticipantInfo_{0}", rowIdxParticipantsRepeater);
			divdivParticipantInfoElement.CssClass = "MarginBottom10 VerticalAlignMiddle";
			divdivParticipantInfoElement.ParentElement = parent;
			divdivParticipantInfoElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Children are added in order: the selection checkbox div first, then the left content
			// zone, each given the same item and row index.
			MVCViewDiv divdivParticipantInfodivChkIsSelectedElement = InitializedivChkIsSelectedElement(divdivParticipantInfoElement, item, rowIdxParticipantsRepeater);
			divdivParticipantInfoElement.ChildElements.Add(divdivParticipantInfodivChkIsSelectedElement);
			MVCViewContentZone divdivParticipantInfodivParticipantsContentZoneLeftElement = InitializeParticipantsContentZoneLeftElement(divdivParticipantInfoElement, item, rowIdxParticipantsRepeater);
			divdivParticipantInfoElement.ChildElements.Add(divdivParticipantInfodivParticipantsContentZoneLeftElement);

			return divdivParticipantInfoElement;
		}

		#endregion

	}
}
